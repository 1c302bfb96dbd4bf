/*
 * Carries a unit id, an update version and an update size as event data; the constructor stores
 * all three and the properties only read them back, so an instance never changes after creation.
 */
namespace AppLifeCycle
{
    using System;

    public class DeviceUpdateAvailableEventArgs_t : EventArgs
    {
        private uint mUnitId;
        private string mUpdateVersion;
        private string mUpdateSize;

        /// <summary>
        /// Version and size are kept as the strings given, with no parsing or null check, so a null
        /// argument comes back as null from its property.
        /// </summary>
        public DeviceUpdateAvailableEventArgs_t(uint aUnitId, string aUpdateVersion, string aUpdateSize)
        {
            this.mUnitId = aUnitId;
            this.mUpdateVersion = aUpdateVersion;
            this.mUpdateSize = aUpdateSize;
        }

        public uint UnitId
        {
            get
            {
                return this.mUnitId;
            }
        }

        public string UpdateVersion
        {
            get
            {
                return this.mUpdateVersion;
            }
        }

        public string UpdateSize
        {
            get
            {
                return this.mUpdateSize;
            }
        }
    }
}
