/*
 * Memberless value types for native classes in namespace win. Duration_t and Handle_t take four
 * bytes; OClipData_t, OClipText_t and RegKey_t take one byte each.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace win
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct Duration_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct Handle_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OClipData_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OClipText_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RegKey_t
    {
    }

    /// <summary>
    /// lf, lj, ll and ly share one size of 84 bytes, so each reserves the same storage when
    /// embedded by value.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 84)]
    internal struct lf
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 84)]
    internal struct lj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 84)]
    internal struct ll
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 84)]
    internal struct ly
    {
    }
}
