/*
 * Four memberless value types for native classes in namespace glo, each sized at four bytes;
 * managed code copies or passes that storage whole but reads no field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace glo
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct le
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct lg
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct lk
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct qk
    {
    }
}
