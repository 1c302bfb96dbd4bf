/*
 * Wraps a photo as a timeline clip whose length comes only from EndPosition. Speed, start, volume
 * and multi-cam values are fixed. The clip listens to its Photo's change events and re-raises them
 * under its own property names, so views bound to MediaMissing, IsFlipped and HasTelemetry stay
 * current. MakeFromPhoto, ClonePhotoClip and Clone each create a new Guid, name the clip's
 * thumbnail file after it, and copy the source thumbnail when that file exists.
 */
using System;
using System.ComponentModel;
using System.IO;
using Common;

namespace Velmevex.Model
{
    /// <summary>
    /// PhotoClip_t is a photo in a project.
    /// </summary>
    public class PhotoClip_t : ObservableObject_t, PhotoClipIntf_t
    {
        /// <summary>
        /// Identifies this clip. Every factory and clone assigns a fresh value, while MediaId keeps
        /// the photo's Guid.
        /// </summary>
        public Guid Guid { get; set; }

        public Guid MediaId { get; set; }

        /// <summary>
        /// Returns the same object as Photo, seen through the media interface, and is null until
        /// Photo is assigned.
        /// </summary>
        public MediaIntf_t Media
        {
            get { return mPhoto; }
        }

        #region Associated Photo

        public const string ThumbnailPropertyName = "Thumbnail";
        private string mThumbnail;
        public string Thumbnail
        {
            get { return mThumbnail; }
            set
            {
                Set(ThumbnailPropertyName, ref mThumbnail, value);
            }
        }

        #endregion

        /// <summary>
        /// The playback speed relative to its original media (i.e. a speed of 2
        /// indicates the original speed is halved - or visa versa)
        /// </summary>
        public const string PlaybackSpeedPropertyName = "PlaybackSpeed";
        public Common.Utilities.TimeModifier_t PlaybackSpeed
        {
            get { return Common.Utilities.TimeModifier_t.eNormal; }
        }

        public const string VolumePropertyName = "Volume";
        public double Volume
        {
            get { return 0; }
        }

        public const string StartPositionPropertyName = "StartPosition";
        public TimeSpan StartPosition
        {
            get { return TimeSpan.Zero; }
        }

        public const string EndPositionPropertyName = "EndPosition";
        private TimeSpan mEndPosition;
        /// <summary>
        /// Sets how long the photo stays on screen. PlaybackDuration is derived from this value, so
        /// a change here also announces PlaybackDuration.
        /// </summary>
        public TimeSpan EndPosition
        {
            get { return mEndPosition; }
            set
            {
                if (Set(EndPositionPropertyName, ref mEndPosition, value))
                {
                    RaisePropertyChanged(PlaybackDurationPropertyName);
                }
            }
        }

        /// <summary>
        /// The point at which the stats should begin to flow into the clip (if visible)
        /// </summary>
        public const string StatsStartPointTimePropertyName = "StatsStartPointTime";
        private DateTime? mStatsStartPointTime;
        public DateTime? StatsStartPointTime
        {
            get { return mStatsStartPointTime; }
            set { Set(StatsStartPointTimePropertyName, ref mStatsStartPointTime, value); }
        }

        /// <summary>
        /// Whether the overlays should be shown or not
        /// </summary>
        public const string ShowOverlaysPropertyName = "ShowOverlays";
        private bool mShowOverlays;
        public bool ShowOverlays
        {
            get { return mShowOverlays; }
            set { Set(ShowOverlaysPropertyName, ref mShowOverlays, value); }
        }

        public bool IsMultiCam
        {
            get { return false; }
            set { }
        }

        public const string PlaybackDurationPropertyName = "PlaybackDuration";
        /// <summary>
        /// Has no backing field and is recomputed on each read. Because PlaybackSpeed is always
        /// eNormal, it depends on EndPosition alone, and its change is raised from the EndPosition
        /// setter.
        /// </summary>
        public TimeSpan PlaybackDuration
        {
            get { return EndPosition / PlaybackSpeed; }
        }

        public const string IsTrimmedPropertyName = "IsTrimmed";
        public bool IsTrimmed
        {
            get { return false; }
        }

        public const string IsFlippedPropertyName = "IsFlipped";
        public bool IsFlipped
        {
            get { return mPhoto != null && mPhoto.IsFlipped; }
        }

        public const string MediaMissingPropertyName = "MediaMissing";
        public bool MediaMissing
        {
            get { return mPhoto != null && mPhoto.IsMissing; }
        }

        public const string OverlapsWithTitlePropertyName = "OverlapsWithTitle";
        private bool mOverlapsWithTitle;
        public bool OverlapsWithTitle
        {
            get { return mOverlapsWithTitle; }
            set { Set(OverlapsWithTitlePropertyName, ref mOverlapsWithTitle, value); }
        }

        public const string HasTelemetryPropertyName = "HasTelemetry";
        public bool HasTelemetry
        {
            // Checked on every read, and requires three things: an assigned media, a non-empty log
            // path, and a file at that path on disk right now. Adding or removing the file changes
            // the result without any notification.
            get { return Media != null && !string.IsNullOrEmpty(Media.GpsLogInfo.GpsLogPath) && File.Exists(Media.GpsLogInfo.GpsLogPath); }
        }

        public const string MultiCamIndexPropertyName = "MultiCamIndex";
        public int? MultiCamIndex
        {
            get { return null; }
        }

        /// <summary>
        /// Does not set Photo. Callers assign it afterwards so that Media, IsFlipped, MediaMissing
        /// and HasTelemetry have something to read.
        /// </summary>
        public PhotoClip_t(Guid aGuid, Guid aMediaId, bool aShowOverlays, DateTime? aStatsStartPointTime, String aThumbnailPath, TimeSpan aEndPosition)
        {
            Guid = aGuid;
            this.MediaId = aMediaId;
            ShowOverlays = aShowOverlays;
            StatsStartPointTime = aStatsStartPointTime;
            Thumbnail = aThumbnailPath;
            EndPosition = aEndPosition;
        }

        /// <summary>
        /// Example: with aThumbnailPath "thumbs", the clip's thumbnail becomes "thumbs" combined
        /// with "&lt;new guid&gt;.jpg" and is filled from the photo's thumbnail if that exists.
        /// With null or empty, the clip shares the photo's own thumbnail path. New clips show
        /// overlays, have no stats start point and last three seconds.
        /// </summary>
        public static PhotoClip_t MakeFromPhoto(PhotoIntf_t aPhoto, String aThumbnailPath = null)
        {
            if (aPhoto == null)
            {
                throw new ArgumentNullException("aPhoto");
            }

            Guid lGuid = Guid.NewGuid();

            String lThumbnail;
            if (!string.IsNullOrEmpty(aThumbnailPath))
            {
                lThumbnail = Path.Combine(aThumbnailPath, lGuid.ToString() + ".jpg");
                // If the photo's thumbnail file is absent, the clip still gets the new path, but
                // no file is created there.
                if (File.Exists(aPhoto.Thumbnail))
                {
                    File.Copy(aPhoto.Thumbnail, lThumbnail);
                }
            }
            else
            {
                lThumbnail = aPhoto.Thumbnail;
            }

            PhotoClip_t lNewPhotoClip = new PhotoClip_t(lGuid, aPhoto.Guid, true, null, lThumbnail, TimeSpan.FromSeconds(3));
            lNewPhotoClip.Photo = aPhoto;
            return lNewPhotoClip;
        }

        /// <summary>
        /// Unlike Clone, this puts the copied thumbnail in the folder the caller passes. The new
        /// clip keeps the same Photo object, so both clips subscribe to its events.
        /// </summary>
        public PhotoClipIntf_t ClonePhotoClip(String aThumbnailPath)
        {
            Guid lGuid = Guid.NewGuid();

            String lThumbnail;
            lThumbnail = Path.Combine(aThumbnailPath, lGuid.ToString() + ".jpg");
            if (File.Exists(this.Thumbnail))
            {
                File.Copy(this.Thumbnail, lThumbnail);
            }

            PhotoClip_t lNewPhotoClip = new PhotoClip_t(lGuid, this.MediaId, this.ShowOverlays, this.StatsStartPointTime, lThumbnail, this.EndPosition);
            lNewPhotoClip.Photo = this.Photo;
            return lNewPhotoClip;
        }

        public ClipIntf_t Clone()
        {
            Guid lGuid = Guid.NewGuid();

            // The copy's thumbnail file goes in the same folder as the current thumbnail.
            String lThumbnail = Path.Combine(Path.GetDirectoryName(Thumbnail), lGuid.ToString() + ".jpg");
            if (File.Exists(this.Thumbnail))
            {
                File.Copy(this.Thumbnail, lThumbnail);
            }

            PhotoClip_t lNewPhotoClip = new PhotoClip_t(lGuid, this.MediaId, this.ShowOverlays, this.StatsStartPointTime, lThumbnail, this.EndPosition);
            lNewPhotoClip.Photo = this.Photo;
            return lNewPhotoClip;
        }

        public const string PhotoPropertyName = "Photo";
        public PhotoIntf_t Photo
        {
            get { return mPhoto; }
            set
            {
                // Detaching from the old photo before storing the new one, then attaching
                // afterwards, leaves one subscription even when the same photo is assigned again.
                if (Photo != null)
                {
                    Photo.PropertyChanged -= HandlePhotoPropertyChanged;
                }

                Set(PhotoPropertyName, ref mPhoto, value);

                if (Photo != null)
                {
                    Photo.PropertyChanged += HandlePhotoPropertyChanged;
                }
            }
        }

        private PhotoIntf_t mPhoto;

        #region Private Callbacks For Photo
        /// <summary>
        /// Maps the photo's property names onto this clip's derived ones. A GpsLogName change
        /// refreshes HasTelemetry, and any other photo property is ignored.
        /// </summary>
        private void HandlePhotoPropertyChanged(object aSender, PropertyChangedEventArgs aArgs)
        {
            switch (aArgs.PropertyName)
            {
                case Photo_t.IsMissingPropertyName:
                    RaisePropertyChanged(MediaMissingPropertyName);
                    break;

                case Photo_t.IsFlippedPropertyName:
                    RaisePropertyChanged(IsFlippedPropertyName);
                    break;

                case Photo_t.GpsLogNamePropertyName:
                    RaisePropertyChanged(HasTelemetryPropertyName);
                    break;

                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Raises a Thumbnail change without altering the path, so listeners can reload the image
        /// after the file at that path has been rewritten.
        /// </summary>
        public void UpdateThumbnail()
        {
            RaisePropertyChanged(ThumbnailPropertyName);
        }
    }
}
