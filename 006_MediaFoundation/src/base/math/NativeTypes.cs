/*
 * Declares one empty unmanaged-type struct, vt, fixed at 8 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.math
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct vt
    {
    }
}
