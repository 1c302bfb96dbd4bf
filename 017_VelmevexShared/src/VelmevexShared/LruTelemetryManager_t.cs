/*
 * Creates a native telemetry manager in its non-preloaded mode. Native callers can read the
 * handle's shared-pointer block address as an int, and Dispose releases the handle's copy.
 */
using System;
using Native;
using std;

namespace VelmevexShared
{
   public class LruTelemetryManager_t : IDisposable
   {
      private readonly NativeTelemetryManagerHandle mNativeManager;

      public LruTelemetryManager_t()
      {
         mNativeManager = NativeTelemetryManagerHandle.MakeManager(false);
      }

      public int NativeTelemetryManager()
      {
         // After Dispose this returns zero, because the handle's Reset clears its pointer.
         return mNativeManager.PublicPointer();
      }

      #region IDisposable Support
      protected virtual void Dispose(bool disposing)
      {
         if (disposing)
         {
            mNativeManager.Dispose();
         }
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }
      #endregion
   }
}
