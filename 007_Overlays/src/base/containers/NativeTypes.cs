/*
 * Declares empty structs for native container classes, each carrying only its native byte size, so
 * that managed code can hold pointers to them or reserve their size. The sizes must match the
 * native classes, since code that reserves or steps over these structs depends on them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.containers
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ContainerFlag
    {
    }

    /// <summary>
    /// One byte, the smallest size a struct can take, as for an empty C++ class.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct nullopt_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OptionalFlag
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OptionalPosition
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OptionalSwatchFlag
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OptionalValue
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TreeFlagHolder
    {
    }
}
