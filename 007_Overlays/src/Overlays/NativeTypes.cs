using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Overlays
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 88)]
    internal struct ClipMetadata_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OverlayDataProviderDirect_t
    {
    }

    /// <summary>
    /// The native side of ShareManager_t; its first word is a handle on the managed reporter.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NativeSharingManagerWrapper_t
    {
    }
}
