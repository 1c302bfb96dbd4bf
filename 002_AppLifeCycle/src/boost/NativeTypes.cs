/*
 * Memberless value types sized like native classes in the boost namespace, so managed code can
 * hold them or their addresses without seeing inside.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace boost
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bad_weak_ptr
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct lc
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ld
    {
    }
}
