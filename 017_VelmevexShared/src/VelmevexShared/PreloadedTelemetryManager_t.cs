/*
 * Wraps a native telemetry manager whose handle is created once in the constructor through
 * MakeManager(true). The wrapper hands that handle's public pointer to callers as an int and
 * disposes the handle through the standard dispose pattern.
 */
using System;
using Native;

namespace VelmevexShared
{
    public class PreloadedTelemetryManager_t : IDisposable
    {
        private readonly NativeTelemetryManagerHandle mNativeManager;

        public PreloadedTelemetryManager_t()
        {
            mNativeManager = NativeTelemetryManagerHandle.MakeManager(true);
        }

        public int NativeTelemetryManager()
        {
            // The value comes straight from the handle's PublicPointer with no checks added here.
            return mNativeManager.PublicPointer();
        }

        public void Prepare()
        {}

        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                try
                {}
                finally 
                {
                    // The handle is disposed in finally, and only when aDisposing is true.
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
