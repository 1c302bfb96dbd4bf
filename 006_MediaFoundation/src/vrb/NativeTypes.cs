/*
 * Declares one native C++ class as an empty, one-byte value type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace vrb
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SharedClipTelemetryInfo_t
    {
    }
}
