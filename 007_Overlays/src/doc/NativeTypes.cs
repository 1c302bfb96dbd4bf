/*
 * Declares a native class as an opaque 24-byte value that the CLR allocates and copies whole.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace doc
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct AppName_t
    {
    }
}
