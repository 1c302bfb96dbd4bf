/*
 * Declares an empty one-byte struct for a native class, used only through pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Platform.containers
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Extension_t
    {
    }
}
