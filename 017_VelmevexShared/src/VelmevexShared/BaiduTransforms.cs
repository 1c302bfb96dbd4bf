/*
 * Converts coordinates through a native Baidu geo converter. A native listener built around the
 * managed HandleLatLonReady callback is handed to the converter. Each callback result completes
 * the pending single-position task source, if one is set. Dispose releases the converter before
 * the listener it depends on.
 */
using Native;
using System;
using System.Threading.Tasks;

namespace VelmevexShared
{
    public class BaiduTransforms : IDisposable
    {
        private readonly NativeBaiduListenerWrapper_t mNativeBaiduListener;
        private readonly NativeBaiduGeoConvWrapper_t mBaiduGeoConverter;

        public BaiduTransforms()
        {
            mNativeBaiduListener = new NativeBaiduListenerWrapper_t(new ManagedBaiduListener_t(HandleLatLonReady));
            mBaiduGeoConverter = new NativeBaiduGeoConvWrapper_t(mNativeBaiduListener);
        }

        /// <summary>
        /// Pending single-position request. HandleLatLonReady sets its result once and then clears
        /// the field, so a later callback finds null and is ignored.
        /// </summary>
        private TaskCompletionSource<Tuple<double, double>> mSinglePositionCompletionSource;
        private TaskCompletionSource<Tuple<string, string>> mWholeTrackCompletionSource;
        private TaskCompletionSource<Tuple<string, string>> mTrackSegmentCompletionSource;

        private void HandleLatLonReady(double aLat, double aLon)
        {
            // The field is copied into a local before the null check and SetResult, so the checked
            // source and the completed source are the same object.
            var sourceSinglePosition = mSinglePositionCompletionSource;
            if (sourceSinglePosition != null)
            {
                sourceSinglePosition.SetResult(Tuple.Create(aLat, aLon));
                mSinglePositionCompletionSource = null;
            }
        }

        #region IDisposable Support
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block disposes the listener even if disposing the converter
                    // throws.
                    mBaiduGeoConverter.Dispose();
                }
                finally
                {
                    mNativeBaiduListener.Dispose();
                }

            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
