using System;
using Infrastructure.Logging;

namespace MediaFoundation
{
    /// <summary>
    /// Starts Media Foundation for a program, as the native StartMediaFoundation does, and stops
    /// it again; players and exporters must be gone before Shutdown.
    /// </summary>
    public static class Assembly
    {
        public static void Initialize()
        {
            Video_Editing.Native_Methods_t.StartMediaFoundation();
        }

        public static void Shutdown()
        {
            Video_Editing.Native_Methods_t.StopMediaFoundation();
        }
    }

    public static class Settings_t
    {
        /// <summary>
        /// Turns the video pipeline's detailed logging on or off.
        /// </summary>
        public static void VerboseLoggingEnabled(bool aEnabled)
        {
            Video_Editing.Native_Methods_t.SetVerboseLogging(aEnabled);
        }
    }

    public static class MFUtilities_t
    {
        private static bool mErrorsReported;

        /// <summary>
        /// Called when the video pipeline has failed, so that its log is reported.
        /// </summary>
        public static void ErrorsReported()
        {
            mErrorsReported = true;
        }

        /// <summary>
        /// Writes the video pipeline's log to the program's log once it has failed.
        /// </summary>
        public static void ReportMediaFoundationLogs()
        {
            if (mErrorsReported)
            {
                Logger.WriteLine("Media Foundation log:" + Environment.NewLine + Video_Editing.Native_Methods_t.MediaFoundationLog());
                mErrorsReported = false;
            }
        }
    }
}
