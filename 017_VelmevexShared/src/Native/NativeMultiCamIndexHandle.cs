/*
 * Owns one pointer to a native multi-cam index wrapper and deletes it when the pointer is
 * replaced, disposed or finalized. Every path goes through Reset, which stores the new pointer and
 * then deletes the old one. Dispose resets to null. The finalizer resets to a sentinel address,
 * which marks the handle as finalized and is never itself deleted.
 */
using System;
using VelmevexShared;

namespace Native
{
    internal partial class NativeMultiCamIndexHandle : IDisposable
    {
        /// <summary>
        /// Sentinel address, set to -1 by the static constructor, that stands for a finalized
        /// handle; Reset never passes it to DeleteMultiCamIndexWrapper.
        /// </summary>
        private static unsafe void* mcFinalizedPtr;
        private unsafe NativeMultiCamIndexWrapper_t* mPtr;

        /// <summary>
        /// The reporter through which the native index asks for raw movie times.
        /// </summary>
        public MultiCamReporter_t mSupport;

        public unsafe NativeMultiCamIndexHandle(NativeMultiCamIndexWrapper_t* aPointer)
        {
            mPtr = aPointer;
        }

        public unsafe void Reset()
        {
            Reset(null);
        }

        /// <summary>
        /// Takes aPointer and deletes the wrapper held before, unless it is the same one.
        /// </summary>
        public unsafe void Reset(NativeMultiCamIndexWrapper_t* aPointer)
        {
            var lOld = mPtr;
            // Resetting to the pointer already held must return here, or the wrapper would be
            // deleted while still stored.
            if (lOld == aPointer)
                return;
            mPtr = aPointer;
            // Null and the sentinel own nothing, so only a real wrapper is deleted; e.g. once the
            // finalizer has stored the sentinel, Reset(p) just stores p and deletes nothing.
            if (lOld != null && lOld != mcFinalizedPtr)
                Module1.DeleteMultiCamIndexWrapper(lOld);
        }

        private void DisposeHandle()
        {
            Reset();
        }

        private unsafe void FinalizeHandle()
        {
            // Deletes the current wrapper just as Dispose does, but leaves the sentinel in mPtr
            // instead of null.
            Reset((NativeMultiCamIndexWrapper_t*)mcFinalizedPtr);
        }

        ~NativeMultiCamIndexHandle()
        {
            Dispose(false);
        }

        #region IDisposable Support
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeHandle();
            }
            else
            {
                FinalizeHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        static unsafe NativeMultiCamIndexHandle()
        {
            mcFinalizedPtr = (void*)-1;
        }
    }
}
