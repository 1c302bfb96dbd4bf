/*
 * Opaque protobuf stream types with fixed sizes; managed code allocates them or passes them by
 * pointer but reads no fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace google.protobuf.io
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 52)]
    internal struct CodedInputStream
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CodedOutputStream
    {
    }
}
