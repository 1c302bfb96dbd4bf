/*
 * Runs MP4 export in a separate VelmevexExport.exe process and turns that process's exit into a
 * Task. ExportMp4 kills leftover processes of that name and starts a new one with arguments from
 * the communication service. The task is completed from the Exited handler, while Cancel kills the
 * running process and flags the result as a user cancellation. mProcessLock guards mExportProcess
 * and mCanceled between these calls and the Exited handler. Progress floats from the communication
 * service are forwarded through ReportProgress.
 */
using Velmevex.Service.Serialization;
using Velmevex.Service.Telemetry;
using Velmevex.Shared.Utilities;
using Velmevex.Model;
using Velmevex.Serialization;
using VelmevexShared;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using MediaFoundation;
using Cli.Infrastructure;
using Units;

namespace Velmevex.Service.Playable
{
    public class NewProcessExportService_t : ExportService_t
    {
        public NewProcessExportService_t(MfLoadingServiceIntf_t aLoadingService, ExportCommunicationServiceIntf_t aCommunicationService, PathsIntf_t aPaths, Units_t aUnits)
            : base(aLoadingService, aPaths, aUnits)
        {
            mCommunicationService = aCommunicationService;
            // The lambda reads mProgress each time the event fires, so a reporter set after
            // construction still receives progress.
            mCommunicationService.ProgressChanged += (aSender, aProgress) => ReportProgress(mProgress, aProgress);
        }

        public override Task ExportMp4(ExportSettings_t aSettings)
        {
            // Completed only from the Exited handler below; the TrySet* calls ignore any second
            // completion attempt instead of throwing.
            var theTcs = new TaskCompletionSource<int>();
            lock (mProcessLock)
            {
                mExportProcess = null;
                // Every running process with this name is killed and awaited, including ones this
                // instance did not start; failures such as a process that has already exited are
                // swallowed.
                foreach (var theProcess in Process.GetProcessesByName("VelmevexExport"))
                {
                    try
                    {
                        theProcess.Kill();
                        theProcess.WaitForExit();
                    }
                    catch
                    {
                    }
                }

                mExportProcess = new Process();
                mExportProcess.StartInfo.FileName = "VelmevexExport.exe";
                mExportProcess.StartInfo.RedirectStandardOutput = true;
                mExportProcess.StartInfo.UseShellExecute = false;
                // Without EnableRaisingEvents the Exited handler never runs and the returned task
                // never completes.
                mExportProcess.EnableRaisingEvents = true;
                mExportProcess.StartInfo.Arguments = mCommunicationService.GetExportArgs(aSettings);
                mExportProcess.Exited += (aSender, aArgs) =>
                {
                    int theExitCode;
                    lock (mProcessLock)
                    {
                        var theExitedProcess = (Process)aSender;
                        mCommunicationService.EndListenForEvents(theExitedProcess);
                        theExitCode = theExitedProcess.ExitCode;
                        // The field is cleared only if it still refers to this process, so a
                        // process started by a later ExportMp4 call is not lost.
                        if (mExportProcess == theExitedProcess)
                        {
                            mExportProcess = null;
                        }
                    }

                    if (theExitCode != 0)
                    {
                        if (mCanceled)
                        {
                            theTcs.TrySetException(new ManagedExportException_t(ManagedVideoResult_t.VideoExportUserCancelledError));
                        }
                        else
                        {
                            // Exit codes inside the VideoExportFirstHResultCode to
                            // VideoExportLastHResultCode range map to ManagedVideoResult_t values;
                            // any other non-zero code is wrapped as a raw integer.
                            if (theExitCode >= (int)ManagedVideoResult_t.VideoExportFirstHResultCode && theExitCode <= (int)ManagedVideoResult_t.VideoExportLastHResultCode)
                            {
                                theTcs.TrySetException(new ManagedExportException_t((ManagedVideoResult_t)theExitCode));
                            }
                            else
                            {
                                theTcs.TrySetException(new ManagedExportException_t(theExitCode));
                            }
                        }
                    }
                    else
                    {
                        theTcs.TrySetResult(0);
                    }
                };
                mCanceled = false;
                ReportProgress(mProgress, 0.0);
                // Listening is set up before Start, and BeginOutputReadLine comes after it,
                // because Process only allows asynchronous output reading on a started process
                // with redirected output.
                mCommunicationService.BeginListenForEvents(mExportProcess);
                mExportProcess.Start();
                mExportProcess.BeginOutputReadLine();
            }
            return theTcs.Task;
        }

        public override void ExportMp4(ManagedProjectDescriptor_t aProject)
        {
            // Only the settings-based overload works in this service.
            throw new NotSupportedException();
        }

        public override void Cancel()
        {
            base.Cancel();
            lock (mProcessLock)
            {
                if (mExportProcess != null)
                {
                    // Set under the lock before killing, so the Exited handler reports the
                    // resulting non-zero exit as VideoExportUserCancelledError; Kill failures,
                    // such as a process that already exited, are ignored.
                    mCanceled = true;
                    try
                    {
                        mExportProcess.Kill();
                    }
                    catch
                    {
                    }
                }
            }
        }

        readonly object mProcessLock = new object();
        private bool mCanceled;
        private ExportCommunicationServiceIntf_t mCommunicationService;
        private Process mExportProcess;
    }
}
