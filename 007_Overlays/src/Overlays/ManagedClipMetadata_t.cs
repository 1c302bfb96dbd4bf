using System;
using NativeInterop;
using VelmevexShared;

namespace Overlays
{
    /// <summary>
    /// Where a clip sits in the movie (start and end), how fast it plays, and its telemetry. The
    /// native clip metadata is made when the native side first asks for it.
    /// </summary>
    public class ManagedClipMetadata_t
    {
        private ClipMetadataHandle mNativeMetadata;

        public ManagedClipMetadata_t(TimeSpan aStartTime, TimeSpan aEndTime, double aPlaybackSpeed, float aRateAdjustment, bool aGForceFlipped, ManagedClipTelemetryInfo_t aTelemetryInfo)
        {
            StartTime = aStartTime;
            EndTime = aEndTime;
            PlaybackSpeed = aPlaybackSpeed;
            RateAdjustment = aRateAdjustment;
            GForceFlipped = aGForceFlipped;
            TelemetryInfo = aTelemetryInfo;
        }

        public TimeSpan StartTime { get; private set; }
        public TimeSpan EndTime { get; private set; }
        public double PlaybackSpeed { get; private set; }
        public float RateAdjustment { get; private set; }
        public bool GForceFlipped { get; private set; }
        public ManagedClipTelemetryInfo_t TelemetryInfo { get; private set; }

        internal unsafe ClipMetadata_t* Native()
        {
            if (mNativeMetadata == null)
            {
                mNativeMetadata = new ClipMetadataHandle(Module1.NewClipMetadata(StartTime.TotalSeconds, EndTime.TotalSeconds, PlaybackSpeed, RateAdjustment, GForceFlipped, TelemetryInfo.Native()));
            }
            return mNativeMetadata.Get();
        }
    }

    /// <summary>
    /// The telemetry of a clip: the log, the clip's part of it, the part shared by all clips of the
    /// log, and where its statistics start. The native info is made when the native side first asks
    /// for it.
    /// </summary>
    public class ManagedClipTelemetryInfo_t
    {
        private SharedClipTelemetryHandle mNativeInfo;

        public ManagedClipTelemetryInfo_t(Telemetry_t aTelemetry, DateTime aClipStartTime, DateTime aClipEndTime, DateTime aTelemetryStartTime, DateTime aTelemetryEndTime, DateTime aStatsStartTime)
        {
            Telemetry = aTelemetry;
            ClipStartTime = aClipStartTime;
            ClipEndTime = aClipEndTime;
            TelemetryStartTime = aTelemetryStartTime;
            TelemetryEndTime = aTelemetryEndTime;
            StatsStartTime = aStatsStartTime;
        }

        /// <summary>
        /// The info of a clip without telemetry.
        /// </summary>
        public static ManagedClipTelemetryInfo_t Empty()
        {
            return new ManagedClipTelemetryInfo_t(null, default(DateTime), default(DateTime), default(DateTime), default(DateTime), default(DateTime));
        }

        public Telemetry_t Telemetry { get; private set; }
        public DateTime ClipStartTime { get; private set; }
        public DateTime ClipEndTime { get; private set; }
        public DateTime TelemetryStartTime { get; private set; }
        public DateTime TelemetryEndTime { get; private set; }
        public DateTime StatsStartTime { get; private set; }

        /// <summary>
        /// Null for a clip without telemetry.
        /// </summary>
        internal unsafe vrb.SharedClipTelemetryInfo_t* Native()
        {
            if (Telemetry == null)
            {
                return null;
            }
            if (mNativeInfo == null)
            {
                mNativeInfo = new SharedClipTelemetryHandle(Module1.NewSharedClipTelemetryInfo(Telemetry.Native(), ClipStartTime.Ticks, ClipEndTime.Ticks, TelemetryStartTime.Ticks, TelemetryEndTime.Ticks, StatsStartTime.Ticks));
            }
            return mNativeInfo.Get();
        }
    }
}
