/*
 * Declares one native C++ class as an eight-byte, field-less value type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ManagedCustomResource_t
    {
    }
}
