using System;

namespace MediaFoundation
{
    public partial class ManagedOverlayExportManager_t
    {
        /// <summary>
        /// Exports the overlays of aProject as PNG files into aOutputFolder; the manager takes the
        /// project and disposes it with itself.
        /// </summary>
        public unsafe ManagedOverlayExportManager_t(ManagedProjectDescriptor_t aProject, string aOutputFolder)
        {
            mManagedProjectDescriptor = aProject;
            mClipMetadatas = aProject.DataProvider != null ? aProject.DataProvider.ClipMetadatas : null;
            mOverlayExportManager = new IOverlayExportManager_t(Native_Methods_t.ConstructOverlayExportManager(aProject.NativeDescriptor(), aOutputFolder, new OverlayExportProgressReporter_t(ReportProgress)));
        }

        private void Cleanup()
        {
            mClipMetadatas = null;
            if (mManagedProjectDescriptor != null)
            {
                mManagedProjectDescriptor.Dispose();
                mManagedProjectDescriptor = null;
            }
        }
    }

    /// <summary>
    /// Owns the native overlay export manager; __MemberSelection gives its pointer.
    /// </summary>
    internal unsafe class IOverlayExportManager_t : IDisposable
    {
        private OverlayExportManager_t* mManager;

        public IOverlayExportManager_t(OverlayExportManager_t* aManager)
        {
            mManager = aManager;
        }

        public OverlayExportManager_t* __MemberSelection()
        {
            return mManager;
        }

        public void Dispose()
        {
            if (mManager != null)
            {
                Native_Methods_t.DestroyOverlayExportManager(mManager);
                mManager = null;
            }
        }
    }

    /// <summary>
    /// Where the native overlay export manager reports its progress.
    /// </summary>
    public class OverlayExportProgressReporter_t
    {
        private readonly Action<double> mReport;

        public OverlayExportProgressReporter_t(Action<double> aReport)
        {
            mReport = aReport;
        }

        public void ReportProgress(double aProgress)
        {
            mReport(aProgress);
        }
    }
}
