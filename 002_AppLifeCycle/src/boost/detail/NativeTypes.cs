/*
 * Memberless value types with fixed sizes for native classes in boost's detail namespace; managed
 * code reserves that many bytes but reads no field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace boost.detail
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct lp
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct lq
    {
    }

    /// <summary>
    /// Four bytes, the only size above one byte among these five types.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct shared_count
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct sp_any_pointer
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct sp_counted_base
    {
    }
}
