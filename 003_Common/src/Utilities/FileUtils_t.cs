using System;

namespace Common.Utilities
{
    public static class FileUtils_t
    {
        /// <summary>
        /// The upload rate the estimate assumes: 1 Mbit/s.
        /// </summary>
        private const double cUploadBytesPerSecond = 125000.0;

        /// <summary>
        /// How long a file of the given size in bytes takes to upload, e.g. "2 min 5 s".
        /// </summary>
        public static string FileSizeUploadTimeString(double aFileSize)
        {
            var lTime = TimeSpan.FromSeconds(Math.Ceiling(Math.Max(0.0, aFileSize) / cUploadBytesPerSecond));
            if (lTime.TotalHours >= 1.0)
                return string.Format("{0} h {1} min", (int)lTime.TotalHours, lTime.Minutes);
            if (lTime.TotalMinutes >= 1.0)
                return string.Format("{0} min {1} s", lTime.Minutes, lTime.Seconds);
            return string.Format("{0} s", lTime.Seconds);
        }
    }
}
