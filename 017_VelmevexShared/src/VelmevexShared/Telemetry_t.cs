using System;
using Native;

namespace VelmevexShared
{
    public class Telemetry_t : IDisposable
   {
      private readonly SharedNativeTelemetryWrapper_t mTelemetry;



      #region Native access

      /// <summary>
      /// Pointer stays valid only while this object is not disposed.
      /// </summary>
      public unsafe telemetry.TelemetryIntf_t* Native()
      {
         return mTelemetry;
      }

      /// <summary>
      /// Returns the wrapper's pointer value as an int, so it carries a 32-bit address.
      /// </summary>
      public int SharedPointer()
      {
         return mTelemetry.PublicPointer();
      }
      #endregion Native access

      #region IDisposable Support
      protected virtual void Dispose(bool disposing)
      {
         if (disposing)
         {
            mTelemetry.Dispose();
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
