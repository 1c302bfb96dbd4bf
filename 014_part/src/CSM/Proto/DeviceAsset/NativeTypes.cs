/*
 * Declares five native structs known to managed code only by size (44, 24, 20, 24 and 1 bytes), so
 * it can hold pointers to them or allocate them but reach no field; the enum names no values.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CSM.Proto.DeviceAsset
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 44)]
    internal struct DeviceAssetInfoRequest
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct DeviceAssetInfoResponse
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct DeviceAssetRequest
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct DeviceAssetResponse
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct StaticDescriptorInitializer_deviceAsset_2eproto
    {
    }

    internal enum AssetType
    {
    }
}
