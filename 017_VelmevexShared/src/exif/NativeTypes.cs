/*
 * Declares two one-byte unmanaged data reader types, held only by pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace exif
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct DataReaderIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct DataReader_t
    {
    }
}
