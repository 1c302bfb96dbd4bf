/*
 * Keeps a recording's derived state in step with its inputs. Assigning FilePath rechecks the disk
 * and updates IsMissing, and AddTags keeps the tag list ordered by start time. The public
 * constructor routes every argument through the property setters, so the same checks run during
 * construction; it then merges the analysis flags and the tags. The object also acts as its own
 * GPS log association through GpsLogInfo. After construction, RawMovieLocated is the only way to
 * change the file path.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Common.Utilities;

using Common;


namespace Velmevex.Model
{
    /// <summary>
    /// Imported recording with its metadata, log links, analysis flags and tags; views are notified
    /// through ObservableObject_t's Set (which also raises PropertyChanging) and RaisePropertyChanged.
    /// </summary>
    public class RawMovie_t : ObservableObject_t, RawMovieIntf_t, GpsLogAssociationIntf_t
    {
        /// <summary>
        /// Both aAnalysisFlags and aTags are enumerated, so passing null for either throws.
        /// </summary>
        public RawMovie_t(Guid aGuid,
            string aVideoMode,
            double aFrameRate,
            double aPlaybackFrameRate,
            string aName,
            string aVelmevexUuid,
            VideoSource aSource,
            string aFilePath,
            string aOriginalFileName,
            string aHashValue,
            TimeSpan aDuration,
            string aGpsLogPath,
            string aGpsLogName,
            string aPairedFitPath,
            DateTime aAbsoluteStartTime,
            DateTime aCreationDate,
            string aThumbnailPath,
            int aWidth,
            int aHeight,
            bool aRecentlyImported,
            string aOriginalVelmevexGpsLogPath,
            bool aIsGForceFlipped,
            bool aIsFlipped,
            double aFileSize,
            IDictionary<TagSource_t, bool> aAnalysisFlags,
            IEnumerable<RawMovieTag_t> aTags)
        {
            Guid = aGuid;
            VideoMode = aVideoMode;
            FrameRate = aFrameRate;
            PlaybackFrameRate = aPlaybackFrameRate;
            Name = aName;
            VelmevexUuid = aVelmevexUuid;
            Source = aSource;
            FilePath = aFilePath;
            OriginalFileName = aOriginalFileName;
            HashValue = aHashValue;
            Duration = aDuration;
            GpsLogPath = aGpsLogPath;
            GpsLogName = aGpsLogName;
            PairedFitPath = aPairedFitPath;
            AbsoluteStartTime = aAbsoluteStartTime;
            CreateDate = aCreationDate;
            Thumbnail = aThumbnailPath;
            Width = aWidth;
            Height = aHeight;
            RecentlyImported = aRecentlyImported;
            OriginalVelmevexGpsLogPath = aOriginalVelmevexGpsLogPath;
            IsGForceFlipped = aIsGForceFlipped;
            IsFlipped = aIsFlipped;
            FileSize = aFileSize;
            // Flags are merged before tags, and each step raises its own notification.
            InitAnalysisFlags(aAnalysisFlags);
            AddTags(aTags);
        }

        public Guid Guid { get; private set; }
        /// <summary>
        /// Goes through the private FilePath setter, so the File.Exists check reruns and IsMissing
        /// follows the new location.
        /// </summary>
        public void RawMovieLocated(string aFilePath)
        {
            FilePath = aFilePath;
        }
        public string Name
        {
            get { return mName; }
            set { Set(NamePropertyName, ref mName, value); }
        }
        public string VelmevexUuid
        {
            get { return mVelmevexUuid; }
            private set { Set(VelmevexUuidPropertyName, ref mVelmevexUuid, value); }
        }
        public string FilePath
        {
            get { return mFilePath; }
            private set
            {
                // IsMissing is recomputed only when Set reports a change, so assigning the same
                // path again does not recheck the disk. File.Exists returns false for a null or
                // empty path, so such a path marks the movie missing.
                if (Set(FilePathPropertyName, ref mFilePath, value))
                {
                    IsMissing = !File.Exists(mFilePath);
                }
            }
        }

        public string OriginalFileName
        {
            get { return mOriginalFileName; }
            set { Set(OriginalFileNamePropertyName, ref mOriginalFileName, value); }
        }
        public string Thumbnail
        {
            get { return mThumbnail; }
            set { Set(ThumbnailPropertyName, ref mThumbnail, value); }
        }
        public DateTime CreateDate
        {
            get { return mCreateDate; }
            private set { Set(CreateDatePropertyName, ref mCreateDate, value); }
        }
        public TimeSpan Duration
        {
            get { return mDuration; }
            private set { Set(DurationPropertyName, ref mDuration, value); }
        }
        public string HashValue
        {
            get { return mHashValue; }
            private set { Set(HashValuePropertyName, ref mHashValue, value); }
        }
        public bool RecentlyImported
        {
            get { return mRecentlyImported; }
            set { Set(RecentlyImportedPropertyName, ref mRecentlyImported, value); }
        }
        public bool IsFlipped
        {
            get { return mIsFlipped; }
            set { Set(IsFlippedPropertyName, ref mIsFlipped, value); }
        }
        public int Width
        {
            get { return mWidth; }
            set { Set(WidthPropertyName, ref mWidth, value); }
        }
        public int Height
        {
            get { return mHeight; }
            set { Set(HeightPropertyName, ref mHeight, value); }
        }

        /// <summary>
        /// Returns this instance. The GPS log properties read through GpsLogInfo are therefore the
        /// ones below, and their changes are raised on this object.
        /// </summary>
        public GpsLogAssociationIntf_t GpsLogInfo { get { return this; } }

        /// <summary>
        /// PlaybackFrameRate and FrameRate are plain auto-properties that raise no notification.
        /// Anyone bound to PlaybackRateAdjustment is not told when either rate changes.
        /// </summary>
        public double PlaybackFrameRate { get; set; }
        public bool IsMissing
        {
            get { return mIsMissing; }
            set { Set(IsMissingPropertyName, ref mIsMissing, value);  }
        }

        /// <summary>
        /// Ratio of the playback frame rate to the recorded one; for example, PlaybackFrameRate 30
        /// with FrameRate 60 gives 0.5. A FrameRate of zero or below leaves the ratio at 1, which
        /// avoids dividing by zero.
        /// </summary>
        public TimeModifier_t PlaybackRateAdjustment
        {
            get
            {
                TimeModifier_t lAdjustment = 1;

                if (FrameRate > 0)
                {
                    lAdjustment = PlaybackFrameRate / FrameRate;
                }

                return lAdjustment;
            }
        }

        public double FrameRate { get; set; }
        public string VideoMode { get; private set; }

        public VideoSource Source
        {
            get { return mSource; }
            private set { Set(SourcePropertyName, ref mSource, value); }
        }
        /// <summary>
        /// Returns the live dictionary, so callers can edit flags directly, but such edits raise no
        /// notification.
        /// </summary>
        public IDictionary<TagSource_t, bool> AnalysisFlags
        {
            get { return mAnalysisFlags; }
        }

        /// <summary>
        /// Returns the live list. Tags added here directly skip the sorting and notification that
        /// AddTags performs.
        /// </summary>
        public IList<RawMovieTag_t> Tags
        {
            get { return mTags; }
        }


        /// <summary>
        /// Appends tags without de-duplication, sorts the list by start time and raises one Tags
        /// notification even when aTags is empty; a null aTags throws.
        /// </summary>
        public void AddTags(IEnumerable<RawMovieTag_t> aTags)
        {
            foreach (RawMovieTag_t lTag in aTags)
            {
                Tags.Add(lTag);
            }
            // Sorting after every batch keeps the whole list ordered, including tags added
            // earlier. Tags with equal start times have no guaranteed relative order, because
            // List.Sort is unstable.
            mTags.Sort((aLeft, aRight) => aLeft.StartTime.CompareTo(aRight.StartTime));

            RaisePropertyChanged(TagsPropertyName);
        }
        public string GpsLogPath
        {
            get { return mGpsLogPath; }
            set { Set(GpsLogPathPropertyName, ref mGpsLogPath, value); }
        }
        public string OriginalVelmevexGpsLogPath
        {
            get { return mOriginalVelmevexGpsLogPath; }
            set { Set(OriginalVelmevexGpsLogPathPropertyName, ref mOriginalVelmevexGpsLogPath, value); }
        }
        public string PairedFitPath
        {
            get { return mPairedFitPath; }
            set { Set(PairedFitPathPropertyName, ref mPairedFitPath, value); }
        }
        public DateTime AbsoluteStartTime
        {
            get { return mAbsoluteStartTime; }
            set { Set(AbsoluteStartTimePropertyName, ref mAbsoluteStartTime, value); }
        }
        public bool IsGForceFlipped
        {
            get { return mIsGForceFlipped; }
            set { Set(IsGForceFlippedPropertyName, ref mIsGForceFlipped, value); }
        }
        public string GpsLogName
        {
            get { return mGpsLogName; }
            set { Set(GpsLogNamePropertyName, ref mGpsLogName, value); }
        }
        public double FileSize
        {
            get { return mFileSize; }
            set { Set(FileSizePropertyName, ref mFileSize, value); }
        }

        /// <summary>
        /// Leaves the collections empty and every other field at its default; the only way to build
        /// a usable instance from outside is the public constructor.
        /// </summary>
        private RawMovie_t() { }

        /// <summary>
        /// Copies entries into the owned dictionary instead of keeping aAnalysisFlags. Later
        /// changes to the caller's dictionary therefore do not show here, and a key that is already
        /// present is overwritten.
        /// </summary>
        private void InitAnalysisFlags(IDictionary<TagSource_t, bool> aAnalysisFlags)
        {
            foreach (KeyValuePair<TagSource_t, bool> lTypeFlag in aAnalysisFlags)
            {
                mAnalysisFlags[lTypeFlag.Key] = lTypeFlag.Value;
            }

            RaisePropertyChanged(AnalysisFlagsPropertyName);
        }

        private const double scPlaybackFrameRate = 30.0;

        private string mName;
        private string mVelmevexUuid;
        private string mFilePath;
        private string mOriginalFileName;
        private string mThumbnail;
        private DateTime mCreateDate;
        private TimeSpan mDuration;
        private string mHashValue;
        private bool mRecentlyImported;
        private bool mIsFlipped;
        private int mWidth;
        private int mHeight;
        private bool mIsMissing;
        private VideoSource mSource;
        /// <summary>
        /// Both collections are created at field initialisation, so AnalysisFlags and Tags are
        /// never null, even before the constructor body runs.
        /// </summary>
        private Dictionary<TagSource_t, bool> mAnalysisFlags = new Dictionary<TagSource_t, bool>();
        private List<RawMovieTag_t> mTags = new List<RawMovieTag_t>();

        private string mGpsLogPath;
        private string mOriginalVelmevexGpsLogPath;
        private string mPairedFitPath;
        private DateTime mAbsoluteStartTime;
        private bool mIsGForceFlipped;
        private string mGpsLogName;
        private double mFileSize;

        /// <summary>
        /// These names are passed to Set and RaisePropertyChanged. VideoClip_t compares incoming
        /// names against IsMissingPropertyName, IsFlippedPropertyName and GpsLogPathPropertyName to
        /// forward changes, so changing a value here changes what listeners receive.
        /// </summary>
        public const string NamePropertyName = "Name";
        public const string VelmevexUuidPropertyName = "VelmevexUuid";
        public const string FilePathPropertyName = "FilePath";
        public const string OriginalFileNamePropertyName = "OriginalFileName";
        public const string ThumbnailPropertyName = "Thumbnail";
        public const string CreateDatePropertyName = "CreateDate";
        public const string DurationPropertyName = "Duration";
        public const string HashValuePropertyName = "HashValue";
        public const string RecentlyImportedPropertyName = "RecentlyImported";
        public const string IsFlippedPropertyName = "IsFlipped";
        public const string WidthPropertyName = "Width";
        public const string HeightPropertyName = "Height";
        public const string IsMissingPropertyName = "IsMissing";
        public const string SourcePropertyName = "Source";
        public const string AnalysisFlagsPropertyName = "AnalysisFlags";
        public const string TagsPropertyName = "Tags";

        public const string GpsLogPathPropertyName = "GpsLogPath";
        public const string OriginalVelmevexGpsLogPathPropertyName = "OriginalVelmevexGpsLogPath";
        public const string PairedFitPathPropertyName = "PairedFitPath";
        public const string AbsoluteStartTimePropertyName = "AbsoluteStartTime";
        public const string IsGForceFlippedPropertyName = "IsGForceFlipped";
        public const string GpsLogNamePropertyName = "GpsLogName";
        public const string FileSizePropertyName = "FileSize";
    }
}
