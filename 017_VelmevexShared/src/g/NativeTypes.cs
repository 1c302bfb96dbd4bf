/*
 * Declares a one-byte unmanaged type with no managed fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace g
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PreloadedTelemetryManagerImpl_t
    {
    }
}
