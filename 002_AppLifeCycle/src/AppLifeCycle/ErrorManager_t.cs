/*
 * Collects the program's error handling in one lazily created object. Fatal errors go to the log
 * and to an in-memory problem text; non-fatal ones go to the log alone. The problem text, with the
 * lines from registered text providers, is what the fatal-error dialog shows and what a report
 * sends, followed by the additional data and the whole log file. Native callers pass file names
 * and messages as null-terminated byte strings, which At turns into a "file(line): " prefix. Each
 * report call posts once, and a failed post is written back to the log as a non-fatal error.
 */
namespace AppLifeCycle
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;
    using Infrastructure.Logging;
    using msclr;

    /// <summary>
    /// Writes errors to the program's log file, shows the fatal-error dialog and reports the log
    /// to the error-report server. Errors reaches it through ErrorHandlerModule, the native side
    /// as Instance: one object.
    /// </summary>
    internal class ErrorManager_t
    {
        /// <summary>
        /// Guards the creation of mInstance in Instance.
        /// </summary>
        private static readonly Object mSyncLock = new Object();
        private static ErrorManager_t mInstance = null;

        /// <summary>
        /// Where reports go: the ErrorReportUrl setting of the program's configuration.
        /// </summary>
        internal static string ReportUrl = ConfigurationManager.AppSettings["ErrorReportUrl"];

        /// <summary>
        /// Asked for their text each time ProblemText is built, in the order they were added, so
        /// the dialog and a report carry what they return at that moment; a provider added twice is
        /// asked twice.
        /// </summary>
        private readonly List<ErrorTextProviderIntf_t> mErrorTextProviders = new List<ErrorTextProviderIntf_t>();
        /// <summary>
        /// Filled by ReportAdditionalData; it goes into the report but not into the dialog's
        /// problem text.
        /// </summary>
        private readonly StringBuilder mAdditionalData = new StringBuilder();
        /// <summary>
        /// Holds fatal errors alone; it grows for the life of the process and nothing here clears
        /// it.
        /// </summary>
        private readonly StringBuilder mProblemText = new StringBuilder();

        public static ErrorManager_t Instance
        {
            get
            {
                // The first check skips the lock once the object exists; the second, made under
                // the lock, stops two threads that both saw null from each making an object.
                if (null == mInstance)
                {
                    // The lock on mSyncLock is held until the using block ends and @lock is
                    // disposed.
                    using (@lock alock = new @lock(mSyncLock))
                    {
                        if (null == mInstance)
                        {
                            mInstance = new ErrorManager_t();
                        }
                    }
                }

                return mInstance;
            }
        }

        public void LogError()
        {
            LogError("Unknown error");
        }

        public void LogError(Exception aException)
        {
            // ToString carries the exception's type, message, inner exceptions and stack trace
            // into the log and the problem text.
            LogError(aException.ToString());
        }

        public unsafe void LogError(sbyte* aFileName, ushort aLineNumber, sbyte* aWhat)
        {
            LogError(At(aFileName, aLineNumber) + new string(aWhat));
        }

        public unsafe void LogError(sbyte* aFileName, ushort aLineNumber, Windows2.StructuredException_t* aException)
        {
            // The native side turns the structured exception into a wide string, which is copied
            // before use.
            LogError(At(aFileName, aLineNumber) + new string(Module1.DescribeStructuredException(aException)));
        }

        public unsafe void LogError(@base.except.Exception_t* aException)
        {
            LogError(new string(Module1.DescribeException(aException)));
        }

        /// <summary>
        /// Writes to the caller's log file instead of the program's.
        /// </summary>
        public void LogSimpleNonFatalError(Exception aException, string aDescription, string aLogFileName, string aLogFilePath)
        {
            // File.AppendAllText creates the file when it is missing but not its folder; the
            // newline is added here because Line adds none.
            File.AppendAllText(Path.Combine(aLogFilePath, aLogFileName), Line("Non-fatal error", aDescription + ": " + aException) + Environment.NewLine);
        }

        public unsafe void LogNonFatalError(@base.except.Exception_t* aException, sbyte* aFileName, ushort aLineNumber)
        {
            LogNonFatalError(At(aFileName, aLineNumber) + new string(Module1.DescribeException(aException)));
        }

        public unsafe void LogNonFatalError(string aDescription, sbyte* aFileName, ushort aLineNumber)
        {
            LogNonFatalError(At(aFileName, aLineNumber) + aDescription);
        }

        public void LogNonFatalError(Exception aException, string aDescription)
        {
            // Example: ("Save failed", ex) logs "Save failed: " followed by ex.ToString().
            LogNonFatalError(aDescription + ": " + aException);
        }

        public unsafe void LogNonFatalError(Exception aException, sbyte* aFileName, ushort aLineNumber)
        {
            LogNonFatalError(At(aFileName, aLineNumber) + aException);
        }

        /// <summary>
        /// Send reports the log with what the user typed; Don't send reports nothing.
        /// </summary>
        public void DisplayErrorAndReportLog()
        {
            // The using block disposes the dialog after its fields are read, whichever button
            // closed it.
            using (FatalErrorDialog_t dialog = new FatalErrorDialog_t())
            {
                // Set before ShowDialog so the dialog opens with the problem text plus the
                // provider lines.
                dialog.ProblemText = ProblemText();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // E-mail and description are read from the closed dialog before it is
                    // disposed.
                    ReportLog(dialog.UserEmail, dialog.UserDescription);
                }
            }
        }

        public void ReportLogWithoutDisplay()
        {
            // Sends the report with empty e-mail and description lines, without asking the user.
            ReportLog(string.Empty, string.Empty);
        }

        public void ReportErrorLog()
        {
            // Sends the same report as ReportLogWithoutDisplay.
            ReportLog(string.Empty, string.Empty);
        }

        public void AddErrorTextProvider(ErrorTextProviderIntf_t aTextProvider)
        {
            mErrorTextProviders.Add(aTextProvider);
        }

        public void ReportAdditionalData(string aData)
        {
            // Each call adds one line, and the whole set goes with every later report.
            mAdditionalData.AppendLine(aData);
        }

        /// <summary>
        /// A fatal error also becomes part of the problem text that the dialog and the report show.
        /// </summary>
        private void LogError(string aText)
        {
            // Kept in memory as well as in the log, so the dialog can show it without reading the
            // log.
            mProblemText.AppendLine(aText);
            Logger.WriteLine(Line("Error", aText));
        }

        private static void LogNonFatalError(string aText)
        {
            // Static because it uses no per-instance state; unlike LogError, it leaves the problem
            // text alone.
            Logger.WriteLine(Line("Non-fatal error", aText));
        }

        private static unsafe string At(sbyte* aFileName, ushort aLineNumber)
        {
            return new string(aFileName) + "(" + aLineNumber + "): ";
        }

        private static string Line(string aKind, string aText)
        {
            // Gives a local timestamp to the millisecond, in year-month-day and 24-hour form, then
            // the kind, such as Error or Non-fatal error, a colon and the text.
            return string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}: {2}", DateTime.Now, aKind, aText);
        }

        private string ProblemText()
        {
            // Works on a copy so the provider lines go into it and not into mProblemText; calling
            // this twice does not repeat them.
            StringBuilder text = new StringBuilder(mProblemText.ToString());
            foreach (ErrorTextProviderIntf_t provider in mErrorTextProviders)
            {
                // AppendLine puts each provider's text on a line of its own.
                text.AppendLine(provider.GetErrorText());
            }
            return text.ToString();
        }

        /// <summary>
        /// Sends the problem text, the additional data and the log file; a report that cannot be
        /// sent is noted in the log.
        /// </summary>
        private void ReportLog(string aEmail, string aDescription)
        {
            StringBuilder report = new StringBuilder();
            report.AppendLine("E-mail: " + aEmail);
            report.AppendLine("Description: " + aDescription);
            // The problem lines already end in newlines, so the next section header starts on a
            // new line.
            report.AppendLine("Problem:").Append(ProblemText());
            report.AppendLine("Additional data:").Append(mAdditionalData);
            report.AppendLine("Log:");
            // A missing log file leaves the Log section empty; an existing one is read in full.
            if (File.Exists(Logger.LogFilePath))
            {
                report.Append(File.ReadAllText(Logger.LogFilePath));
            }

            try
            {
                using (WebClient client = new WebClient())
                {
                    // The body is sent as UTF-8.
                    client.Encoding = Encoding.UTF8;
                    // UploadString posts the whole report to ReportUrl as one body; a null or
                    // unreachable address throws here.
                    client.UploadString(ReportUrl, report.ToString());
                }
            }
            catch (Exception exception)
            {
                // Logged as non-fatal, so this failure does not enter the problem text of a later
                // report.
                LogNonFatalError(exception, "The error report could not be sent");
            }
        }
    }
}
