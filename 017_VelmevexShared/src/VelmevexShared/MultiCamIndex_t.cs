using System;
using System.Collections.Generic;
using Native;

namespace VelmevexShared
{
    public partial class MultiCamIndex_t : IDisposable
    {
        private readonly NativeMultiCamIndexHandle mNativeIndex;
        private MultiCamSupportIntf_t mMultiCamSupport = null;

        private void Release()
        {
            // Unhook the handler before the native index is reset, so the support object stops
            // holding a reference to this instance through its event.
            if (mNativeIndex.mSupport != null)
            {
                mNativeIndex.mSupport.BuildRawMovieTimesRequested -= OnBuildRawMovieTimesRequested;
            }

            mNativeIndex.Reset();
        }

        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                // Because of the finally block, the native handle is disposed even if Release
                // throws.
                try
                {
                    Release();
                }
                finally
                {
                    mNativeIndex.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class MultiCamReporter_t
    {
        public delegate void BuildRawMoviesRequestHandler_t(String aRawMoviesDirPath, List<Guid> aRawMovieGuids);

        public event BuildRawMoviesRequestHandler_t BuildRawMovieTimesRequested;

        protected void raise_BuildRawMovieTimesRequested(String value0, List<Guid> value1)
        {
            // Copying the delegate first keeps a handler removed between the check and the call
            // from causing a null call.
            BuildRawMoviesRequestHandler_t p = BuildRawMovieTimesRequested;
            if (p != null)
            {
                p(value0, value1);
            }
        }
    }
}
