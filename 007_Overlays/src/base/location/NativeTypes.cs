/*
 * Declares empty structs for native location classes, carrying only their 12-byte and 8-byte
 * native sizes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.location
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct Polyline_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Position_t
    {
    }
}
