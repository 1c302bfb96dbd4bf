using System;
using System.Collections.Generic;
using Native;

namespace VelmevexShared
{
    public partial class MultiCamIndex_t : IDisposable
    {
        private readonly NativeMultiCamIndexHandle mNativeIndex;
        private MultiCamSupportIntf_t mMultiCamSupport = null;

        public unsafe MultiCamIndex_t(MultiCamSupportIntf_t aMultiCamSupport)
        {
            mMultiCamSupport = aMultiCamSupport;
            var lReporter = new MultiCamReporter_t();
            mNativeIndex = new NativeMultiCamIndexHandle(Module1.NewMultiCamIndexWrapper(lReporter));
            mNativeIndex.mSupport = lReporter;
            lReporter.BuildRawMovieTimesRequested += OnBuildRawMovieTimesRequested;
        }

        /// <summary>
        /// The native index asks for the times of raw movies it does not know yet.
        /// </summary>
        private void OnBuildRawMovieTimesRequested(String aRawMoviesDirPath, List<Guid> aRawMovieGuids)
        {
            if (mMultiCamSupport != null)
            {
                mMultiCamSupport.BuildRawMovieTimes(aRawMoviesDirPath, aRawMovieGuids);
            }
        }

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

        /// <summary>
        /// Called by the native index with its path (a wide string) and its list of raw movie ids.
        /// </summary>
        internal unsafe void ReportBuildRawMovieTimesRequested(std.v* aPath, std.zp* aRawMovieGuids)
        {
            // Short strings sit in the object itself; from a capacity of 8 characters on, its first
            // word points to them. The length is at offset 16, the capacity at 20.
            char* lChars = *(uint*)((byte*)aPath + 20) >= 8u ? (char*)*(int*)aPath : (char*)aPath;
            var lPath = new String(lChars, 0, *(int*)((byte*)aPath + 16));
            var lGuids = new List<Guid>();
            for (var lGuid = (Guid*)*(int*)aRawMovieGuids; lGuid != (Guid*)*((int*)aRawMovieGuids + 1); lGuid++)
            {
                lGuids.Add(*lGuid);
            }
            raise_BuildRawMovieTimesRequested(lPath, lGuids);
        }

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
