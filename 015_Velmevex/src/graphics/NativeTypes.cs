using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace graphics
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RenderIntf_t
    {
    }
}
