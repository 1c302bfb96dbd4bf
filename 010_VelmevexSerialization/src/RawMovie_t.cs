/*
 * Describes one imported video file: its identity, paths and hash, frame rates, size, timing,
 * track links, flip flags, a format version, analysis flags and a list of tags. The constructor
 * creates only AnalysisFlags.
 */
using System;
using System.Collections.Generic;
using Common.Collections;

namespace Velmevex.Serialization
{
    public class RawMovie_t
    {
        public const int scOriginalVersion = 1;
        public const int scVelmevex3_0Version = 2;
        /// <summary>
        /// There are three versions, and scVelmevex3_0Version is version 2.
        /// </summary>
        public const int scCurrentVersion = 3;
        
        /// <summary>
        /// mVersion starts at scOriginalVersion, which is 1, not at scCurrentVersion, which is 3,
        /// so a new instance reports 1 until Version is set.
        /// </summary>
        private int mVersion = scOriginalVersion;

        public Guid Guid { get; set; }

        public string VideoFileName { get; set; }

        public string VideoMode { get; set; }

        /// <summary>
        /// FrameRate and PlaybackFrameRate are separate values, and nothing here derives one from
        /// the other.
        /// </summary>
        public double FrameRate { get; set; }

        public double PlaybackFrameRate { get; set; }

        public string Name { get; set; }

        public string VelmevexUuid { get; set; }

        private int mSource;
        public int Source { get { return mSource; } set { mSource = value; } }

        public string VideoFullPath { get; set; }
        public string OriginalFileName { get; set; }

        public string HashValue { get; set; }

        public double Length { get; set; }

        public string TrackName { get; set; }

        public string FitFile { get; set; }

        public double TrackOffset { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime AbsoluteStartTime { get; set; }

        public string Thumbnail { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public bool RecentlyImported { get; set; }

        public string VelmevexTrack { get; set; }

        public bool IsGForceFlipped { get; set; }
        public bool IsVideoFlipped { get; set; }

        private double mFileSize;
        public double FileSize { get { return mFileSize; } set { mFileSize = value; } }

        public int Version
        {
            get { return mVersion; }
            set { mVersion = value; }
        }

        /// <summary>
        /// The constructor sets this to a new empty SerializableDictionary, so it is non-null on a
        /// fresh instance.
        /// </summary>
        public SerializableDictionary AnalysisFlags { get; set; }

        /// <summary>
        /// Tags has no initializer, so it stays null until a caller assigns a list.
        /// </summary>
        public List<RawMovieTag_t> Tags { get; set; }

        public string GpsLogPath { get; set; }

        public RawMovie_t()
        {
            AnalysisFlags = new SerializableDictionary();
        }

    }
}
