/*
 * Two holders that each pair a telemetry log with metadata: a name and file path, or a start and
 * end time for export. Each takes ownership of the Telemetry_t passed in and disposes it when the
 * holder is disposed. A null telemetry is allowed and is skipped on disposal.
 */
using System;
using Native;
using telemetry;

namespace VelmevexShared
{
   public class NamedTelemetry_t : IDisposable
   {
      private readonly string mName;
      private readonly string mFilePath;
      private Telemetry_t mTelemetry;

      public NamedTelemetry_t(string aName, string aFilePath, Telemetry_t aTelemetry)
      {
         mName = aName;
         mFilePath = aFilePath;
         mTelemetry = aTelemetry;
      }

      public string Name { get { return mName; } }
      public string FilePath { get { return mFilePath; } }
      /// <summary>
      /// Returns the owned object itself, so a caller must not use it after the holder has been
      /// disposed.
      /// </summary>
      public Telemetry_t Telemetry { get { return mTelemetry; } }

      #region IDisposable Support
      protected virtual void Dispose(bool disposing)
      {
         if (disposing)
         {
            // The null check lets a holder be built without telemetry, and Dispose then does
            // nothing.
            if (mTelemetry != null)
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

   public class TelemetryExportData_t : IDisposable
   {
      private readonly DateTime mStartTime;
      private readonly DateTime mEndTime;
      private Telemetry_t mTelemetry;

      /// <summary>
      /// The times are stored as given, and their order is not checked.
      /// </summary>
      public TelemetryExportData_t(DateTime aStartTime, DateTime aEndTime, Telemetry_t aTelemetry)
      {
         mStartTime = aStartTime;
         mEndTime = aEndTime;
         mTelemetry = aTelemetry;
      }

      public DateTime StartTime { get { return mStartTime; } }
      public DateTime EndTime { get { return mEndTime; } }
      public Telemetry_t Telemetry { get { return mTelemetry; } }

      #region IDisposable Support
      protected virtual void Dispose(bool disposing)
      {
         if (disposing)
         {
            // Disposing the holder disposes the same Telemetry_t that the Telemetry property
            // handed out.
            if (mTelemetry != null)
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
