/*
 * Declares unmanaged registry, route, name and track-line types as fixed-size empty value types.
 * Their contents stay on the native side and are reached only through pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gdb
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ExtFeatureId_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Name_t
    {
    }

    /// <summary>
    /// At 760 bytes this is the widest type declared in this namespace. Copying it by value moves
    /// all of those bytes.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 760)]
    internal struct Registry_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct RouteId_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct RoutePreferences_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SegmentHandling_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TrackLinePointBlock_t
    {
    }
}
