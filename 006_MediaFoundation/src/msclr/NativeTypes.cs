/*
 * Declares adr, an empty unmanaged-type struct fixed at 4 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace msclr
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct adr
    {
    }
}
