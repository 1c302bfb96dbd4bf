/*
 * Wraps the two native update pointer types in owning handles. Each handle deletes its pointer
 * through Module1 when Reset replaces it or Dispose clears it. Release gives the pointer up
 * without deleting it, and op_PointerDereference lends it out.
 */
namespace Runtime
{
    using System;

    /// <summary>
    /// Owns a native update manager: Reset deletes the one it held, Release hands it over.
    /// </summary>
    internal unsafe class SoftwareUpdateManagerPtr_t : IDisposable
    {
        private upd.SoftwareUpdateManager_t* mPtr;

        public SoftwareUpdateManagerPtr_t(upd.SoftwareUpdateManager_t* aPtr)
        {
            this.mPtr = aPtr;
        }

        /// <summary>
        /// Lends the pointer while the handle keeps ownership; the result is null after Release or
        /// Dispose.
        /// </summary>
        public static upd.SoftwareUpdateManager_t* op_PointerDereference(SoftwareUpdateManagerPtr_t aHandle)
        {
            return aHandle.mPtr;
        }

        /// <summary>
        /// Clears the field first so a later Reset or Dispose does not delete what the caller now
        /// owns.
        /// </summary>
        public upd.SoftwareUpdateManager_t* Release()
        {
            upd.SoftwareUpdateManager_t* ptr = this.mPtr;
            this.mPtr = null;
            return ptr;
        }

        /// <summary>
        /// Resetting to the pointer already held does nothing; otherwise the old pointer is deleted
        /// and the new one taken, so Reset(null) frees it.
        /// </summary>
        public void Reset(upd.SoftwareUpdateManager_t* aPtr)
        {
            if (aPtr != this.mPtr)
            {
                if (this.mPtr != null)
                {
                    Module1.DeleteSoftwareUpdateManager(this.mPtr);
                }
                this.mPtr = aPtr;
            }
        }

        public void Dispose()
        {
            this.Reset(null);
        }
    }

    /// <summary>
    /// Owns a native update observer, as SoftwareUpdateManagerPtr_t owns a manager.
    /// </summary>
    internal unsafe class SoftwareUpdateObserverPtr_t : IDisposable
    {
        private upd.SoftwareUpdateObserver_t* mPtr;

        public SoftwareUpdateObserverPtr_t(upd.SoftwareUpdateObserver_t* aPtr)
        {
            this.mPtr = aPtr;
        }

        public static upd.SoftwareUpdateObserver_t* op_PointerDereference(SoftwareUpdateObserverPtr_t aHandle)
        {
            return aHandle.mPtr;
        }

        public upd.SoftwareUpdateObserver_t* Release()
        {
            upd.SoftwareUpdateObserver_t* ptr = this.mPtr;
            this.mPtr = null;
            return ptr;
        }

        /// <summary>
        /// Follows the same rules as the manager's Reset, deleting through
        /// DeleteSoftwareUpdateObserver.
        /// </summary>
        public void Reset(upd.SoftwareUpdateObserver_t* aPtr)
        {
            if (aPtr != this.mPtr)
            {
                if (this.mPtr != null)
                {
                    Module1.DeleteSoftwareUpdateObserver(this.mPtr);
                }
                this.mPtr = aPtr;
            }
        }

        public void Dispose()
        {
            this.Reset(null);
        }
    }
}
