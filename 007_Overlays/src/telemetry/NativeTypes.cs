/*
 * Gives managed code GraphPoints_t, an opaque one-byte type for a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace telemetry
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphPoints_t
    {
    }
}
