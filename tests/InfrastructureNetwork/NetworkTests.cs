/*
 * Tests an HTTP file downloader against a local HttpListener on a loopback port, and checks that
 * the logger writes its lines to a file. FreePort finds an unused port, Serve answers requests on
 * a background thread, and Download drives one downloader until its completed or failed event
 * arrives. Download hands back that event's args, and each test checks their type. The logger test
 * swaps the static Logger.LogFilePath and puts it back afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Infrastructure.Logging;
using Infrastructure.Network;
using Xunit;

namespace Velmevex.Tests.InfrastructureNetwork
{
    /// <summary>
    /// Classes in the same xunit collection never run in parallel. This matters because the logger
    /// test changes the static Logger.LogFilePath.
    /// </summary>
    [Collection("Logger.LogFilePath")]
    public class NetworkTests
    {
        /// <summary>
        /// The OS picks an unused port when port 0 is bound; the port is read back and released at
        /// once. It is only known to be free at that moment, and nothing listens on it until Serve
        /// is called.
        /// </summary>
        private static int FreePort()
        {
            var lListener = new TcpListener(IPAddress.Loopback, 0);
            lListener.Start();
            int lPort = ((IPEndPoint)lListener.LocalEndpoint).Port;
            lListener.Stop();
            return lPort;
        }

        /// <summary>
        /// Serves aBody at /file and 404 elsewhere, for as many requests as come until disposed.
        /// </summary>
        private static HttpListener Serve(int aPort, byte[] aBody)
        {
            var lListener = new HttpListener();
            lListener.Prefixes.Add("http://127.0.0.1:" + aPort + "/");
            lListener.Start();
            // The loop runs on a background thread, so it cannot keep the process alive. Once the
            // listener is disposed, GetContext throws and the empty catch ends the thread.
            new Thread(() =>
            {
                try
                {
                    while (lListener.IsListening)
                    {
                        var lContext = lListener.GetContext();
                        if (lContext.Request.Url.AbsolutePath == "/file" || lContext.Request.Url.AbsolutePath == "/chunked")
                        {
                            // /file sends a Content-Length. /chunked uses chunked transfer
                            // encoding, so the client never learns the total size.
                            if (lContext.Request.Url.AbsolutePath == "/file")
                                lContext.Response.ContentLength64 = aBody.Length;
                            else
                                lContext.Response.SendChunked = true;
                            lContext.Response.OutputStream.Write(aBody, 0, aBody.Length);
                        }
                        else
                        {
                            lContext.Response.StatusCode = 404;
                        }
                        // Closing the response finishes it; until then the client is still waiting
                        // for the body.
                        lContext.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            return lListener;
        }

        /// <summary>
        /// Handlers are attached before Start so no event is missed. Both outcomes store their args
        /// and signal, so the caller tells success from failure by the returned type. After either
        /// outcome the downloader's status is expected to be eComplete.
        /// </summary>
        private static object Download(string aUrl, string aPath, List<double> aProgress)
        {
            object lResult = null;
            var lDone = new ManualResetEventSlim();
            using (var lDownloader = new HttpFileDownloader_t(aUrl, aPath))
            {
                lDownloader.DownloadProgressChanged += (s, e) => aProgress.Add(e.Progress);
                lDownloader.DownloadCompleted += (s, e) => { lResult = e; lDone.Set(); };
                lDownloader.DownloadFailed += (s, e) => { lResult = e; lDone.Set(); };
                lDownloader.Start();
                // Waiting is bounded at 20 s, so a download that never ends fails the test instead
                // of hanging it.
                Assert.True(lDone.Wait(TimeSpan.FromSeconds(20)));
                Assert.Equal(DownloaderStatus_t.eComplete, lDownloader.Status);
            }
            return lResult;
        }

        [Fact]
        public void DownloadsAFileOfSeveralBuffersWithProgress()
        {
            // The bytes run 0 to 250 and repeat. A chunk written at the wrong offset therefore
            // differs from the body and fails the comparison.
            var lBody = Enumerable.Range(0, 10000).Select(i => (byte)(i % 251)).ToArray();
            int lPort = FreePort();
            var lPath = Path.GetTempFileName();
            using (var lServer = Serve(lPort, lBody))
            {
                var lProgress = new List<double>();
                var lResult = Download("http://127.0.0.1:" + lPort + "/file", lPath, lProgress);
                Assert.Equal(lPath, Assert.IsType<DownloadCompletedEventArgs_t>(lResult).Path);
                Assert.Equal(lBody, File.ReadAllBytes(lPath));
                // Three or more reports for 10000 bytes mean several reads were each reported, and
                // the final value must be exactly 1.0.
                Assert.True(lProgress.Count >= 3);
                Assert.Equal(1.0, lProgress.Last());

                // Without a length, the download completes with no progress.
                lProgress.Clear();
                Assert.IsType<DownloadCompletedEventArgs_t>(Download("http://127.0.0.1:" + lPort + "/chunked", lPath, lProgress));
                Assert.Equal(lBody, File.ReadAllBytes(lPath));
                Assert.Empty(lProgress);

                // A 404 response arrives through DownloadFailed and is classed as a network error.
                var lFailed = Download("http://127.0.0.1:" + lPort + "/missing", lPath, new List<double>());
                Assert.Equal(ErrorType_t.eNetworkError, Assert.IsType<DownloadFailedEventArgs_t>(lFailed).ErrorType);
            }
            File.Delete(lPath);
        }

        [Fact]
        public void ARefusedPortFailsAsANetworkError()
        {
            var lPath = Path.GetTempFileName();
            // Nothing listens on the freshly released port, so the connection is refused.
            var lFailed = Download("http://127.0.0.1:" + FreePort() + "/file", lPath, new List<double>());
            Assert.Equal(ErrorType_t.eNetworkError, Assert.IsType<DownloadFailedEventArgs_t>(lFailed).ErrorType);
            File.Delete(lPath);
        }

        [Fact]
        public void CancelRaisesTheCancelledFailure()
        {
            var lPath = Path.GetTempFileName();
            using (var lDownloader = new HttpFileDownloader_t("http://127.0.0.1:" + FreePort() + "/file", lPath))
            {
                var lFailures = new List<DownloadFailedEventArgs_t>();
                lDownloader.DownloadFailed += (s, e) => lFailures.Add(e);
                // Cancelling before Start raises DownloadFailed during the call itself.
                // Assert.Single requires exactly one such event with eErrorCanceled.
                lDownloader.Cancel();
                Assert.Equal(ErrorType_t.eErrorCanceled, Assert.Single(lFailures).ErrorType);
            }
            File.Delete(lPath);
        }

        [Fact]
        public unsafe void LoggerWritesItsLinesToTheLogFile()
        {
            var lPrevious = Logger.LogFilePath;
            // The new GUID directory does not exist yet, so the file starts empty and its parent
            // directory has to be made when the first line is logged.
            Logger.LogFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "/test.log");
            try
            {
                // LogToFile reads a C-style string through an sbyte pointer, hence the trailing
                // NUL. The fixed block pins the array while the pointer is in use.
                fixed (byte* lText = System.Text.Encoding.ASCII.GetBytes("export started\0"))
                {
                    Logger.LogToFile(2, (sbyte*)lText);
                }
                Logger.LogKeyValueHelper("codec", "h264");
                var lLines = File.ReadAllLines(Logger.LogFilePath);
                // EndsWith allows whatever prefix the logger puts before the level in brackets.
                // The key/value line, by contrast, must match exactly.
                Assert.EndsWith("[2] export started", lLines[0]);
                Assert.Equal("codec: h264", lLines[1]);
            }
            finally
            {
                // Restored in finally so a failed assertion cannot leave other tests writing to
                // the temporary path.
                Logger.LogFilePath = lPrevious;
            }
        }
    }
}
