using System;
using Native;

namespace VelmevexShared
{
    public class PreloadedTelemetryManager_t : IDisposable
    {
        private readonly NativeTelemetryManagerHandle mNativeManager;

        public unsafe PreloadedTelemetryManager_t()
        {
            mNativeManager = new NativeTelemetryManagerHandle();
            std.TelemetryManagerSharedPtr lManager;
            Module1.MakeTelemetryManager(&lManager, true);
            mNativeManager.Reset(&lManager);
            // The handle holds its own copy; the reference of the local one is dropped.
            NativeHelpers.ReleaseReference(*((uint*)&lManager + 1));
        }

        public int NativeTelemetryManager()
        {
            return mNativeManager.PublicPointer();
        }

        public void Prepare()
        {}

        protected virtual void Dispose(bool aDisposing)
        {
            // The native manager is disposed only on the explicit Dispose path. With aDisposing
            // false, nothing is released here.
            if (aDisposing)
            {
                try
                {}
                finally 
                {
                    mNativeManager.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
