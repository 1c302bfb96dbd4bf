/*
 * Declares native types for managed pointers and signatures: two empty structs carrying native
 * sizes, and an enum.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Platform.system
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ResourceDataIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Version_t
    {
    }

    /// <summary>
    /// Has no members here and only names the native enum type.
    /// </summary>
    internal enum LogLevel
    {
    }
}
