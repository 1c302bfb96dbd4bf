/*
 * Represents one music file in a project as observable properties: path, title, artist, length,
 * volume, timeline membership and ordinal. Each one is written through Set, so bound views can see
 * changes, and Clone copies all of them into a new track.
 */
using Common;
using System;

namespace Velmevex.Model
{
    public class MusicTrack_t : ObservableObject_t
    {
        public const string FilePathPropertyName = "FilePath";
        public const string TitlePropertyName = "Title";
        public const string ArtistPropertyName = "Artist";
        public const string DurationPropertyName = "Duration";
        public const string VolumePropertyName = "Volume";

        /// <summary>
        /// These two names are private, so outside code cannot use these constants when filtering
        /// change notifications. Set still receives them for those properties.
        /// </summary>
        private const string IsInTimelinePropertyName = "IsInTimeline";
        private const string OrdinalPropertyName = "Ordinal";

        private string mFilePath;
        private string mTitle;
        private string mArtist;
        private TimeSpan mDuration;
        /// <summary>
        /// A new track starts at volume 0.5. Duration is zero until a value is assigned.
        /// </summary>
        private double mVolume = 0.5;
        private bool mIsInTimeline;
        private int mOrdinal;

        public MusicTrack_t()
        {
        }

        /// <summary>
        /// The copy keeps the original's IsInTimeline and Ordinal values until the caller changes
        /// them.
        /// </summary>
        public MusicTrack_t Clone()
        {
            MusicTrack_t lNewMusicTrack = new MusicTrack_t();
            lNewMusicTrack.FilePath = this.FilePath;
            lNewMusicTrack.Title = this.Title;
            lNewMusicTrack.Artist = this.Artist;
            lNewMusicTrack.Duration = this.Duration;
            lNewMusicTrack.Volume = this.Volume;
            lNewMusicTrack.IsInTimeline = this.IsInTimeline;
            lNewMusicTrack.Ordinal = this.Ordinal;
            return lNewMusicTrack;
        }

        public string FilePath
        {
            get { return mFilePath; }
            set { Set(FilePathPropertyName, ref mFilePath, value); }
        }

        public string Title
        {
            get { return mTitle; }
            set { Set(TitlePropertyName, ref mTitle, value); }
        }

        public string Artist
        {
            get { return mArtist; }
            set { Set(ArtistPropertyName, ref mArtist, value); }
        }

        public TimeSpan Duration
        {
            get { return mDuration; }
            set { Set(DurationPropertyName, ref mDuration, value); }
        }

        public double Volume
        {
            get { return mVolume; }
            set { Set(VolumePropertyName, ref mVolume, value); }
        }

        public bool IsInTimeline
        {
            get { return mIsInTimeline; }
            set { Set(IsInTimelinePropertyName, ref mIsInTimeline, value); }
        }

        public int Ordinal
        {
            get { return mOrdinal; }
            set { Set(OrdinalPropertyName, ref mOrdinal, value); }
        }
    }
}
