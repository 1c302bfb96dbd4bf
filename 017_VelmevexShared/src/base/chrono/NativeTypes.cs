/*
 * Declares an eight-byte unmanaged time span type with no managed fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.chrono
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TimeSpan_t
    {
    }
}
