using System;
using Velmevex.Model;

namespace Velmevex.Service.Playable
{
    /// <summary>
    /// What an export takes from a clip or a music track: its file, the part of it played, the
    /// speed and the volume. A music track plays whole at normal speed.
    /// </summary>
    public class ClipSummary_t
    {
        public ClipSummary_t(ClipIntf_t aClip)
        {
            FilePath = aClip.Media != null ? aClip.Media.FilePath : null;
            StartPosition = aClip.StartPosition;
            EndPosition = aClip.EndPosition;
            PlaybackSpeed = aClip.PlaybackSpeed.Value;
            Volume = aClip.Volume;
        }

        public ClipSummary_t(MusicTrack_t aTrack)
        {
            FilePath = aTrack.FilePath;
            EndPosition = aTrack.Duration;
            PlaybackSpeed = 1.0;
            Volume = aTrack.Volume;
        }

        public string FilePath { get; private set; }
        public TimeSpan StartPosition { get; private set; }
        public TimeSpan EndPosition { get; private set; }
        public double PlaybackSpeed { get; private set; }
        public double Volume { get; private set; }
    }
}
