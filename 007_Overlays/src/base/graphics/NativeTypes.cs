using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.graphics
{
    // Public, as the public DrawThumbnail and Draw methods take its pointer (make_public).
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct Rect_t
    {
    }

    /// <summary>
    /// Red, green, blue and alpha, one byte each.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct Color_t
    {
    }

    internal enum HorizontalAlignment_t
    {
    }
}
