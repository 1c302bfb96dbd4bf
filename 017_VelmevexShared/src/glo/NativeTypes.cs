/*
 * Declares unmanaged point, time and time-span types, along with several one- and four-byte types.
 * Each is an empty value type whose Size fixes its width for pointer use and whole copies.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace glo
{
    /// <summary>
    /// Its 24 bytes are reserved with no fields, so managed code copies them as one block.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Point3_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TimeSpan_t
    {
    }

    /// <summary>
    /// Like TimeSpan_t it is eight bytes wide. The two are still separate types.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Time_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ln
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct lo
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct lq
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ls
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct lu
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct lx
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct nr
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ns
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct og
    {
    }
}
