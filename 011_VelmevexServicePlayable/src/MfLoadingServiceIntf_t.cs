using System.Collections.Generic;
using Velmevex.Model;
using Velmevex.Shared.Utilities;
using Velmevex.Serialization;
using Velmevex.Service.Serialization;
using MediaFoundation;
using Velmevex.Service.Telemetry;
using Cli.Infrastructure;

namespace Velmevex.Service.Playable
{
    /// <summary>
    /// Interface class for loading a project and providing data to populate a ProjectDescriptor.
    /// </summary>
    public interface MfLoadingServiceIntf_t
    {
        ManagedProjectDescriptor_t GetProjectDescriptor(ExportSettings_t aSettings);
        ManagedProjectDescriptor_t GetProjectDescriptor(IEnumerable<ClipIntf_t> aClips, Project_t aProject, ExportSettings_t aSettings);
    }
}
