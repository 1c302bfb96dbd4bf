/*
 * Holds the clip's metadata duration, read by Duration and DoesContainTime.
 */
using System;

namespace Overlays
{
    public partial class ClipTelemetryOverlayData_t : IDisposable
    {
        private double mMetaDataDuration;
    }
}
