/*
 * Declares native std types as sized blocks of bytes, so that pointers, sizeof and embedding in
 * other structs agree with the native layout. All of them except ca declare no fields, and ca uses
 * explicit layout to expose just length_. A Size of 1 is the smallest any C++ object can take, so
 * those types carry no data that managed code can read. Changing any Size shifts the offsets of
 * every struct that embeds the type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Container_base0
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Scalar_ptr_iterator_tag
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ap
    {
    }

    /// <summary>
    /// Same 24-byte size as ca but with no named members, so a bx pointer cannot be read as ca
    /// without an explicit cast.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct bx
    {
    }

    /// <summary>
    /// Laid out explicitly: the members Module1.PolygonSsidMessages.cs reaches by name, at the offsets the other native
    /// files read by hand (32-bit layout).
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal unsafe struct ca
    {
        /// <summary>
        /// Only bytes 16 to 19 of the 24 are named; reading length_ reinterprets them as a 32-bit
        /// int, and the other bytes stay reachable only through raw pointer arithmetic.
        /// </summary>
        [FieldOffset(16)]
        internal int length_;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct cq
    {
    }

    /// <summary>
    /// UnknownFieldSet.fields_ in google.protobuf points at this type, so whatever it reaches is
    /// these eight opaque bytes.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct cx
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct cz
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct dh
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct dm
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct dz
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ec
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct eg
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ht
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ib
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ig
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ik
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct iz
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ks
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct lo
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct pw
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct px
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct pz
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct qc
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qe
    {
    }
}
