/*
 * Declares the native video types to managed code as opaque value types of fixed byte size. Their
 * fields and methods are reached only from native code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace vrb
{
    // Public, as the public method that hands out its pointer needs (make_public).
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct MovieTimedPolyline_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct LatsLonsJson_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct MultiCamIndex_t
    {
    }

    /// <summary>
    /// Each copy held in managed memory takes 40 bytes.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct RawMovieTime_t
    {
    }
}
