using System;

namespace NativeInterop
{
    /// <summary>
    /// A shared pointer to a native T: the object and the address of its reference-count block.
    /// Dispose drops this reference; the object goes with the last one.
    /// </summary>
    internal unsafe class RefCntPtr<T> : IDisposable where T : unmanaged
    {
        private T* mPtr;
        private uint mRefCount;

        public RefCntPtr(T* aPtr, uint aRefCount)
        {
            mPtr = aPtr;
            mRefCount = aRefCount;
        }

        public T* Ptr { get { return mPtr; } }

        public T* Dereference { get { return mPtr; } }

        public void Dispose()
        {
            if (mRefCount != 0u)
            {
                Module1.DecrementReference(mRefCount);
            }
            mRefCount = 0u;
            mPtr = null;
        }
    }
}
