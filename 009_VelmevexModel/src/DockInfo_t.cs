/*
 * Describes where a dock comes from, as a type and a file name that cannot change after creation.
 * The private constructor forces every instance through the static factories, which pair each kind
 * with a suitable file name.
 */
using System;
namespace Velmevex.Model
{
    public class DockInfo_t
    {
        public static DockInfo_t CreateNoneDock()
        {
            return new DockInfo_t(DockType_t.eNone, string.Empty);
        }

        /// <summary>
        /// Only the three template kinds are accepted. Any other type, including eNone or
        /// eLocalChanges, throws ArgumentException, so those need the other factories.
        /// </summary>
        public static DockInfo_t CreateTemplateDock(DockType_t aType, string aFileName)
        {
            if ((aType != DockType_t.eBundledTemplate) && (aType != DockType_t.eDownloadedTemplate) && (aType != DockType_t.eUserCreatedTemplate))
            {
                throw new ArgumentException("CreateTemplateDock not used for template");
            }

            return new DockInfo_t(aType, aFileName);
        }

        public static DockInfo_t CreateUserLocalDock()
        {
            return new DockInfo_t(DockType_t.eLocalChanges, string.Empty);
        }

        /// <summary>
        /// A null argument throws NullReferenceException when its Type is read.
        /// </summary>
        public static DockInfo_t Clone(DockInfo_t aDockInfo)
        {
            return (new DockInfo_t(aDockInfo.Type, aDockInfo.Filename));
        }

        public DockType_t Type { get { return mDockType; } private set { mDockType = value; } }
        public string Filename { get { return mFilename; } private set { mFilename = value; } }

        private DockType_t mDockType = DockType_t.eNone;
        private String mFilename;

        private DockInfo_t(DockType_t aDockType, String aFilename)
        {
            Type = aDockType;
            Filename = aFilename;
        }
    }
}
