using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace graphics
{
    // Public, as the public Draw methods take its pointer (make_public).
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct RenderIntf_t
    {
    }
}
