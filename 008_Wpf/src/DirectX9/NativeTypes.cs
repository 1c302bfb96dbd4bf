/*
 * Declares Device_t and SharedSurface_t as opaque one-byte native C++ types, usable from managed
 * code only by pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DirectX9
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Device_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SharedSurface_t
    {
    }
}
