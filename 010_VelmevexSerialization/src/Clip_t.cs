/*
 * Describes one timeline clip: its identity, a Guid RawMovieId, a start and end position, playback
 * speed, volume, display flags and clip type. Every member is a public settable property, and the
 * class has an implicit parameterless constructor.
 */
using System;

namespace Velmevex.Serialization
{
    public class Clip_t
    {
        public Guid Guid { get; set; }

        public string Name { get; set; }

        public Guid RawMovieId { get; set; }

        /// <summary>
        /// Length and EndPosition start at Double.MaxValue and PlaybackSpeed starts at 1.0, so a
        /// new clip keeps these values until a caller sets them. Volume has no initializer and
        /// starts at 0.
        /// </summary>
        private double mLength = Double.MaxValue;
        private double mStartPosition;
        private double mEndPosition = Double.MaxValue;
        private double mPlaybackSpeed = 1.0;
        private ClipType_t mClipType;
        private bool mIsMultiCam;

        public double Length { get { return mLength; } set { mLength = value; } }

        public bool ShowOverlays { get; set; }

        public double StartPosition
        {
            get { return mStartPosition; }
            set { mStartPosition = value; }
        }

        public double EndPosition
        {
            get { return mEndPosition; }
            set { mEndPosition = value; }
        }

        public DateTime? StatsStartPointTime { get; set; }

        public double Volume { get; set; }

        /// <summary>
        /// 1.0 is normal speed of playback. value<1.0 slows the playback. Value > 1.0 speeds up playback
        /// </summary>
        public double PlaybackSpeed { get { return mPlaybackSpeed; } set { mPlaybackSpeed = value; } }
        public string Thumbnail { get; set; }
        public ClipType_t ClipType { get { return mClipType; } set { mClipType = value; } }
        public bool IsMultiCam { get { return mIsMultiCam; } set { mIsMultiCam = value; } }
    }
}
