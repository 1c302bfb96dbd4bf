/*
 * Names two native notification types for C#: InfoIntf_t as one opaque byte and Info_t as eight,
 * neither with readable fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace notification
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct InfoIntf_t
    {
    }

    /// <summary>
    /// Eight bytes, so embedding it reserves that much.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Info_t
    {
    }
}
