namespace Runtime
{
    internal unsafe partial class NativeLogFileHandle
    {
        private void nat_Dispose()
        {
            this.Reset(null);
        }

        /// <summary>
        /// The finalizing path also marks the handle finalized.
        /// </summary>
        private void nat_Destroy()
        {
            this.Reset((err.LogFile_t*)mcFinalizedPtr);
        }

        /// <summary>
        /// Deletes the native log file it held, unless that is the one it is given.
        /// </summary>
        public void Reset(err.LogFile_t* aPtr)
        {
            if (aPtr != this.mPtr)
            {
                if (this.mPtr != null)
                {
                    Module1.DeleteLogFile(this.mPtr);
                }
                this.mPtr = aPtr;
            }
        }
    }
}
