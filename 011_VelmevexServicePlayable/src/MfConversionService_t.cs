using System;
using System.Linq;
using MediaFoundation;
using Overlays;
using Velmevex.Model;
using Velmevex.Serialization;

namespace Velmevex.Service.Playable
{
    /// <summary>
    /// Turns a project into the descriptor the exporter writes: its clips, music and transitions,
    /// its overlays, and the settings' size, frame rate, bit rate and output file.
    /// </summary>
    public class MfConversionService_t
    {
        public ManagedProjectDescriptor_t GetProjectDescriptor(ProjectIntf_t aProject, ManagedOverlayDataProvider_t aDataProvider, WidgetDockIntf_t aTitleDock, WidgetDockIntf_t aGaugeDock, ExportSettings_t aSettings)
        {
            var lProject = new ManagedProjectDescriptor_t(
                aProject.Clips.Select(GetClipDescriptor).ToList(),
                aProject.MusicTracks.Select(aTrack => new ManagedClipDescriptor_t(aTrack.FilePath, TimeSpan.Zero, aTrack.Duration, 1.0)).ToList(),
                aProject.ClipTransitions.ToList(),
                aDataProvider, aTitleDock, aGaugeDock,
                aSettings.HorizontalResolution, aSettings.VerticalResolution, aSettings.OutputFilePath);
            lProject.UserFrameRate = aSettings.FrameRateNumerator;
            lProject.UserFrameRateDenominator = aSettings.FrameRateDenominator;
            lProject.BitRate = aSettings.BitRate;
            return lProject;
        }

        /// <summary>
        /// A photo is shown for its clip's length; a video plays from its start to its end
        /// position at the clip's speed.
        /// </summary>
        public ManagedClipDescriptor_t GetClipDescriptor(ClipIntf_t aClip)
        {
            var lClip = aClip is PhotoClipIntf_t
                ? new ManagedClipDescriptor_t(aClip.Media.FilePath, aClip.PlaybackDuration)
                : new ManagedClipDescriptor_t(aClip.Media.FilePath, aClip.StartPosition, aClip.EndPosition, aClip.PlaybackSpeed.Value);
            lClip.IsVideoFlipped = aClip.IsFlipped;
            lClip.ShowOverlays = aClip.ShowOverlays;
            lClip.PlaybackRateAdjustment = aClip.Media.PlaybackRateAdjustment.Value;
            return lClip;
        }
    }
}
