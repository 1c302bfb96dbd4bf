using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// A narrow string: a 16-byte inline buffer (or the heap pointer at offset 0), the size at 16
    /// and the capacity at 20.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeString
    {
    }

    /// <summary>
    /// A shared pointer to the native project: the object at offset 0, the count block at 4.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProjectHandle
    {
    }

    /// <summary>
    /// The same two words as ProjectHandle, as lgm copies them.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockData
    {
    }
}
