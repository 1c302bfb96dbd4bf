/*
 * A memberless one-byte type for a native class in namespace err.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace err
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct LogFile_t
    {
    }
}
