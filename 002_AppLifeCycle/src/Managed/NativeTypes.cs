/*
 * Declares an opaque eight-byte native resource type for interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Managed
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ManagedCustomResource_t
    {
    }
}
