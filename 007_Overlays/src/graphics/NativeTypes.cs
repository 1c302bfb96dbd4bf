/*
 * Declares the rendering classes as native value types with no fields, one byte each, all internal
 * except RenderIntf_t. Engine_t alone carries behaviour: two instance methods whose bodies are
 * native code, called on the address of an Engine_t value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace graphics
{
    // Public, as the public Draw methods take its pointer (make_public).
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct RenderIntf_t
    {
        /// <summary>
        /// Nested in RenderIntf_t, so code elsewhere names it RenderIntf_t.SmartState_t; being
        /// internal, it stays out of the public surface its parent joins.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct SmartState_t
        {
        }
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BitmapRenderLockIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Factory_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct FactoryIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BitmapIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Engine_t
    {
        /// <summary>
        /// Unmanaged with PreserveSig binds this to a native function of exactly this signature and
        /// passes the Engine_t's own address as its this pointer; the value has Size 1, so no state
        /// of its own is visible here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void Initialize();

        /// <summary>
        /// SuppressUnmanagedCodeSecurity skips the runtime's unmanaged-code permission check on
        /// each call, as it does for Initialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void Shutdown();
    }
}
