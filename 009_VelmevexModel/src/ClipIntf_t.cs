/*
 * Declares what every clip exposes: identity and cloning, the source media it uses, the trim
 * window and playback settings, and derived status flags. It raises both change and changing
 * notifications so views can follow edits. Of the state members, only EndPosition,
 * StatsStartPointTime, ShowOverlays, IsMultiCam and OverlapsWithTitle can be set through this
 * contract.
 */
using System;
using System.ComponentModel;

using Common.Utilities;

namespace Velmevex.Model
{
    public interface ClipIntf_t : UniqueIdIntf_t, INotifyPropertyChanged, INotifyPropertyChanging
    {
        ClipIntf_t Clone();

        Guid MediaId { get; }
        MediaIntf_t Media { get; }
        string Thumbnail { get; }
        TimeModifier_t PlaybackSpeed { get; }
        double Volume { get; }
        TimeSpan EndPosition { get; set; }
        TimeSpan StartPosition { get; }
        DateTime? StatsStartPointTime { get; set; }
        bool ShowOverlays { get; set; }
        bool IsMultiCam { get; set; }
        TimeSpan PlaybackDuration { get; }
        bool IsTrimmed { get; }
        bool IsFlipped { get; }
        bool MediaMissing { get; }
        bool OverlapsWithTitle { get; set; }
        bool HasTelemetry { get; }
        int? MultiCamIndex { get; }
    }
}
