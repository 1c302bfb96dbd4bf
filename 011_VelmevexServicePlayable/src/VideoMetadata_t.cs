using System.IO;

namespace Dorleren.Media.Metadata
{
    public static class VideoMetadata_t
    {
        /// <summary>
        /// Writes aTime (seconds since 1 January 1904) as the creation and modification time of
        /// the MP4's movie header (moov/mvhd), in place.
        /// </summary>
        public static void UpdateVideoMetaData(string aFilePath, uint aTime)
        {
            using (var lStream = new FileStream(aFilePath, FileMode.Open, FileAccess.ReadWrite))
            {
                long lMovieEnd;
                if (!FindBox(lStream, lStream.Length, "moov", out lMovieEnd) || !FindBox(lStream, lMovieEnd, "mvhd", out lMovieEnd))
                    throw new InvalidDataException("No movie header in " + aFilePath);

                // Version 1 headers hold 64-bit times, version 0 headers 32-bit ones.
                var lVersion = lStream.ReadByte();
                lStream.Seek(3, SeekOrigin.Current);
                var lSize = lVersion == 1 ? 8 : 4;
                var lBytes = new byte[lSize * 2];
                for (int i = 0; i < 4; ++i)
                {
                    lBytes[lSize - 1 - i] = (byte)(aTime >> (8 * i));
                    lBytes[2 * lSize - 1 - i] = (byte)(aTime >> (8 * i));
                }
                lStream.Write(lBytes, 0, lBytes.Length);
            }
        }

        /// <summary>
        /// Moves past the header of the first aType box before aEnd, giving that box's end.
        /// </summary>
        private static bool FindBox(Stream aStream, long aEnd, string aType, out long aBoxEnd)
        {
            var lHeader = new byte[16];
            while (aStream.Position + 8 <= aEnd)
            {
                var lStart = aStream.Position;
                aStream.Read(lHeader, 0, 8);
                long lSize = (uint)(lHeader[0] << 24 | lHeader[1] << 16 | lHeader[2] << 8 | lHeader[3]);
                if (lSize == 1)
                {
                    aStream.Read(lHeader, 8, 8);
                    lSize = 0;
                    for (int i = 8; i < 16; ++i)
                        lSize = lSize << 8 | lHeader[i];
                }
                else if (lSize == 0)
                {
                    lSize = aEnd - lStart;
                }
                aBoxEnd = lStart + lSize;
                if (System.Text.Encoding.ASCII.GetString(lHeader, 4, 4) == aType)
                    return true;
                if (lSize < 8)
                    break;
                aStream.Position = aBoxEnd;
            }
            aBoxEnd = aEnd;
            return false;
        }
    }
}
