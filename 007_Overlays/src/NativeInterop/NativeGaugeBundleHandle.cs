namespace NativeInterop
{
    /// <summary>
    /// A shared pointer to the native metadata of a gauge bundle.
    /// </summary>
    internal unsafe class NativeGaugeBundleHandle : RefCntPtr<hud.share.GaugeBundleMetadata_t>
    {
        public NativeGaugeBundleHandle(hud.share.GaugeBundleMetadata_t* aBundle, uint aRefCount) : base(aBundle, aRefCount)
        {
        }

        public static hud.share.GaugeBundleMetadata_t* op_PointerDereference(NativeGaugeBundleHandle aHandle)
        {
            return aHandle.Dereference;
        }
    }
}
