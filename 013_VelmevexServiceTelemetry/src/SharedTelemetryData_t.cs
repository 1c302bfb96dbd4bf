/*
 * Immutable record of one shared telemetry's clip start and its telemetry window.
 * GetSharedStartAndEndTimes widens it across clips, and CreateDataProvider reads it back.
 */
using System;

namespace Velmevex.Service.Telemetry
{
    public class SharedTelemetryData_t
    {
        public SharedTelemetryData_t(DateTime aClipStartTime, DateTime aClipTelemetryStartTime, DateTime aClipTelemetryEndTime)
        {
            ClipStartTime = aClipStartTime;
            ClipTelemetryStartTime = aClipTelemetryStartTime;
            ClipTelemetryEndTime  = aClipTelemetryEndTime;
        }

        public DateTime ClipStartTime { get; private set; } 
        public DateTime ClipTelemetryStartTime { get; private set; }
        public DateTime ClipTelemetryEndTime { get; private set; }
    }
}
