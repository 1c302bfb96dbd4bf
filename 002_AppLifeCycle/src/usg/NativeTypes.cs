/*
 * Two memberless value types for native info records in namespace usg, sized at 52 and 76 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace usg
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 52)]
    internal struct DevicesInfoData_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 76)]
    internal struct MapsInfoData_t
    {
    }
}
