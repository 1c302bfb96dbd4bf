/*
 * A one-byte sequential managed layout for the native Size_t class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.graphics
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Size_t
    {
    }
}
