using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// A wide string: 16 bytes of inline buffer or heap pointer, the size at 16, the capacity at
    /// 20.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StringRef
    {
        public unsafe string data()
        {
            fixed (StringRef* self = &this)
            {
                return Module1.ToManagedString(self);
            }
        }
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct CharPointer
    {
    }

    /// <summary>
    /// A shared pointer to a view: the object and its reference-count block.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlockA
    {
    }

    /// <summary>
    /// A shared pointer to a track: the object and its reference-count block.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlockB
    {
    }

    /// <summary>
    /// A list of colour swatches: its head node and its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SwatchList
    {
    }

    /// <summary>
    /// The next and previous links, then the swatch at 8.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct SwatchNode
    {
    }

    /// <summary>
    /// A shared pointer to a title widget: the object and its reference-count block.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HandleHolder
    {
    }

    /// <summary>
    /// The value data of one clip: a map of value data type to value data.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ValueDataMap
    {
    }
}
