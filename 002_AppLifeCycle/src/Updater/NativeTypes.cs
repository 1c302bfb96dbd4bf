/*
 * Declares an opaque 484-byte native registry type for interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Updater
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 484)]
    internal struct Registry_t
    {
    }
}
