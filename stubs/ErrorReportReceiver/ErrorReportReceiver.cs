// Stands in for the error-report server, which cannot be had here. AppLifeCycle's ErrorManager_t
// posts each report to the address its ErrorReportUrl setting names; this receiver listens at such
// an address on this machine and keeps every report it takes as a file in the folder it is given.
// Run: ErrorReportReceiver.exe http://127.0.0.1:8765/ FOLDER (the desktop program's ErrorReportUrl)
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace ErrorReportReceiver
{
    public sealed class ErrorReportReceiver_t : IDisposable
    {
        private readonly HttpListener mListener = new HttpListener();
        private readonly string mFolder;
        private int mCount;

        public ErrorReportReceiver_t(string aUrl, string aFolder)
        {
            mFolder = aFolder;
            Directory.CreateDirectory(aFolder);
            // New reports are numbered after those already in the folder.
            foreach (string file in Directory.GetFiles(aFolder, "report-*.txt"))
            {
                int number;
                if (int.TryParse(Path.GetFileNameWithoutExtension(file).Substring("report-".Length), out number))
                {
                    mCount = Math.Max(mCount, number);
                }
            }
            mListener.Prefixes.Add(aUrl);
            mListener.Start();
            mListener.BeginGetContext(OnRequest, null);
        }

        /// <summary>
        /// The report is on disk before the sender gets its answer.
        /// </summary>
        private void OnRequest(IAsyncResult aResult)
        {
            HttpListenerContext context;
            try
            {
                context = mListener.EndGetContext(aResult);
            }
            catch (Exception)
            {
                return; // closed
            }
            mListener.BeginGetContext(OnRequest, null);
            string path = Path.Combine(mFolder, "report-" + Interlocked.Increment(ref mCount) + ".txt");
            using (FileStream file = File.Create(path))
            {
                context.Request.InputStream.CopyTo(file);
            }
            context.Response.Close();
        }

        public void Dispose()
        {
            mListener.Close();
        }

        public static void Main(string[] aArgs)
        {
            using (new ErrorReportReceiver_t(aArgs[0], aArgs[1]))
            {
                Console.WriteLine("Keeping error reports in " + aArgs[1] + " until the process is ended.");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
