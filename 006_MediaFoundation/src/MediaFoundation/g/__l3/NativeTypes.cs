/*
 * Declares adt, an opaque four-byte native type with no fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaFoundation.g.__l3
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct adt
    {
    }
}
