/*
 * A disposable source of the progress callbacks for an export run.
 */
using System;
using System.IO.Pipes;
using Velmevex.Service.Playable;

namespace VelmevexExport
{
    public interface ReporterIntf_t : IDisposable
    {
        IProgress<ExportProgress_t> GetProgressReporter();
    }
}
