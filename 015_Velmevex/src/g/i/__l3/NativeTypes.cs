/*
 * Names one native type, axq, as an eight-byte struct with no readable fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace g.i.__l3
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct axq
    {
    }
}
