/*
 * Declares unmanaged container and optional-value types as empty value types of fixed size, marked
 * with NativeCppClass as unmanaged types. Managed code can hold or copy them but reads none of
 * their bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.containers
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Extension_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Extensions_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ack
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct acv
    {
    }

    /// <summary>
    /// Size 1 is the least any C++ object can occupy, so a width of one byte does not show whether
    /// a type holds data.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bad_optional_access
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct nullopt_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct vh
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct vm
    {
    }
}
