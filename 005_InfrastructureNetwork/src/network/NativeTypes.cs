/*
 * An opaque native network factory type, handled only through pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace network
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct FactoryIntf_t
    {
    }
}
