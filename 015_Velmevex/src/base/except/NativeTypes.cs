/*
 * Gives the native Exception_t type a one-byte managed name with no fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.except
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Exception_t
    {
    }
}
