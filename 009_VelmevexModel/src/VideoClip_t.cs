/*
 * Represents a trimmed, speed-adjusted use of a source recording and keeps its derived values
 * consistent with that recording. Setters clamp their input: PlaybackSpeed stays between 1/8 and
 * 8, EndPosition between StartPosition and the recording's duration, and StartPosition between
 * zero and EndPosition. Every trim or speed change also raises PlaybackDuration. Assigning
 * RawMovie moves a PropertyChanged subscription to the new recording, which lets MediaMissing,
 * IsFlipped and HasTelemetry notifications follow changes to the source. The clone methods build
 * new instances whose thumbnail file names come from a newly generated Guid.
 */
using System;
using System.IO;

using Common.Utilities;

using Common;

namespace Velmevex.Model
{
    public class VideoClip_t : ObservableObject_t, VideoClipIntf_t
    {
        /// <summary>
        /// Order matters here. StartPosition is assigned while EndPosition is still
        /// TimeSpan.MaxValue, so it is clamped only at zero. RawMovie is not set yet, so
        /// EndPosition is stored without an upper bound. Volume is stored as given, while
        /// PlaybackSpeed is clamped.
        /// </summary>
        public VideoClip_t(Guid aGuid,
            Guid aMediaId,
            bool aShowOverlays,
            TimeSpan aStartPosition,
            TimeSpan aEndPosition,
            DateTime? aStatsStartPointTime,
            double aVolume,
            TimeModifier_t aPlaybackSpeed,
            string aThumbnailPath,
            bool aIsMultiCam)
        {

            Guid = aGuid;
            MediaId = aMediaId;
            ShowOverlays = aShowOverlays;
            StartPosition = aStartPosition;
            EndPosition = aEndPosition;
            StatsStartPointTime = aStatsStartPointTime != null ? aStatsStartPointTime.Value : (DateTime?)null;
            Volume = aVolume;
            PlaybackSpeed = aPlaybackSpeed;
            Thumbnail = aThumbnailPath;
            IsMultiCam = aIsMultiCam;
        }

        /// <summary>
        /// Builds a clip that spans the whole recording, with overlays on, volume 0.5 and speed 1.
        /// When aThumbnailPath is given, the recording's thumbnail is copied into that folder under
        /// the new Guid's name. If the source image is absent, the clip still points at that new
        /// file name, which does not exist. File.Copy throws if the target already exists.
        /// </summary>
        public static VideoClip_t MakeFromVideo(RawMovieIntf_t aVideo, string aThumbnailPath = null)
        {
            if (aVideo == null)
            {
                throw new ArgumentNullException("aVideo");
            }

            Guid lGuid = Guid.NewGuid();
            string lThumbnail;
            if (!string.IsNullOrEmpty(aThumbnailPath))
            {
                lThumbnail = Path.Combine(aThumbnailPath, lGuid.ToString() + ".jpg");
                if (File.Exists(aVideo.Thumbnail))
                {
                    File.Copy(aVideo.Thumbnail, lThumbnail);
                }
            }
            else
            {
                lThumbnail = aVideo.Thumbnail;
            }

            // RawMovie is assigned in the initializer, after the constructor has run, so the end
            // position aVideo.Duration was not clamped against it; later edits are clamped.
            var lClip = new VideoClip_t(lGuid, aVideo.Guid, true, TimeSpan.Zero, aVideo.Duration, null, 0.5, 1, lThumbnail, false)
            {
                RawMovie = aVideo
            };

            return lClip;
        }

        public ClipIntf_t Clone()
        {
            // Uses the current trim, so the copy's thumbnail goes into the same folder as this
            // clip's thumbnail.
            return Clone(StartPosition, EndPosition);
        }

        /// <summary>
        /// Copies every setting into a clip with a new Guid and places the thumbnail copy in
        /// aThumbnailPath. MultiCamIndex is not passed on, so it starts as null in the copy.
        /// </summary>
        public VideoClipIntf_t CloneVideoClip(string aThumbnailPath)
        {
            Guid lGuid = Guid.NewGuid();
            string lThumbnail = Path.Combine(aThumbnailPath, lGuid.ToString() + ".jpg");
            if (File.Exists(Thumbnail))
            {
                File.Copy(Thumbnail, lThumbnail);
            }

            var lClip = new VideoClip_t(lGuid, MediaId, ShowOverlays, StartPosition,
                EndPosition, StatsStartPointTime, Volume, PlaybackSpeed, lThumbnail, IsMultiCam)
            {
                RawMovie = RawMovie
            };

            return lClip;
        }

        public VideoClipIntf_t Clone(TimeSpan aStartPosition, TimeSpan aEndPosition)
        {
            Guid lGuid = Guid.NewGuid();
            // Path.GetDirectoryName returns null for a null Thumbnail, and Path.Combine then
            // throws, so this needs a thumbnail path to be set.
            string lThumbnail = Path.Combine(Path.GetDirectoryName(Thumbnail), lGuid.ToString() + ".jpg");
            // The image is copied only when the start position is unchanged. For a different
            // start, the copy gets a new file name but no file; for example, cloning the range
            // from 10 s onward leaves that part without a thumbnail on disk.
            if (File.Exists(Thumbnail) && StartPosition == aStartPosition)
            {
                File.Copy(Thumbnail, lThumbnail);
            }

            // aEndPosition is assigned before RawMovie is set, so it is not clamped to the
            // recording here.
            var lClip = new VideoClip_t(lGuid, MediaId, ShowOverlays, aStartPosition,
                aEndPosition, StatsStartPointTime, Volume, PlaybackSpeed, lThumbnail, IsMultiCam)
            {
                RawMovie = RawMovie
            };

            return lClip;
        }

        /// <summary>
        /// Rebinds the copy to aNewRawMovie and derives the multi-cam state from aMultiCamIndex:
        /// IsMultiCam is true exactly when an index is given. No thumbnail file is copied for this
        /// copy.
        /// </summary>
        public VideoClipIntf_t Clone(RawMovieIntf_t aNewRawMovie, TimeSpan aStartPosition, TimeSpan aEndPosition, int? aMultiCamIndex)
        {
            Guid lGuid = Guid.NewGuid();
            string lThumbnail = Path.Combine(Path.GetDirectoryName(Thumbnail), lGuid.ToString() + ".jpg");

            var lClip = new VideoClip_t(Guid, aNewRawMovie.Guid, ShowOverlays, aStartPosition,
                aEndPosition, StatsStartPointTime, Volume, PlaybackSpeed, lThumbnail, aMultiCamIndex.HasValue)
            {
                mMultiCamIndex = aMultiCamIndex,
                RawMovie = aNewRawMovie
            };

            return lClip;
        }

        /// <summary>
        /// Keeps IsMultiCam in step with the index: null clears it, and any value, such as 2, sets
        /// it.
        /// </summary>
        public void SetMultiCamIndex(int? aIndex)
        {
            MultiCamIndex = aIndex;
            IsMultiCam = MultiCamIndex != null;
        }

        /// <summary>
        /// Raises Thumbnail without changing it, so bindings re-read the image at the unchanged
        /// path.
        /// </summary>
        public void UpdateThumbnail()
        {
            RaisePropertyChanged(ThumbnailPropertyName);
        }

        public Guid Guid { get; set; }
        public Guid MediaId { get; set; }
        /// <summary>
        /// Returns the RawMovie field, so this is null until RawMovie is assigned.
        /// </summary>
        public MediaIntf_t Media { get { return mRawMovie; } }
        public string Thumbnail
        {
            get { return mThumbnail; }
            set { Set(ThumbnailPropertyName, ref mThumbnail, value); }
        }
        public TimeModifier_t PlaybackSpeed
        {
            get { return mPlaybackSpeed; }
            set
            {
                // For example, 10 becomes 8 and 0.05 becomes 0.125. PlaybackDuration is raised
                // only when Set reports that the stored value changed.
                value = MathUtilities.Clamp(value, scMinSpeedRatio, scMaxSpeedRatio);
                if (Set(PlaybackSpeedPropertyName, ref mPlaybackSpeed, value))
                {
                    RaisePropertyChanged(PlaybackDurationPropertyName);
                }
            }
        }
        public double Volume
        {
            get { return mVolume; }
            set { Set(VolumePropertyName, ref mVolume, value); }
        }
        public TimeSpan EndPosition
        {
            get { return mEndPosition; }
            set
            {
                // Without a recording, no upper bound applies. With one, for example StartPosition
                // 5 s and a duration of 60 s, a value of 90 s is stored as 60 s and 2 s is stored
                // as 5 s.
                if (RawMovie != null)
                {
                    value = MathUtilities.Clamp(value, StartPosition, RawMovie.Duration);
                }

                if (Set(EndPositionPropertyName, ref mEndPosition, value))
                {
                    RaisePropertyChanged(IsTrimmedPropertyName);
                    RaisePropertyChanged(PlaybackDurationPropertyName);
                }
            }
        }

        /// <summary>
        /// The explicit interface member keeps StartPosition read-only through ClipIntf_t, while
        /// the class itself exposes a setter.
        /// </summary>
        TimeSpan ClipIntf_t.StartPosition { get { return mStartPosition; } }
        public TimeSpan StartPosition
        {
            get { return mStartPosition; }
            set
            {
                // StartPosition can never pass EndPosition. When moving a trim later, for example
                // from 5–10 s to 20–30 s, set EndPosition first; otherwise the start is clamped to
                // 10 s.
                TimeSpan lValue = MathUtilities.Clamp(value, TimeSpan.Zero, EndPosition);
                if (Set(StartPositionPropertyName, ref mStartPosition, lValue))
                {
                    RaisePropertyChanged(IsTrimmedPropertyName);
                    RaisePropertyChanged(PlaybackDurationPropertyName);
                }
            }
        }
        public DateTime? StatsStartPointTime
        {
            get { return mStatsStartPointTime; }
            set { Set(StatsStartPointTimePropertyName, ref mStatsStartPointTime, value); }
        }
        public bool ShowOverlays
        {
            get { return mShowOverlays; }
            set { Set(ShowOverlaysPropertyName, ref mShowOverlays, value); }
        }
        public bool IsMultiCam
        {
            get { return mIsMultiCam; }
            set { Set(IsMultiCamPropertyName, ref mIsMultiCam, value); }
        }
        public TimeSpan PlaybackDuration
        {
            get
            {
                // Divides the trimmed length by the speed; for example, 5 s to 15 s at speed 2
                // gives 5 s. A zero speed returns TimeSpan.MaxValue instead of dividing, although
                // the setter's clamp keeps the speed at 1/8 or above.
                return PlaybackSpeed != 0 ? (EndPosition - StartPosition) / PlaybackSpeed : TimeSpan.MaxValue;
            }
        }

        public bool IsTrimmed
        {
            get
            {
                // Without a recording, a clip is never reported as trimmed. Otherwise, any start
                // other than zero or any end other than the full duration counts as trimmed.
                if (RawMovie == null)
                    return false;

                return !(StartPosition == TimeSpan.Zero &&
                         EndPosition == RawMovie.Duration);
            }
        }

        public bool IsFlipped
        {
            get { return RawMovie != null && RawMovie.IsFlipped; }
        }

        public bool MediaMissing
        {
            get { return RawMovie != null && RawMovie.IsMissing; }
        }

        public bool OverlapsWithTitle
        {
            get { return mOverlapsWithTitle; }
            set { Set(OverlapsWithTitlePropertyName, ref mOverlapsWithTitle, value); }
        }

        public bool HasTelemetry
        {
            // True only when a GPS log path is set and that file exists at the moment of reading,
            // so every read touches the file system.
            get { return Media != null && !string.IsNullOrEmpty(Media.GpsLogInfo.GpsLogPath) && File.Exists(Media.GpsLogInfo.GpsLogPath); }
        }

        public int? MultiCamIndex
        {
            get { return mMultiCamIndex; }
            private set { Set(MultiCamIndexPropertyName, ref mMultiCamIndex, value); }
        }
        
        public RawMovieIntf_t RawMovie
        {
            get { return mRawMovie; }
            set
            {
                // Unsubscribing before the new value is stored stops a replaced recording from
                // still raising notifications on this clip. Assigning the same recording again
                // unsubscribes and resubscribes, which leaves a single handler.
                if (RawMovie != null)
                {
                    RawMovie.PropertyChanged -= HandleRawMoviePropertyChanged;
                }

                Set(RawMoviePropertyName, ref mRawMovie, value);

                if (RawMovie != null)
                {
                    RawMovie.PropertyChanged += HandleRawMoviePropertyChanged;
                }
            }
        }

        /// <summary>
        /// Maps each source property to the clip property derived from it; other source changes are
        /// ignored.
        /// </summary>
        private void HandleRawMoviePropertyChanged(object aSender, System.ComponentModel.PropertyChangedEventArgs aArgs)
        {
            if (aArgs.PropertyName == RawMovie_t.IsMissingPropertyName)
            {
                RaisePropertyChanged(MediaMissingPropertyName);
            }
            else if (aArgs.PropertyName == RawMovie_t.IsFlippedPropertyName)
            {
                RaisePropertyChanged(IsFlippedPropertyName);
            }
            else if (aArgs.PropertyName == RawMovie_t.GpsLogPathPropertyName)
            {
                RaisePropertyChanged(HasTelemetryPropertyName);
            }
        }

        TimeModifier_t mPlaybackSpeed = 1;
        TimeSpan mEndPosition = TimeSpan.MaxValue;
        TimeSpan mStartPosition = TimeSpan.Zero;
        int? mMultiCamIndex = null;

        private readonly TimeModifier_t scMaxSpeedRatio = 8;
        private readonly TimeModifier_t scMinSpeedRatio = 1.0f / 8.0f;
        private const double cDefaultPlaybackSpeed = 1;
        private const double cDefaultVolume = 0.5;

        private string mThumbnail;
        private double mVolume;
        private DateTime? mStatsStartPointTime;
        private bool mShowOverlays;
        private bool mIsMultiCam;
        private bool mOverlapsWithTitle;
        private RawMovieIntf_t mRawMovie;

        public const string ThumbnailPropertyName = "Thumbnail";
        public const string PlaybackSpeedPropertyName = "PlaybackSpeed";
        public const string VolumePropertyName = "Volume";
        public const string EndPositionPropertyName = "EndPosition";
        public const string StartPositionPropertyName = "StartPosition";
        public const string StatsStartPointTimePropertyName = "StatsStartPointTime";
        public const string ShowOverlaysPropertyName = "ShowOverlays";
        public const string IsMultiCamPropertyName = "IsMultiCam";
        public const string PlaybackDurationPropertyName = "PlaybackDuration";
        public const string IsTrimmedPropertyName = "IsTrimmed";
        public const string IsFlippedPropertyName = "IsFlipped";
        public const string MediaMissingPropertyName = "MediaMissing";
        public const string OverlapsWithTitlePropertyName = "OverlapsWithTitle";
        public const string HasTelemetryPropertyName = "HasTelemetry";
        public const string MultiCamIndexPropertyName = "MultiCamIndex";
        public const string RawMoviePropertyName = "RawMovie";
    }
}
