/*
 * Declares native Windows helper types to managed code as opaque value types of fixed size.
 * Managed code can pass them by value or pointer without seeing their fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace win
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Duration_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct Handle_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RegKey_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 84)]
    internal struct lm
    {
    }
}
