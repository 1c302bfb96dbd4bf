namespace Overlays
{
    /// <summary>
    /// The reporter of ShareManager_t (SharingReporter_t on the native side): the native sharing
    /// manager reports finished transfers and its shutdown through it.
    /// </summary>
    public partial class OverlayData_t
    {
        private readonly ShareManager_t.TransferCompletionHandler_t mTransferComplete;
        private readonly ShareManager_t.ShutdownCompletionHandler_t mShutdownComplete;

        internal OverlayData_t(ShareManager_t.TransferCompletionHandler_t aTransferComplete, ShareManager_t.ShutdownCompletionHandler_t aShutdownComplete)
        {
            mTransferComplete = aTransferComplete;
            mShutdownComplete = aShutdownComplete;
        }

        public void ReportTransferComplete(bool aSuccess)
        {
            mTransferComplete(aSuccess);
        }

        public void ReportShutdownComplete()
        {
            mShutdownComplete();
        }
    }
}
