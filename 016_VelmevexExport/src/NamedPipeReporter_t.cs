/*
 * Sends export progress and results to a single client over an outbound, message-mode named pipe,
 * one text line per IpcProtocol message. CreateReporter does not return until a client connects,
 * so every reporter it hands out is already connected. Each write takes a lock on the writer and
 * flushes. This keeps lines from concurrent progress callbacks and final reports from interleaving
 * and sends them without delay.
 */
using MediaFoundation;
using System;
using System.IO;
using System.IO.Pipes;
using System.Threading.Tasks;
using Velmevex.Service.Playable;

namespace VelmevexExport
{
    public sealed class NamedPipeReporter_t : ReporterIntf_t
    {
        public static async Task<NamedPipeReporter_t> CreateReporter(string aPipeName)
        {
            // With the instance limit set to 1, only one server can hold this pipe name at a time.
            var lPipe = new NamedPipeServerStream(aPipeName, PipeDirection.Out, 1, PipeTransmissionMode.Message, PipeOptions.Asynchronous);

            await Task.Factory.FromAsync(lPipe.BeginWaitForConnection, lPipe.EndWaitForConnection, null);

            var lWriter = new StreamWriter(lPipe);

            var lReporter = new NamedPipeReporter_t(lPipe, lWriter);

            return lReporter;
        }

        public void Dispose()
        {
            // The writer is disposed before the pipe it wraps.
            mWriter.Dispose();
            mPipe.Dispose();
        }

        public IProgress<ExportProgress_t> GetProgressReporter()
        {
            // Progress<T> runs the handler on the captured SynchronizationContext, or on the
            // thread pool if there is none, so handlers can overlap with other reports and need
            // the lock.
            return new Progress<ExportProgress_t>(_ =>
            {
                lock (mWriter)
                {
                    mWriter.WriteLine(IpcProtocol.GetProgressMessage((float)_.ExportProgress));
                    mWriter.Flush();
                }
            });
        }

        public void ReportSuccess()
        {
            lock (mWriter)
            {
                mWriter.WriteLine(IpcProtocol.GetSuccessMessage());
                mWriter.Flush();
            }
        }

        public void ReportError(ManagedExportException_t aException)
        {
            lock (mWriter)
            {
                // The exception's failure type chooses the error message; ReportUnknownError uses
                // ManagedVideoResult_t.Fail instead.
                mWriter.WriteLine(IpcProtocol.GetErrorMessage(aException.FailureType()));
                mWriter.Flush();
            }
        }

        public void ReportUnknownError()
        {
            lock (mWriter)
            {
                mWriter.WriteLine(IpcProtocol.GetErrorMessage(ManagedVideoResult_t.Fail));
                mWriter.Flush();
            }
        }

        private NamedPipeReporter_t(NamedPipeServerStream aPipe, StreamWriter aWriter)
        {
            mPipe = aPipe;
            mWriter = aWriter;
        }

        private readonly NamedPipeServerStream mPipe;
        private readonly StreamWriter mWriter;
    }
}
