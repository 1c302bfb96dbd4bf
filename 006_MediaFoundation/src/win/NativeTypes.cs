/*
 * Declares two native C++ classes as empty, one-byte value types that managed code can refer to by
 * pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace win
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CriticalSection_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SmartTempFile_t
    {
    }
}
