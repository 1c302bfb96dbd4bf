/*
 * Declares two empty unmanaged-type structs, TimeSpan_t and Time_t, each one byte with no readable
 * fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace glo
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TimeSpan_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Time_t
    {
    }
}
