/*
 * Declares the native track classes as value types with no fields, whose StructLayout Size is all
 * the CLR knows of them. A track takes 153 bytes, a trackpoint 33 and a line segment 8, and the
 * other three are empty one-byte types with nothing to read.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gdb
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 153)]
    internal struct Track_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TrackGraphPoints_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TrackLinePointBlock_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TrackLineSegment_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 33)]
    internal struct Trackpoint_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TrackSegment_t
    {
    }
}
