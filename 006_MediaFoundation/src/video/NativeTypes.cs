/*
 * Declares native C++ classes of the video code as empty, one-byte value types that managed code
 * can point to; Info_t nests in Tag_t.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace video
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AnalyzerIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProviderIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Tag_t
    {
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct Info_t
        {
        }
    }
}
