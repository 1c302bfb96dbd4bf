/*
 * A console entry point that runs one export and turns the outcome into an exit code. It gets
 * Exporter_t from the service locator, initializes it, and takes an optional settings path from
 * the first argument. It then blocks on Export while progress lines print to the console. Exit
 * codes are -2 when initialization fails, the exception's failure type when the export throws, and
 * 0 when Export completes.
 */
using MediaFoundation;
using System;
using System.IO.Pipes;
using Velmevex.Service.Playable;

namespace VelmevexExport
{
    public sealed class CommandLineReporter_t : ReporterIntf_t
    {
        public CommandLineReporter_t()
        {
        }

        public void Dispose()
        {
            // Nothing to do
        }

        public IProgress<ExportProgress_t> GetProgressReporter()
        {
            return new Progress<ExportProgress_t>(_ =>
            {
                // Progress callbacks can run on thread-pool threads, so console writes are
                // serialized on a private lock object.
                lock (mWriterMutex)
                {
                    Console.WriteLine(IpcProtocol.GetProgressMessage((float)_.ExportProgress));
                }
            });
        }

        private object mWriterMutex = new object();
    }

    static class Export
    {
        private static int Main(string[] aArgs)
        {
            Exporter_t lExporter = ServiceLocator_t.GetService<Exporter_t>();

            if (!lExporter.Initialize())
                return -2;

            if (aArgs.Length > 0)
                lExporter.SettingsPath = aArgs[0];

            CommandLineReporter_t lReporter = new CommandLineReporter_t();

            try
            {
                // Wait() wraps exceptions from the task in AggregateException, so failures usually
                // reach the second catch rather than the first.
                lExporter.Export(lReporter).Wait();
            }
            catch (ManagedExportException_t lException)
            {
                return (int)lException.FailureType();
            }
            catch (AggregateException lAggregateException)
            {
                if (lAggregateException.InnerException is ManagedExportException_t)
                {
                    var lInnerException = lAggregateException.InnerException as ManagedExportException_t;
                    lInnerException.FailureType();
                    return (int)lInnerException.FailureType();
                }

                // Any other aggregate failure is rethrown and ends the process with an unhandled
                // exception, after the finally block runs.
                throw;
            }
            finally
            {
                // This runs on every path out of the try, including the returns inside the catch
                // blocks. It does not run on the -2 return, which happens before the try.
                lReporter.Dispose();
                lExporter.Shutdown();
            }

            return 0;
        }
    }
}
