using System;

namespace Video_Editing
{
    /// <summary>
    /// Owns one object of the native video pipeline, reached through Native_Methods_t by its
    /// Int32 handle (a native pointer in the 32-bit build). Reset deletes the object held and
    /// holds the given one (0 for none); Dispose deletes it, once.
    /// </summary>
    internal class NativeHandle_t : IDisposable
    {
        private Int32 mHandle;

        public NativeHandle_t(Int32 aHandle)
        {
            mHandle = aHandle;
        }

        public Int32 Get()
        {
            return mHandle;
        }

        public void Reset(Int32 aHandle)
        {
            Native_Methods_t.Delete(mHandle);
            mHandle = aHandle;
        }

        public void Dispose()
        {
            Reset(0);
        }

        public static explicit operator Int32(NativeHandle_t aHandle)
        {
            return aHandle.mHandle;
        }
    }

    internal class Analyzer_t : NativeHandle_t
    {
        public Analyzer_t(Int32 aHandle) : base(aHandle) { }
    }

    internal class ManagedClipDescriptor_t : NativeHandle_t
    {
        public ManagedClipDescriptor_t(Int32 aHandle) : base(aHandle) { }
    }

    internal class ManagedExporter_t : NativeHandle_t
    {
        public ManagedExporter_t(Int32 aHandle) : base(aHandle) { }
    }

    internal class ManagedProjectDescriptor_t : NativeHandle_t
    {
        public ManagedProjectDescriptor_t(Int32 aHandle) : base(aHandle) { }
    }
}
