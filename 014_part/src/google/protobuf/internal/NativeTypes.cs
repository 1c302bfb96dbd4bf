using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace google.protobuf.@internal
{
    /// <summary>
    /// Laid out explicitly: the members Module1.PolygonSsidMessages.cs reaches by name, at the offsets the other native
    /// files read by hand (32-bit layout).
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    internal unsafe struct RepeatedPtrFieldBase
    {
        [FieldOffset(4)]
        internal int current_size_;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ev
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct WireFormat
    {
        internal enum Operation
        {
        }
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct WireFormatLite
    {
        internal enum WireType
        {
        }
    }
}
