/*
 * Two native classes, each given a 4-byte sequential layout so managed code can hold them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clr
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct pj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct qs
    {
    }
}
