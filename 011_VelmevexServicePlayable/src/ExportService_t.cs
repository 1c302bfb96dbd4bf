using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using System.Xml;
using MediaFoundation;
using Overlays;
using Units;
using Velmevex.Serialization;
using Velmevex.Shared.Utilities;

namespace Velmevex.Service.Playable
{
    /// <summary>
    /// What both export services share: the exporter in this process, the loading of a project
    /// for export, and the progress reporter, which gets percentages from 0 to 100.
    /// </summary>
    public abstract class ExportService_t : ExportServiceIntf_t
    {
        protected ExportService_t(MfLoadingServiceIntf_t aLoadingService, PathsIntf_t aPaths, Units_t aUnits)
        {
            mLoadingService = aLoadingService;
            mPaths = aPaths;
            mUnits = aUnits;
        }

        public abstract Task ExportMp4(ExportSettings_t aSettings);
        public abstract void ExportMp4(ManagedProjectDescriptor_t aProject);

        /// <summary>
        /// The first frame of the settings' project, as a JPEG image at the settings' size.
        /// </summary>
        public virtual void ExportJpg(ExportSettings_t aSettings)
        {
            using (var lProject = mLoadingService.GetProjectDescriptor(aSettings))
            {
                mExporter.ExportFirstFrame(lProject);
            }
        }

        /// <summary>
        /// The project's positions, one a second of the movie, as a GPX track.
        /// </summary>
        public virtual void ExportTelemetryAsGpx(ManagedProjectDescriptor_t aProject, string aOutputPath)
        {
            using (var lWriter = XmlWriter.Create(aOutputPath, new XmlWriterSettings { Indent = true }))
            {
                lWriter.WriteStartElement("gpx", "http://www.topografix.com/GPX/1/1");
                lWriter.WriteAttributeString("version", "1.1");
                lWriter.WriteAttributeString("creator", "VELMEVEX");
                lWriter.WriteStartElement("trk");
                lWriter.WriteStartElement("trkseg");
                for (var lTime = TimeSpan.Zero; aProject.DataProvider != null && lTime.TotalSeconds <= aProject.Duration(); lTime += TimeSpan.FromSeconds(1))
                {
                    var lPosition = aProject.DataProvider.PositionAt(lTime);
                    if (lPosition == null)
                        continue;
                    lWriter.WriteStartElement("trkpt");
                    lWriter.WriteAttributeString("lat", lPosition.Item1.ToString(CultureInfo.InvariantCulture));
                    lWriter.WriteAttributeString("lon", lPosition.Item2.ToString(CultureInfo.InvariantCulture));
                    var lElevation = aProject.DataProvider.ElevationAt(lTime);
                    if (lElevation != null)
                        lWriter.WriteElementString("ele", lElevation.Value.ToString(CultureInfo.InvariantCulture));
                    lWriter.WriteEndElement();
                }
                lWriter.WriteEndDocument();
            }
        }

        /// <summary>
        /// The project's overlays, frame by frame, as PNG images in the settings' output folder.
        /// </summary>
        public virtual void ExportOverlayPngs(ExportSettings_t aSettings)
        {
            using (var lManager = new ManagedOverlayExportManager_t(mLoadingService.GetProjectDescriptor(aSettings), aSettings.OutputFilePath))
            {
                lManager.OverlayProgressUpdated += aProgress => ReportProgress(mProgress, aProgress);
                mOverlayExportManager = lManager;
                try
                {
                    lManager.Export(mUnits);
                }
                finally
                {
                    mOverlayExportManager = null;
                }
            }
        }

        /// <summary>
        /// Saves the frame as a JPEG image in the photos folder and gives its path.
        /// </summary>
        public virtual string ExportStillImage(StillFrameData_t aStillFrameData, ManagedOverlayDataProvider_t aDataProvider)
        {
            var lPath = Path.Combine(mPaths.PhotosFolderPath(), Guid.NewGuid() + ".jpg");
            var lEncoder = new JpegBitmapEncoder();
            lEncoder.Frames.Add(BitmapFrame.Create(aStillFrameData.BitmapSource));
            using (var lStream = File.Create(lPath))
            {
                lEncoder.Save(lStream);
            }
            return lPath;
        }

        public virtual void Cancel()
        {
            if (mExporter != null)
                mExporter.CancelExport();
            var lManager = mOverlayExportManager;
            if (lManager != null)
                lManager.Cancel();
        }

        /// <summary>
        /// Releases the exporter; the service exports no more after this.
        /// </summary>
        public virtual void Shutdown()
        {
            if (mExporter != null)
            {
                mExporter.Dispose();
                mExporter = null;
            }
        }

        public virtual void SetProgressReporter(IProgress<ExportProgress_t> aProgress)
        {
            mProgress = aProgress;
        }

        protected static void ReportProgress(IProgress<ExportProgress_t> aProgress, double aPercent)
        {
            if (aProgress != null)
                aProgress.Report(new ExportProgress_t(aPercent));
        }

        protected readonly MfLoadingServiceIntf_t mLoadingService;
        protected readonly PathsIntf_t mPaths;
        protected readonly Units_t mUnits;
        protected ManagedExporter_t mExporter = new ManagedExporter_t();
        protected IProgress<ExportProgress_t> mProgress;
        private volatile ManagedOverlayExportManager_t mOverlayExportManager;
    }

    public class ExportProgress_t
    {
        public ExportProgress_t(double aExportProgress)
        {
            ExportProgress = aExportProgress;
        }

        /// <summary>
        /// Percent done, from 0 to 100.
        /// </summary>
        public double ExportProgress { get; private set; }
    }
}
