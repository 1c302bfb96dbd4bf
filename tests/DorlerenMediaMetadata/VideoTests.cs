/*
 * Checks that Video_t reads a video's size, frame rates, file size and content hash from test
 * files made with the ffmpeg command-line tool, and that it refuses a file that is not a video.
 */
using System;
using System.Diagnostics;
using System.IO;
using Dorleren.Media.Metadata;
using Xunit;

namespace Velmevex.Tests.DorlerenMediaMetadata
{
    public class VideoTests
    {
        /// <summary>
        /// Makes a one-second test-pattern video with ffmpeg, e.g. MakeVideo("320x240", "30").
        /// </summary>
        public static string MakeVideo(string aSize, string aRate, string aExtension = ".mp4")
        {
            var lPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + aExtension);
            // The lavfi testsrc source draws a test pattern at the given size and rate. The option
            // -t 1 limits it to one second, -y overwrites the file, -v error prints only errors,
            // and yuv420p sets the pixel format.
            var lInfo = new ProcessStartInfo("ffmpeg", "-v error -y -f lavfi -i testsrc=size=" + aSize + ":rate=" + aRate +
                " -t 1 -pix_fmt yuv420p \"" + lPath + "\"") { UseShellExecute = false };
            using (var lProcess = Process.Start(lInfo))
            {
                lProcess.WaitForExit();
                Assert.Equal(0, lProcess.ExitCode);
            }
            return lPath;
        }

        [Fact]
        public void ReadsSizeFrameRatesFileSizeAndHashOfAnMp4()
        {
            var lPath = MakeVideo("320x240", "30000/1001");

            var lVideo = Video_t.FromFilePath(lPath);

            Assert.Equal(320, lVideo.Width);
            Assert.Equal(240, lVideo.Height);
            // The rate is given as the fraction 30000/1001, so the reading is compared to six
            // decimal places rather than exactly.
            Assert.Equal(30000.0 / 1001, lVideo.PlaybackFrameRate, 6);
            Assert.Equal(lVideo.PlaybackFrameRate, lVideo.RecordedFrameRate);
            Assert.Equal(new FileInfo(lPath).Length, lVideo.FileSize);
            Assert.Matches("^[0-9a-f]{32}$", lVideo.Hash);
            // The hash must be 32 lowercase hex digits and come out the same on a second read of
            // the same file.
            Assert.Equal(lVideo.Hash, Video_t.FromFilePath(lPath).Hash);
        }

        [Fact]
        public void AFileWithNoVideoTrackIsRefused()
        {
            var lPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mp4");
            File.WriteAllText(lPath, "not a video");

            Assert.Throws<InvalidDataException>(() => Video_t.FromFilePath(lPath));
        }
    }
}
