using System.Collections.Generic;
using System.Threading;
using MediaFoundation;
using Overlays;
using Velmevex.Model;
using Velmevex.Serialization;
using Velmevex.Serialization.Widget;
using Velmevex.Service.Serialization;
using Velmevex.Service.Telemetry;

namespace Velmevex.Service.Playable
{
    /// <summary>
    /// Loads a project for export: its clips' media from the library, their telemetry and the
    /// project's docks, made into a descriptor through MfConversionService_t.
    /// </summary>
    public class MfLoadingService_t : MfLoadingServiceIntf_t
    {
        public MfLoadingService_t(ConversionServiceIntf_t aConversionService, LoadingServiceIntf_t aLoadingService, TrackManagementServiceIntf_t aTrackManagementService,
            WidgetDockLoadingServiceIntf_t aDockLoadingService, MfConversionService_t aMfConversionService)
        {
            mConversionService = aConversionService;
            mLoadingService = aLoadingService;
            mTrackManagementService = aTrackManagementService;
            mDockLoadingService = aDockLoadingService;
            mMfConversionService = aMfConversionService;
        }

        /// <summary>
        /// The project file the settings name, with its clips' videos and photos from the library.
        /// A project file that cannot be read fails the export.
        /// </summary>
        public ManagedProjectDescriptor_t GetProjectDescriptor(ExportSettings_t aSettings)
        {
            var lProject = new Serializer<Project_t>().Read(aSettings.ProjectFilePath);
            if (lProject == null)
                throw new ManagedExportException_t(ManagedVideoResult_t.Fail);

            var lClips = mConversionService.GetDeserializedProject(lProject).Clips;
            mConversionService.AssociateMediaWithClips(lClips, mLoadingService.GetRawMovies(), mLoadingService.GetPhotos());
            return GetProjectDescriptor(lClips, lProject, aSettings);
        }

        /// <summary>
        /// aClips, with their media, in place of the stored project's clips. The gauge dock is
        /// loaded when the project shows one.
        /// </summary>
        public ManagedProjectDescriptor_t GetProjectDescriptor(IEnumerable<ClipIntf_t> aClips, Project_t aProject, ExportSettings_t aSettings)
        {
            var lProject = mConversionService.GetDeserializedProject(aProject);
            lProject.Clips.Clear();
            foreach (var lClip in aClips)
                lProject.Clips.Add(lClip);

            var lDataProvider = mTrackManagementService.LoadAndCreateDataProvider(lProject.ClipMovieTimes(), CancellationToken.None);
            var lGaugeDock = lProject.CurrentDock.Type == DockType_t.eNone ? null : LoadDock(aProject.WidgetDockFile);
            return mMfConversionService.GetProjectDescriptor(lProject, lDataProvider, LoadDock(aProject.TitleDockFile), lGaugeDock, aSettings);
        }

        private WidgetDockIntf_t LoadDock(string aDockFile)
        {
            return string.IsNullOrEmpty(aDockFile) ? null : mDockLoadingService.LoadDock(aDockFile);
        }

        private readonly ConversionServiceIntf_t mConversionService;
        private readonly LoadingServiceIntf_t mLoadingService;
        private readonly TrackManagementServiceIntf_t mTrackManagementService;
        private readonly WidgetDockLoadingServiceIntf_t mDockLoadingService;
        private readonly MfConversionService_t mMfConversionService;
    }
}
