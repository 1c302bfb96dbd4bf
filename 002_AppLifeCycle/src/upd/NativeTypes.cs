/*
 * Memberless value types for the native update engine's classes in namespace upd. The observer,
 * settings, policy and session types are one byte each, while the unit firmware, product,
 * region-update and region records carry 120, 108, 100 and 32 bytes of storage.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace upd
{
    /// <summary>
    /// The native update engine: a manager checks its server and downloads, its observer hears back.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SoftwareUpdateManager_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SoftwareUpdateObserver_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct UpdateSettings_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct UpdatePolicy_t
    {
    }

    /// <summary>
    /// Distinct from net.ServerSession_t despite the same name; the two types are not
    /// interchangeable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ServerSession_t
    {
    }

    /// <summary>
    /// 120 bytes, the largest here; a by-value copy moves all of them.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 120)]
    internal struct UnitFirmwareUpdate_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 108)]
    internal struct UnitProduct_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 100)]
    internal struct UnitRegionUpdate_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct UnitRegion_t
    {
    }
}
