/*
 * Mirrors native protobuf types as fixed-size blocks, so managed code can pass pointers to them
 * and embed them at the right size. Only UnknownFieldSet exposes a member. Every other type here
 * declares no fields, so its bytes are reachable only from native code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace google.protobuf
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct MessageLite
    {
    }

    /// <summary>
    /// Laid out explicitly: the members Module1.PolygonSsidMessages.cs reaches by name, at the offsets the other native
    /// files read by hand (32-bit layout).
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    internal unsafe struct UnknownFieldSet
    {
        /// <summary>
        /// Four bytes at offset zero, exactly the declared Size, holding a pointer to the opaque
        /// std.cx.
        /// </summary>
        [FieldOffset(0)]
        internal std.cx* fields_;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ce
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct cg
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ck
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct cn
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct el
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct em
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct en
    {
    }
}
