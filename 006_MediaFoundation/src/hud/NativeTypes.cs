/*
 * Declares four empty unmanaged-type structs; three are one byte, and OverlaySequence_t reserves 8
 * bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace hud
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OverlayExportDataSourceIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OverlayExportSettingsIntf_t
    {
    }

    /// <summary>
    /// OverlaySequence_t is the only struct here larger than the one byte an empty struct gets
    /// anyway.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OverlaySequence_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ValueMetadata_t
    {
    }
}
