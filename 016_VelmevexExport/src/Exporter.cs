/*
 * Loads export settings from a serialized file, brings up the shared libraries, and runs an MP4
 * export through the injected export service. Callers must call Initialize first, may replace
 * SettingsPath, then await Export, and finish with Shutdown. Progress flows from the caller's
 * reporter into the export service. The nested Paths_t subclass fills in only the application
 * folder.
 */
using MediaFoundation;
using System;
using System.IO;
using System.Threading.Tasks;
using Velmevex.Serialization;
using Velmevex.Service.Playable;
using Velmevex.Shared.Utilities;
using Assembly = MediaFoundation.Assembly;

namespace VelmevexExport
{
    public sealed class Exporter_t
    {
        /// <summary>
        /// SettingsPath starts from the paths service but stays public, so Main can replace it with
        /// a command-line argument before Export runs.
        /// </summary>
        public Exporter_t(ExportServiceIntf_t aExportService, PathsIntf_t aPaths)
        {
            mExportService = aExportService;
            SettingsPath = aPaths.ExporterSettingsPath();
        }

        /// <summary>
        /// The first initializer that throws stops the sequence, and the exception is reduced to a
        /// false return.
        /// </summary>
        public bool Initialize()
        {
            try
            {
                AppLifeCycle.Assembly.Initialize();
                Assembly.Initialize();
                Overlays.Assembly.Initialize();
                TimeZones.Assembly.Initialize();
                Units.Assembly.Initialize();
                VelmevexShared.Assembly.Initialize();
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The export service is stopped and the Media Foundation logs are reported before the
        /// libraries shut down. The first exception skips all later steps.
        /// </summary>
        public void Shutdown()
        {
            // Don't want any exceptions thrown on an exit
            try
            {
                mExportService.Shutdown();
                MFUtilities_t.ReportMediaFoundationLogs();

                AppLifeCycle.Assembly.Shutdown();
                Assembly.Shutdown();
                Overlays.Assembly.Shutdown();
                TimeZones.Assembly.Shutdown();
                Units.Assembly.Shutdown();
                VelmevexShared.Assembly.Shutdown();
            }
            catch
            { }
        }

        /// <summary>
        /// A false return means only that the settings file could not be read. Export failures come
        /// out as exceptions from the awaited service task instead.
        /// </summary>
        public async Task<bool> Export(ReporterIntf_t aReporter)
        {
            ExportSettings_t lSettings = GetExportSettings(SettingsPath);

            if (lSettings == null)
                return false;

            // Check if extra info output should be enabled.
            Settings_t.VerboseLoggingEnabled(lSettings.ExtraLoggingEnabled);

            // A null reporter is allowed, and then no progress reporter is attached.
            if (aReporter != null)
                mExportService.SetProgressReporter(aReporter.GetProgressReporter());

            // Wait for export to finish.
            await mExportService.ExportMp4(lSettings);

            return true;
        }

        public string SettingsPath;

        /// <summary>
        /// Any read or deserialization exception is swallowed and becomes null, which Export treats
        /// as failure.
        /// </summary>
        private static Velmevex.Serialization.ExportSettings_t GetExportSettings(string aSettingsPath)
        {
            try
            {
                var lSerializer = new Serializer<ExportSettings_t>();

                var lSettings = lSerializer.Read(aSettingsPath);
                return lSettings;
            }
            catch
            {
            }

            return null;
        }

        private readonly ExportServiceIntf_t mExportService;
    }

    internal class Paths_t : Velmevex.Shared.Utilities.Paths_t
    {
        /// <summary>
        /// Sets mAppPath directly to a fixed folder under the user's ApplicationData directory,
        /// without relying on the base class to build it.
        /// </summary>
        public Paths_t()
        {
            // We don't use this one; we only need the actual DB path stuff, so just fill that out directly here.
            mAppPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Dorleren", "VELMEVEX Edit", "Database", "2");
        }

        public override string VelmevexVideosPath()
        {
            throw new NotImplementedException();
        }

        public override string VelmevexStillsPath()
        {
            throw new NotImplementedException();
        }
    }
}
