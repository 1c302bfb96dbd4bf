/*
 * Declares the native position class as an empty one-byte value type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace geo
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Position_t
    {
    }
}
