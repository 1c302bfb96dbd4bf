/*
 * Names the native input and output stream classes as empty one-byte value types, with no members
 * that managed code can use.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace bin
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct istream
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ostream
    {
    }
}
