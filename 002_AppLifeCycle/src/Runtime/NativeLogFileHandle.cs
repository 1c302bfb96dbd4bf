/*
 * Holds a pointer to a native err.LogFile_t, null at construction. Dispose() calls Dispose(true),
 * which runs nat_Dispose, then suppresses finalization; the false path runs nat_Destroy instead.
 */
namespace Runtime
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal unsafe partial class NativeLogFileHandle : IDisposable
    {
        private static void* mcFinalizedPtr;
        private err.LogFile_t* mPtr;

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.nat_Dispose();
            }
            else
            {
                this.nat_Destroy();
            }
        }

        static NativeLogFileHandle()
        {
            // Set to the all-bits-set pointer value, which is distinct from null.
            mcFinalizedPtr = (void*)(-1);
        }

        public NativeLogFileHandle()
        {
            this.mPtr = null;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Delegates to the Reset overload with a null argument.
        /// </summary>
        public void Reset()
        {
            this.Reset(null);
        }
    }
}
