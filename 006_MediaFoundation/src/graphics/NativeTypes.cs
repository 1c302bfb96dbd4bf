/*
 * Declares FactoryIntf_t and Factory_t as empty one-byte unmanaged-type structs with no members
 * managed code can use.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace graphics
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct FactoryIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Factory_t
    {
    }
}
