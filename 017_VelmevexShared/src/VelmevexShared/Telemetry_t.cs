/*
 * Wraps a shared native telemetry object. It exposes the track's first and last record times, the
 * native interface pointer and the address of the shared pointer as an int. It owns the wrapper
 * and releases it on Dispose.
 */
using System;
using Native;

namespace VelmevexShared
{
    public class Telemetry_t : IDisposable
   {
      private readonly SharedNativeTelemetryWrapper_t mTelemetry;

      internal Telemetry_t(SharedNativeTelemetryWrapper_t aTelemetry)
      {
         mTelemetry = aTelemetry;
      }

      internal TelemetryEngine.Track_t Track
      {
         get { return mTelemetry.Track; }
      }

      /// <summary>
      /// Time of the first record of the log.
      /// </summary>
      public DateTime StartTime()
      {
         // Read from the wrapper's track on every call, so nothing is cached here.
         return mTelemetry.Track.StartTime;
      }

      /// <summary>
      /// Time of the last record of the log.
      /// </summary>
      public DateTime EndTime()
      {
         return mTelemetry.Track.EndTime;
      }



      #region Native access

      public unsafe telemetry.TelemetryIntf_t* Native()
      {
         // The wrapper converts implicitly to the native interface pointer.
         return mTelemetry;
      }

      public int SharedPointer()
      {
         // The address comes back as a 32-bit int, the same form that
         // LruTelemetryManager_t.NativeTelemetryManager returns.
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
