using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security;
using Velmevex.Model;
using Velmevex.View.TimeLine;

/// <summary>
/// What the managed timeline classes call in Module1: the singletons they share, and the native
/// entry points of the timeline, its slave and listener, the project conversion and the native
/// memory helpers. GetTimeLineController, GetNotifications, EnableNotifications,
/// DisableNotifications and DisposeDesktopTimeLine come from the native files unchanged.
/// </summary>
internal unsafe partial class Module1
{
    internal static Velmevex.View.TimeLine.Controller_t GetTimeLineController()
    {
        return Velmevex.View.TimeLine.Controller_t.Instance;
    }

    internal static global::Velmevex.View.TimeLine.Notifications_t GetNotifications() {
        return global::Velmevex.View.TimeLine.Notifications_t.Instance;
    }

    /// <summary>
    /// Byte 12 of the listener is the enabled flag: 1 turns it on, and DisableNotifications writes
    /// 0.
    /// </summary>
    internal static unsafe void EnableNotifications(global::Velmevex.View.TimeLine.NotificationsListener_t* self) {
        *((sbyte*)self + 12) = 1;
    }

    internal static unsafe void DisableNotifications(global::Velmevex.View.TimeLine.NotificationsListener_t* self) {
        *((sbyte*)self + 12) = 0;
    }

    internal static void* DisposeDesktopTimeLine(video.DesktopTimeLineController_t* controller, uint flags) {
        DeleteDesktopTimeLine(controller);
        if ((flags & 1u) != 0u) {
            delete((void*)controller);
        }
        return (void*)controller;
    }

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* @new(uint p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* p0);

    /// <summary>
    /// Releases one reference of a shared pointer's count block.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DecrementReference(uint p0);

    /// <summary>
    /// Copies the shared pointer p1 into the empty one at p0, taking a reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CopySharedPointer(std.BlockData* p0, std.BlockData* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteArray(uint p0);

    /// <summary>
    /// The native timeline's destructor.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteDesktopTimeLine(video.DesktopTimeLineController_t* p0);

    /// <summary>
    /// The managed copy of a native string.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern string ToManagedString(std.NativeString* p0);

    /// <summary>
    /// Creates the native timeline, calling back through aSlave and timing its animations with
    /// aRenderTimer (kept through a RenderTimerBridge_t).
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern video.DesktopTimeLineController_t* CreateDesktopTimeLineController(video.DesktopTimeLineControllerSlaveIntf_t* aSlave, RenderTimer_t aRenderTimer);

    /// <summary>
    /// Builds the slave in aMemory around aSlaveIntf, whose handle it keeps at offset 4.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern DesktopTimeLineControllerSlave_t* ConstructDesktopTimeLineControllerSlave(DesktopTimeLineControllerSlave_t* aMemory, SlaveIntf_t aSlaveIntf);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* DisposeDesktopTimeLineControllerSlave(DesktopTimeLineControllerSlave_t* aSlave, uint aFlags);

    /// <summary>
    /// Builds the listener in aMemory: it hears aTimeLine's changes to the project aProjectId and
    /// passes them to the two observers.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern NotificationsListener_t* ConstructNotificationsListener(NotificationsListener_t* aMemory, video.DesktopTimeLineController_t* aTimeLine, std.NativeString* aProjectId, DataChangeObserverIntf_t aDataChangeObserver, SelectionObserverIntf_t aSelectionObserver);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* DisposeNotificationsListener(NotificationsListener_t* aListener, uint aFlags);

    /// <summary>
    /// Writes into aResult the native copy of aProject, its clips using the native files of the
    /// three maps.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.ProjectHandle* ConvertProject(std.ProjectHandle* aResult, ProjectIntf_t aProject, Dictionary<Guid, Native.Movie_t> aMovies, Dictionary<Guid, Native.Photo_t> aPhotos, Dictionary<string, Native.Audio_t> aAudios);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ConvertMovie(RawMovieIntf_t aMovie, VideoMetadata_t* aMetadata);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ConvertPhoto(PhotoIntf_t aPhoto, video.PhotoMetadata_t* aMetadata);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ConvertAudio(MusicTrack_t aMusicTrack, AudioMetadata_t* aMetadata);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern VideoMetadata_t* NewVideoMetadata();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteVideoMetadata(VideoMetadata_t* aMetadata);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern video.PhotoMetadata_t* NewPhotoMetadata();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeletePhotoMetadata(video.PhotoMetadata_t* aMetadata);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern AudioMetadata_t* NewAudioMetadata();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteAudioMetadata(AudioMetadata_t* aMetadata);
}
