/*
 * Represents one photo file on disk as observable properties, filled once by the constructor and
 * then changed through the public setters. Setting FilePath re-checks the disk and updates
 * IsMissing, which PhotoClip_t forwards as its own MediaMissing. Video-style timing values are
 * fixed for a photo: zero duration, a constant 30 frame rate and no rate adjustment. The photo is
 * also its own GPS log association, so its log paths, start time and flags are read through
 * GpsLogInfo.
 */
using System;
using System.IO;
using Common;
using Common.Utilities;

namespace Velmevex.Model
{
    /// <summary>
    /// Photo_t is a photo on the computer.
    /// </summary>
    public class Photo_t : ObservableObject_t, PhotoIntf_t, GpsLogAssociationIntf_t
    {
        /// <summary>
        /// Set only in the constructor. PhotoClip_t stores this value as its MediaId.
        /// </summary>
        public Guid Guid { get; private set; }

        public const string NamePropertyName = "Name";
        private string mName;
        public String Name
        {
            get { return mName; }
            set { Set(NamePropertyName, ref mName, value); }
        }

        public const string VelmevexUuidPropertyName = "VelmevexUuid";
        private string mVelmevexUuid;
        public string VelmevexUuid
        {
            get { return mVelmevexUuid; }
            private set { Set(VelmevexUuidPropertyName, ref mVelmevexUuid, value); }
        }

        public const string FilePathPropertyName = "FilePath";
        private string mFilePath;
        public string FilePath
        {
            get { return mFilePath; }
            // Private, so the path changes only through the constructor or PhotoLocated.
            private set
            {
                if (Set(FilePathPropertyName, ref mFilePath, value))
                {
                    // Runs only when Set returns true. IsMissing therefore reflects the disk at
                    // the moment the path changed, and assigning the same path again leaves it
                    // untouched.
                    IsMissing = !File.Exists(mFilePath);
                }
            }
        }

        public const string OriginalFileNamePropertyName = "OriginalFileName";
        string mOriginalFileName;
        public string OriginalFileName
        {
            get { return mOriginalFileName; }
            set { Set(OriginalFileNamePropertyName, ref mOriginalFileName, value); }
        }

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

        public const string CreateDatePropertyName = "CreateDate";
        private DateTime mCreateDate;
        public DateTime CreateDate
        {
            get { return mCreateDate; }
            private set { Set(CreateDatePropertyName, ref mCreateDate, value); }
        }

        public const string DurationPropertyName = "Duration";
        /// <summary>
        /// A photo has no length. The private setter discards any value, so the property stays
        /// zero.
        /// </summary>
        public TimeSpan Duration
        {
            get { return TimeSpan.Zero; }
            private set { }
        }

        public const string HashValuePropertyName = "HashValue";
        private string mHashValue;
        public string HashValue
        {
            get { return mHashValue; }
            private set { Set(HashValuePropertyName, ref mHashValue, value); }
        }

        public const string RecentlyImportedPropertyName = "RecentlyImported";
        private bool mRecentlyImported;
        public bool RecentlyImported
        {
            get { return mRecentlyImported; }
            set { Set(RecentlyImportedPropertyName, ref mRecentlyImported, value); }
        }

        public const string IsFlippedPropertyName = "IsFlipped";
        private bool mIsFlipped;
        public bool IsFlipped
        {
            get { return mIsFlipped; }
            set { Set(IsFlippedPropertyName, ref mIsFlipped, value); }
        }

        public const string WidthPropertyName = "Width";
        private int mWidth;
        public int Width
        {
            get { return mWidth; }
            private set { Set(WidthPropertyName, ref mWidth, value); }
        }

        public const string HeightPropertyName = "Height";
        private int mHeight;
        public int Height
        {
            get { return mHeight; }
            private set { Set(HeightPropertyName, ref mHeight, value); }
        }

        /// <summary>
        /// Returns this object, so reads and writes through GpsLogInfo reach the GPS properties
        /// below directly.
        /// </summary>
        public GpsLogAssociationIntf_t GpsLogInfo
        {
            get { return this; }
        }

        /// <summary>
        /// Fixed at 30 frames per second for every photo, with no setter.
        /// </summary>
        const double scPlaybackFrameRate = 30;
        public double PlaybackFrameRate
        {
            get { return scPlaybackFrameRate; }
        }

        public const string IsMissingPropertyName = "IsMissing";
        private bool mIsMissing;
        public bool IsMissing
        {
            get { return mIsMissing; }
            // The setter is public, so other code can mark the photo missing or found without
            // touching FilePath.
            set { Set(IsMissingPropertyName, ref mIsMissing, value); }
        }

        public TimeModifier_t PlaybackRateAdjustment
        {
            get { return TimeModifier_t.eNone; }
        }

        public const string GpsLogPathPropertyName = "GpsLogPath";
        private string mGpsLogPath;
        public string GpsLogPath
        {
            get { return mGpsLogPath; }
            set { Set(GpsLogPathPropertyName, ref mGpsLogPath, value); }
        }

        public const string OriginalVelmevexGpsLogPathPropertyName = "OriginalVelmevexGpsLogPath";
        private string mOriginalVelmevexGpsLogPath;
        public string OriginalVelmevexGpsLogPath
        {
            get { return mOriginalVelmevexGpsLogPath; }
            set { Set(OriginalVelmevexGpsLogPathPropertyName, ref mOriginalVelmevexGpsLogPath, value); }
        }

        public const string PairedFitPathPropertyName = "PairedFitPath";
        private string mPairedFitPath;
        public string PairedFitPath
        {
            get { return mPairedFitPath; }
            set { Set(PairedFitPathPropertyName, ref mPairedFitPath, value); }
        }

        public const string AbsoluteStartTimePropertyName = "AbsoluteStartTime";
        private DateTime mAbsoluteStartTime;
        public DateTime AbsoluteStartTime
        {
            get { return mAbsoluteStartTime; }
            set { Set(AbsoluteStartTimePropertyName, ref mAbsoluteStartTime, value); }
        }

        public const string IsGForceFlippedPropertyName = "IsGForceFlipped";
        private bool mIsGForceFlipped;
        public bool IsGForceFlipped
        {
            get { return mIsGForceFlipped; }
            set { Set(IsGForceFlippedPropertyName, ref mIsGForceFlipped, value); }
        }

        public const string GpsLogNamePropertyName = "GpsLogName";
        private string mGpsLogName;
        /// <summary>
        /// A change here is the photo event that PhotoClip_t listens for to refresh HasTelemetry.
        /// </summary>
        public string GpsLogName
        {
            get { return mGpsLogName; }
            set { Set(GpsLogNamePropertyName, ref mGpsLogName, value); }
        }

        private const string FileSizePropertyName = "FileSize";
        /// <summary>
        /// Reads the length from disk on every call. A null path, an invalid path or a missing file
        /// throws inside the try and yields 0, so callers cannot tell an empty file from an
        /// unavailable one.
        /// </summary>
        public double FileSize
        {
            get
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(FilePath);
                    return fileInfo.Length;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Every value goes through its setter, so Set runs for each one and the FilePath
        /// assignment also fills IsMissing from the disk. No other setter here reads another
        /// property, so the rest of the order does not matter.
        /// </summary>
        public Photo_t(Guid aGuid, String aName, String aVelmevexUuid, String aFilePath, String aOriginalFileName, string aHashValue, String aGpsLogPath, string aGpsLogName, String aPairedFitPath, DateTime aAbsoluteStartTime, DateTime aCreationDate, string aThumbnailPath, int aWidth, int aHeight, bool aRecentlyImported, String aOriginalVelmevexGpsLogPath, bool aIsGForceFlipped, bool aIsFlipped)
        {
            Guid = aGuid;
            this.Name = aName;
            this.VelmevexUuid = aVelmevexUuid;
            this.FilePath = aFilePath;
            this.OriginalFileName = aOriginalFileName;
            this.HashValue = aHashValue;
            this.GpsLogPath = aGpsLogPath;
            this.GpsLogName = aGpsLogName;
            this.PairedFitPath = aPairedFitPath;
            this.AbsoluteStartTime = aAbsoluteStartTime;
            this.CreateDate = aCreationDate;
            this.Thumbnail = aThumbnailPath;
            this.Width = aWidth;
            this.Height = aHeight;
            this.RecentlyImported = aRecentlyImported;
            this.OriginalVelmevexGpsLogPath = aOriginalVelmevexGpsLogPath;
            this.IsGForceFlipped = aIsGForceFlipped;
            this.IsFlipped = aIsFlipped;
        }

        /// <summary>
        /// Used when the photo's file turns up at a new location. Assigning the path re-runs the
        /// existence check, so IsMissing becomes false if the file is there.
        /// </summary>
        public void PhotoLocated(String aFilePath)
        {
            FilePath = aFilePath;
        }
    }
}
