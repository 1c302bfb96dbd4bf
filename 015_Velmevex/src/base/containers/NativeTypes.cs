/*
 * Gives four native container types managed names and fixed sizes with no fields, so C# can refer
 * to them and lay them out but never read their members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.containers
{
    /// <summary>
    /// Four opaque bytes; the only type here wider than one byte.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct axk
    {
    }

    /// <summary>
    /// One byte with no fields C# can read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct axn
    {
    }

    /// <summary>
    /// Empty to managed code apart from its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bad_optional_access
    {
    }

    /// <summary>
    /// One opaque byte, no declared members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct sd
    {
    }
}
