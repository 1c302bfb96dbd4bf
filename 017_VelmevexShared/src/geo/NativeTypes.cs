/*
 * Declares an eight-byte position type and two four-byte types as empty value types with fixed
 * widths.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace geo
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Position_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct Semicircle_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct Semidiff_t
    {
    }
}
