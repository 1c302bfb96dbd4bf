/*
 * Runs MP4 export in the current process. The loading service turns settings into a project
 * descriptor, the exporter renders it synchronously, and the output file's metadata is then
 * stamped with the current time. Exporter progress is routed to the current reporter through
 * ReportProgress.
 */
using Velmevex.Service.Serialization;
using Velmevex.Service.Telemetry;
using Velmevex.Shared.Utilities;
using Velmevex.Model;
using Velmevex.Serialization;
using VelmevexShared;
using Dorleren.Media.Metadata;
using System;
using System.Threading.Tasks;
using MediaFoundation;
using Cli.Infrastructure;
using Units;

namespace Velmevex.Service.Playable
{
    public class StandardExportService_t : ExportService_t
    {
        public StandardExportService_t(MfLoadingServiceIntf_t aLoadingService, PathsIntf_t aPaths, Units_t aUnits)
            : base(aLoadingService, aPaths, aUnits)
        {
        }

        public override Task ExportMp4(ExportSettings_t aSettings)
        {
            // Runs to completion on the calling thread and returns an already-completed task, so
            // exceptions surface from this call rather than through the task.
            ExportMp4(mLoadingService.GetProjectDescriptor(aSettings));
            return Task.FromResult(0);
        }

        public override void ExportMp4(ManagedProjectDescriptor_t aProject)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();

            SetProgress(mProgress);

            ReportProgress(mProgress, 0);

            mExporter.ExportVideoProject(aProject);

            TimeSpan theTimeSpan = DateTime.UtcNow - new DateTime(1904, 1, 1);

            // The current UTC time, as whole seconds since the epoch built above and truncated to
            // uint, is written as the file's metadata time.
            VideoMetadata_t.UpdateVideoMetaData(aProject.DestinationFilePath, (uint)theTimeSpan.TotalSeconds);
        }

        public override void SetProgressReporter(IProgress<ExportProgress_t> aProgress)
        {
            mProgress = aProgress;
            SetProgress(mProgress);
        }

        private void SetProgress(IProgress<ExportProgress_t> aProgress)
        {
            ManagedExporter_t.ProgressChanged_t theHandler;
            // Nothing is subscribed when no reporter is set or mExporter is null.
            if (aProgress != null && mExporter != null)
            {
                theHandler = (aProgressPercent) => ReportProgress(aProgress, aProgressPercent);
                mExporter.ProgressChanged += theHandler;
            }
        }
    }
}
