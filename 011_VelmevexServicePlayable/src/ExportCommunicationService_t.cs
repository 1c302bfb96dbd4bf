using System;
using System.Diagnostics;
using System.IO;
using Velmevex.Serialization;
using Velmevex.Shared.Utilities;

namespace Velmevex.Service.Playable
{
    /// <summary>
    /// Hands the export program its settings in the exporter's settings file and turns the
    /// progress lines it writes (IpcProtocol) into ProgressChanged.
    /// </summary>
    public class ExportCommunicationService_t : ExportCommunicationServiceIntf_t
    {
        public ExportCommunicationService_t(PathsIntf_t aPaths)
        {
            mPaths = aPaths;
        }

        public event EventHandler<float> ProgressChanged;

        public bool WriteExportSettings(string aSettingsOutputPath, ExportSettings_t aSettings)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(aSettingsOutputPath)));
            return new Serializer<ExportSettings_t>().Write(aSettings, aSettingsOutputPath);
        }

        /// <summary>
        /// Writes the settings to the exporter's settings file and gives that file's path, quoted,
        /// as the export program's argument.
        /// </summary>
        public string GetExportArgs(ExportSettings_t aSettings)
        {
            var lPath = mPaths.ExporterSettingsPath();
            WriteExportSettings(lPath, aSettings);
            return "\"" + lPath + "\"";
        }

        public void BeginListenForEvents(Process aProcess)
        {
            aProcess.OutputDataReceived += OnOutputDataReceived;
        }

        public void EndListenForEvents(Process aProcess)
        {
            aProcess.OutputDataReceived -= OnOutputDataReceived;
        }

        private void OnOutputDataReceived(object aSender, DataReceivedEventArgs aArgs)
        {
            float lProgress;
            if (IpcProtocol.TryGetProgress(aArgs.Data, out lProgress) && ProgressChanged != null)
                ProgressChanged(this, lProgress);
        }

        private readonly PathsIntf_t mPaths;
    }
}
