using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaFoundation
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct NativeProjectPlayer_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeVideoObserver_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 45)]
    internal struct OverlayExportManager_t
    {
    }
}
