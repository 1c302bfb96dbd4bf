using System;
using System.Collections.Generic;
using Overlays;

namespace MediaFoundation
{
    public partial class ManagedOverlayExportManager_t : IDisposable
    {
        private readonly IOverlayExportManager_t mOverlayExportManager;
        private IEnumerable<ManagedClipMetadata_t> mClipMetadatas;
        private ManagedProjectDescriptor_t mManagedProjectDescriptor;

        public delegate void OverlayProgressUpdatedEventHandler_t(double aProgress);
        public event OverlayProgressUpdatedEventHandler_t OverlayProgressUpdated;

        /// <summary>
        /// Exports overlays using the native manager.
        /// </summary>
        /// <param name="aUnits">The units the overlays are exported in.</param>
        public unsafe void Export(Units.Units_t aUnits)
        {
            // The native units of aUnits are passed as an untyped pointer, so the native manager
            // reads them in its own representation.
            Native_Methods_t.ManagedOverlayExportManager_tByRef(mOverlayExportManager.__MemberSelection(), (void*)(aUnits.NativeUnits()));
        }

        /// <summary>
        /// Cancels export.
        /// </summary>
        public unsafe void Cancel()
        {
            Native_Methods_t.ManagedOverlayExportManager_tByRef1(mOverlayExportManager.__MemberSelection());
        }

        private void ReportProgress(double aProgress)
        {
            // Progress is dropped when nobody is subscribed. Handlers run on whichever thread
            // reports the progress.
            if (OverlayProgressUpdated != null)
                OverlayProgressUpdated(aProgress);
        }

        #region IDisposable Members

        /// <summary>
        /// Called by the CLR when an object is garbage collected.  
        /// </summary>
        /// <remarks>
        /// Do not call this method directly.  See <see cref="IDisposable"/>
        /// </remarks>
        /// <param name="aDisposing"><c>True</c> if the object should be disposed.  <c>False</c> otherwise.</param>
        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                try
                {
                    // Cleanup runs before the native manager goes away, and the native manager is
                    // disposed even if Cleanup throws.
                    Cleanup();
                }
                finally
                {
                    mOverlayExportManager.Dispose();
                }
            }
        }
        /// <summary>
        /// Call this method to dispose of an object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
