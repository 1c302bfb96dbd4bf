/*
 * Tests the error reporting of Errors against a local ErrorReportReceiver_t. Each test gets its
 * own temporary folder for the log file and the saved reports, and a report URL on a free loopback
 * port. A test logs errors first. It then either drives the fatal-error dialog on an STA thread or
 * sends a report directly. The assertions read back the log file or the reports the receiver
 * saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using AppLifeCycle;
using ErrorReportReceiver;
using Infrastructure.Logging;
using Xunit;

namespace Velmevex.Tests.AppLifeCycle
{
    /// <summary>
    /// Tests that set the static Logger.LogFilePath share this collection, so xUnit does not run
    /// them in parallel and one test cannot swap another's log path mid-run.
    /// </summary>
    [Collection("Logger.LogFilePath")]
    public class ErrorsTests : IDisposable
    {
        private readonly string mFolder = Path.Combine(Path.GetTempPath(), "applifecycle-" + Guid.NewGuid().ToString("N"));
        private readonly ErrorReportReceiver_t mReceiver;

        public ErrorsTests()
        {
            Logger.LogFilePath = Path.Combine(mFolder, "program.log");
            // Listening on port 0 lets the system pick a free port, which is read back and
            // released so the receiver can listen at that URL.
            var lFree = new TcpListener(IPAddress.Loopback, 0);
            lFree.Start();
            ErrorManager_t.ReportUrl = "http://127.0.0.1:" + ((IPEndPoint)lFree.LocalEndpoint).Port + "/";
            lFree.Stop();
            mReceiver = new ErrorReportReceiver_t(ErrorManager_t.ReportUrl, Path.Combine(mFolder, "reports"));
        }

        public void Dispose()
        {
            mReceiver.Dispose();
            // Deleting recursively removes the log file and every saved report along with the
            // folder.
            Directory.Delete(mFolder, true);
        }

        private string[] Reports()
        {
            // Returns each report the receiver saved, as text; the tests count them with
            // Assert.Single or Assert.Empty.
            return Directory.GetFiles(Path.Combine(mFolder, "reports")).Select(File.ReadAllText).ToArray();
        }

        /// <summary>
        /// Opens the dialog through Errors on an STA thread, types into it, clicks aButton and
        /// returns the problem text it showed.
        /// </summary>
        private static string OnDialog(string aButton)
        {
            string lShown = null;
            Exception lError = null;
            // WinForms dialogs need a single-threaded apartment, so the dialog is opened on a
            // thread of its own rather than on the test thread.
            var lThread = new Thread(() =>
            {
                EventHandler lIdle = null;
                // Application.Idle fires on this thread only while it pumps messages, so this
                // handler runs from inside DisplayErrorAndReportLog and returns until the dialog
                // form exists.
                lIdle = (s, e) =>
                {
                    Form lDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "FatalErrorDialog_t");
                    if (lDialog == null)
                        return;
                    // Unsubscribing before acting keeps later idle events from filling in and
                    // clicking a second time.
                    Application.Idle -= lIdle;
                    lShown = lDialog.Controls.Find("mProblemTextBox", true)[0].Text;
                    lDialog.Controls.Find("mEmailTextBox", true)[0].Text = "me@example.org";
                    lDialog.Controls.Find("mProblemDescriptionTxtBox", true)[0].Text = "exporting a clip";
                    ((Button)lDialog.Controls.Find(aButton, true)[0]).PerformClick();
                };
                Application.Idle += lIdle;
                // An exception on this thread would not fail the test, so it is kept and asserted
                // on the test thread after Join.
                try { Errors.DisplayErrorAndReportLog(); } catch (Exception e) { lError = e; }
            });
            lThread.SetApartmentState(ApartmentState.STA);
            lThread.Start();
            // The timeout turns a dialog that never appears into a failed test instead of a hung
            // run.
            Assert.True(lThread.Join(TimeSpan.FromSeconds(60)));
            Assert.Null(lError);
            return lShown;
        }

        private class Provider_t : ErrorTextProviderIntf_t
        {
            /// <summary>
            /// This text must reach both the dialog's problem text and the report that is sent.
            /// </summary>
            public string GetErrorText() { return "clip 3 of holiday.vmx"; }
        }

        [Fact]
        public void LogErrorAndLogNonFatalErrorWriteToTheLogFile()
        {
            Errors.LogError(new InvalidOperationException("disk full"));
            Errors.LogNonFatalError(new TimeoutException("slow card"), "Reading the card");

            string lLog = File.ReadAllText(Logger.LogFilePath);
            Assert.Contains("Error: System.InvalidOperationException: disk full", lLog);
            Assert.Contains("Non-fatal error: Reading the card: System.TimeoutException: slow card", lLog);
        }

        [Fact]
        public void SendOnTheDialogReportsTheLogWithTheUsersEmailAndDescription()
        {
            Errors.AddErrorTextProvider(new Provider_t());
            Errors.LogError(new InvalidOperationException("codec missing"));

            string lShown = OnDialog("mSendButton");

            Assert.Contains("codec missing", lShown);
            Assert.Contains("clip 3 of holiday.vmx", lShown);
            string lReport = Assert.Single(Reports());
            Assert.Contains("E-mail: me@example.org", lReport);
            Assert.Contains("Description: exporting a clip", lReport);
            Assert.Contains("clip 3 of holiday.vmx", lReport);
            Assert.Contains("Log:", lReport);
        }

        [Fact]
        public void DontSendReportsNothing()
        {
            Errors.LogError(new InvalidOperationException("codec missing"));
            OnDialog("mNotSendButton");
            Assert.Empty(Reports());
        }

        [Fact]
        public void ReportErrorLogReportsTheLogAndAdditionalDataWithoutADialog()
        {
            Errors.LogNonFatalError(new TimeoutException("slow card"), "Reading the card");
            Errors.ReportAdditionalData("project: holiday.vmx");

            Errors.ReportErrorLog();

            string lReport = Assert.Single(Reports());
            Assert.Contains("project: holiday.vmx", lReport);
            Assert.Contains("Reading the card: System.TimeoutException: slow card", lReport);
        }

        [Fact]
        public void AReportThatCannotBeSentIsNotedInTheLog()
        {
            // Disposing the receiver first leaves nothing listening at ReportUrl, so the send
            // fails and the failure has to show up in the log file.
            mReceiver.Dispose();
            Errors.ReportLogWithoutDisplay();
            Assert.Contains("The error report could not be sent", File.ReadAllText(Logger.LogFilePath));
        }
    }
}
