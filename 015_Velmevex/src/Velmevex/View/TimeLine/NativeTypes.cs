using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Velmevex.View.TimeLine
{
    /// <summary>
    /// The native slave the timeline calls back through: the handle of its SlaveIntf_t sits at
    /// offset 4.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct DesktopTimeLineControllerSlave_t
    {
    }

    /// <summary>
    /// The native listener passing the timeline's data and selection changes on; byte 12 is its
    /// enabled flag.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 44)]
    internal struct NotificationsListener_t
    {
    }

    /// <summary>
    /// A movie file's metadata: the duration at 8, width and height at 16 and 20, an optional
    /// value at 24.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct VideoMetadata_t
    {
    }

    /// <summary>
    /// An audio file's metadata: the duration at 8.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AudioMetadata_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct RenderTimerBridge_t
    {
    }
}
