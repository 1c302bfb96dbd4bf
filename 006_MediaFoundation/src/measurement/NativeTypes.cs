/*
 * Declares UnitsIntf_t, an empty one-byte unmanaged-type struct.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace measurement
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct UnitsIntf_t
    {
    }
}
