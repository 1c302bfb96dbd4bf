/*
 * Declares the native video pipeline's classes as opaque structs with a fixed byte size and no
 * fields, plus three enums. Native_Methods_t and the handle classes use these structs only through
 * pointers, so only a size change in native code needs a matching edit here.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediaFoundation
{
    /// <summary>
    /// 32 bytes; the player is reached through the pointer that ConstructProjectPlayer returns.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct NativeProjectPlayer_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeVideoObserver_t
    {
    }

    /// <summary>
    /// 45 bytes; this size must match the native class byte for byte wherever the type is embedded
    /// or copied.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 45)]
    internal struct OverlayExportManager_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Analyzer_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ClipDescriptor_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ExportProgressReporterIntf_t
    {
    }

    /// <summary>
    /// Eight bytes, while ExportProgressReporterIntf_t above is declared with one, so only this one
    /// has a size to keep in step with native code.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ExportProgressReporter_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Exporter_t
    {
    }

    /// <summary>
    /// Has no members, so any value of it is just a number, and 0 is its default.
    /// </summary>
    internal enum NativeTransitionType_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NativeVideoBroadcaster_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NativeVideoObserverIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OverlayExportDataSource_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OverlayExportSettings_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PhotoClipDescriptor_t
    {
    }

    /// <summary>
    /// The native player's states, numbered as ManagedPlayerState_t, to which they are cast.
    /// </summary>
    internal enum PlayerState_t
    {
        /// <summary>
        /// eLoading is 0 here and in ManagedPlayerState_t, which is what lets the cast keep its
        /// meaning.
        /// </summary>
        eLoading,
        Error
    }

    /// <summary>
    /// At 48 bytes this is the largest type in the file.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct ProjectDescriptor_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TransitionDescriptor_t
    {
    }

    /// <summary>
    /// The native pipeline's results, cast to ManagedVideoResult_t, which keeps their numbering.
    /// </summary>
    internal enum VideoResult_t
    {
    }
}
