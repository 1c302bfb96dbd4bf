using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace hud.share
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 104)]
    internal struct GaugeBundleMetadata_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 84)]
    internal struct TemplateBundleMetadata_t
    {
    }

    /// <summary>
    /// Size at 4, name at 8, description at 32, flags at 56 and tag at 60.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 84)]
    internal struct BundleMetadata_t
    {
    }

    /// <summary>
    /// The size descriptor at 88 and three flag bytes at 100 to 102.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 104)]
    internal struct GaugeMetadata_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GaugeMetadataIntf_t
    {
        internal enum SizeDescriptor_t
        {
        }
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 84)]
    internal struct Metadata_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 112)]
    internal struct TemplateMetadata_t
    {
    }
}
