/*
 * Stores a photo's identity, file location and hash, track and fit-file links, timing, size and
 * flip flags, and a version number, all as public settable properties.
 */
using System;
using Common.Collections;

namespace Velmevex.Serialization
{
    /// <summary>
    /// Represents a photo clip in the Velmevex timeline
    /// </summary>
    public class Photo_t
    {
        /// <summary>
        /// Both version constants are 2, so the original and current formats share one number.
        /// </summary>
        public const int scOriginalVersion = 2;
        public const int scCurrentVersion = 2;

        public Guid Guid { get; set; }

        public string Name { get; set; }

        public string VelmevexUuid { get; set; }

        public string FileFullPath { get; set; }
        public string OriginalFileName { get; set; }

        public string HashValue { get; set; }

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

        public bool IsFlipped { get; set; }

        /// <summary>
        /// A new instance reports scCurrentVersion until Version is assigned, so stored data that
        /// carries another number overwrites it.
        /// </summary>
        private int mVersion = scCurrentVersion;
        public int Version
        {
            get { return mVersion; }
            set { mVersion = value; }
        }

        public string GpsLogPath { get; set; }
    }
}
