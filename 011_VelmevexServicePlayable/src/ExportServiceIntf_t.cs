/*
 * Contract for export back ends. It covers MP4 export, either from settings (returning a Task) or
 * from a prepared project descriptor. It also covers JPG, GPX telemetry, overlay PNG and
 * still-image exports, plus cancellation, shutdown and a progress reporter.
 */
using VelmevexShared;
using Velmevex.Model;
using Velmevex.Serialization;
using System;
using System.Threading.Tasks;
using MediaFoundation;
using Overlays;
using System.Windows;

namespace Velmevex.Service.Playable
{
    public interface ExportServiceIntf_t
    {
        Task ExportMp4(ExportSettings_t aSettings);
        void ExportMp4(ManagedProjectDescriptor_t aProject);
        void ExportJpg(ExportSettings_t aSettings);
        void ExportTelemetryAsGpx(ManagedProjectDescriptor_t aProject, string aOutputPath);
        void ExportOverlayPngs(ExportSettings_t aSettings);
        string ExportStillImage(StillFrameData_t aStillFrameData, ManagedOverlayDataProvider_t aDataProvider);
        void Cancel();
        void Shutdown();
        void SetProgressReporter(IProgress<ExportProgress_t> aProgress);
    }
}
