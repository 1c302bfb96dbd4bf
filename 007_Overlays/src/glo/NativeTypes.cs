/*
 * Declares the native time classes, an 8-byte time and two 9-byte value types, all opaque to
 * managed code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace glo
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Time_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 9)]
    internal struct TimeFlagValue
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 9)]
    internal struct TimeValue
    {
    }
}
