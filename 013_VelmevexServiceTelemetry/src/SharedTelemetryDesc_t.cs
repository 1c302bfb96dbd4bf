using System;
using System.IO;
using VelmevexShared;

namespace Velmevex.Service.Telemetry
{
    /// <summary>
    /// Names one GPS log that clips share: its file and the times it covers. Two descriptors of
    /// the same log are equal, so clips of several media that share one log find one entry.
    /// </summary>
    public class SharedTelemetryDesc_t : IEquatable<SharedTelemetryDesc_t>
    {
        private readonly string mPath;
        private readonly DateTime mStartTime;
        private readonly DateTime mEndTime;

        private SharedTelemetryDesc_t(string aPath, DateTime aStartTime, DateTime aEndTime)
        {
            mPath = aPath;
            mStartTime = aStartTime;
            mEndTime = aEndTime;
        }

        /// <summary>
        /// Null when there is no telemetry or no log path.
        /// </summary>
        public static SharedTelemetryDesc_t Create(Telemetry_t aTelemetry, string aPath)
        {
            if (aTelemetry == null || string.IsNullOrEmpty(aPath))
            {
                return null;
            }
            return new SharedTelemetryDesc_t(Path.GetFullPath(aPath), aTelemetry.StartTime(), aTelemetry.EndTime());
        }

        public bool Equals(SharedTelemetryDesc_t aOther)
        {
            return aOther != null && string.Equals(mPath, aOther.mPath, StringComparison.OrdinalIgnoreCase) &&
                   mStartTime == aOther.mStartTime && mEndTime == aOther.mEndTime;
        }

        public override bool Equals(object aOther)
        {
            return Equals(aOther as SharedTelemetryDesc_t);
        }

        public override int GetHashCode()
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(mPath) ^ mStartTime.GetHashCode() ^ mEndTime.GetHashCode();
        }
    }
}
