using System;

namespace Render.Wpf
{
  /// <summary>
  /// Owns one native object. Dispose hands it to the native delete function given with it, once.
  /// </summary>
  internal unsafe class ManagedPtr_t<T> : IDisposable where T : unmanaged
  {
    public ManagedPtr_t(T* aPtr, delegate*<T*, void> aDelete)
    {
      mPtr = aPtr;
      mDelete = aDelete;
    }

    public T* Get()
    {
      return mPtr;
    }

    public T* ElRoyale()
    {
      return mPtr;
    }

    public bool IsNull()
    {
      return mPtr == null;
    }

    public void Dispose()
    {
      if (mPtr != null)
      {
        mDelete(mPtr);
        mPtr = null;
      }
    }

    private T* mPtr;
    private readonly delegate*<T*, void> mDelete;
  }
}
