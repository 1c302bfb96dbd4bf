/*
 * Describes one music track by path, title, artist and Int64 length. Volume starts at 0.5 until it
 * is set.
 */
using System;

namespace Velmevex.Serialization
{
    public class MusicTrack_t
    {
        public string FilePath { get; set; }

        public string Title { get; set; }

        public string Artist { get; set; }

        public Int64 Length { get; set; }

        private double mVolume = .5;
        public double Volume { get { return mVolume; } set { mVolume = value; } }
    }
}
