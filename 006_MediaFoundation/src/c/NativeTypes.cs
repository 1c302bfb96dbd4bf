/*
 * Declares ManagedCustomResource_t, an empty unmanaged-type struct fixed at 8 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace c
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ManagedCustomResource_t
    {
    }
}
