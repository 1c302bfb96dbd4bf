/*
 * Contract for driving an external export process: building its command-line arguments, writing a
 * settings file, and raising ProgressChanged while listening to a given process.
 */
using System;

namespace Velmevex.Service.Playable
{
    public interface ExportCommunicationServiceIntf_t
    {
        event EventHandler<float> ProgressChanged;
        bool WriteExportSettings(string aSettingsOutputPath, Velmevex.Serialization.ExportSettings_t aSettings);
        string GetExportArgs(Velmevex.Serialization.ExportSettings_t aSettings);
        void BeginListenForEvents(System.Diagnostics.Process aProcess);
        void EndListenForEvents(System.Diagnostics.Process aProcess);
    }
}
