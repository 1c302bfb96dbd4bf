using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.graphics
{
    /// <summary>
    /// A native enum: only its first byte is read, and any nonzero value means dirty.
    /// </summary>
    internal enum DirtyState_t : sbyte
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Rect_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Size_t
    {
    }
}
