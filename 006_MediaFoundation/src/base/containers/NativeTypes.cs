/*
 * Declares eight empty unmanaged-type structs with fixed sizes of 1, 4 or 12 bytes. None has
 * fields, so managed code can only size, copy and zero them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.containers
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bad_optional_access
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct vr
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct vs
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct xs
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct xt
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct xu
    {
    }

    /// <summary>
    /// zi and zo reserve 12 bytes each, so copying one moves all 12.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct zi
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct zo
    {
    }
}
