/*
 * Declares two opaque one-byte native types: the structured exception that ErrorManager_t logs,
 * and a registry key handle.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Windows2
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct StructuredException_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RegistryKeyHandle
    {
    }
}
