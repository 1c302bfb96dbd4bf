using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace video
{
    /// <summary>
    /// The native timeline: it draws the project, plays and scrolls it and takes the mouse input;
    /// Controller_t drives it and Notifications_t hears back from it.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal unsafe struct DesktopTimeLineController_t
    {
        /// <summary>
        /// Returns nothing, so the managed side gets no status back from starting playback.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void StartPlaying();

        /// <summary>
        /// PausePlaying is a separate call from StartPlaying rather than a toggle, and it likewise
        /// returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void PausePlaying();

        /// <summary>
        /// The time is a double in seconds, so a position such as 2.5 s is passed without rounding
        /// to whole frames.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void ShowPreviewAtTime(double aSeconds);

        /// <summary>
        /// The scale is a float, while sizes and positions elsewhere in this struct are doubles, so
        /// passing a double here needs an explicit cast in C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void SetScale(float aScale);

        /// <summary>
        /// Returns a float as is, so assigning it to a double widens without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern float GetContentWidth();

        /// <summary>
        /// Like GetContentWidth, this returns a float rather than the doubles that SetSize takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern float GetContentHeight();

        /// <summary>
        /// This is paired with StopScrolling; neither call takes a position or returns a result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void StartScrolling();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void StopScrolling();

        /// <summary>
        /// Takes no arguments, so whichever UI command is in progress is identified on the native
        /// side alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void AbortUiCommand();

        /// <summary>
        /// Width and height are doubles, unlike the float scale, and nothing here checks them for
        /// zero or negative values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void SetSize(double aWidth, double aHeight);

        /// <summary>
        /// The pointer is handed over as it is. This declaration does nothing to keep the project
        /// alive or to track who owns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void SetProject(ProjectIntf_t* aProject);

        /// <summary>
        /// aType is a SelectedObject_t.SelectionType_t; aIndex the selected item's index in its
        /// list (for a title, that of its clip), -1 for none.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void SetSelection(int aType, int aIndex);

        /// <summary>
        /// Returns nothing, so the drop position is only reported when CompleteExternalDragOver is
        /// called.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void ExternalDragOver(double aX, double aY);

        /// <summary>
        /// Ends an outside drag and returns the clip index a drop at this point inserts at.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern int CompleteExternalDragOver(double aX, double aY);

        /// <summary>
        /// Coordinates are doubles, the same type the drag and button calls use, so positions from
        /// one call can be passed to another unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void MouseMove(double aX, double aY);

        /// <summary>
        /// This is paired with MouseLeftButtonUp; the two are separate calls, so the press and the
        /// release each reach the native side on their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void MouseLeftButtonDown(double aX, double aY);

        /// <summary>
        /// This releases the left button at the given point; no return value reports what the press
        /// and release did.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void MouseLeftButtonUp(double aX, double aY);

        /// <summary>
        /// Only a press is declared for the right button, and there is no matching release call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void MouseRightButtonDown(double aX, double aY);

        /// <summary>
        /// Draws the part of the timeline at aX, aY of aWidth by aHeight with aRenderer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern void Draw(graphics.RenderIntf_t* aRenderer, double aX, double aY, double aWidth, double aHeight);
    }

    /// <summary>
    /// Has no fields and no methods, so it can only be used through a pointer; Size = 1 gives it a
    /// nonzero size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct DesktopTimeLineControllerSlaveIntf_t
    {
    }

    /// <summary>
    /// This is an opaque pointer target, separate from ProjectIntf_t, which is the project type
    /// that carries the callable members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Project_t
    {
    }

    /// <summary>
    /// The native copy of a project, in the managed project's order of clips, transitions and
    /// music.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal unsafe struct ProjectIntf_t
    {
        /// <summary>
        /// Returns a pointer to a native string rather than a managed string, so any conversion is
        /// the caller's job.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern std.NativeString* Id();

        /// <summary>
        /// The three IndexOf overloads differ only in pointer type, so the C# compiler picks one
        /// from the argument's static type. A ClipIntf_t* reaches this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern int IndexOf(ClipIntf_t* aClip);

        /// <summary>
        /// A MusicIntf_t* argument selects this overload; the int it returns comes from native code
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern int IndexOf(MusicIntf_t* aMusic);

        /// <summary>
        /// A ClipTransitionIntf_t* argument selects this overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern int IndexOf(ClipTransitionIntf_t* aTransition);
    }

    /// <summary>
    /// This is the pointer type that the first IndexOf overload accepts; it is opaque here.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ClipIntf_t
    {
    }

    /// <summary>
    /// This is the pointer type for the music overload of IndexOf.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct MusicIntf_t
    {
    }

    /// <summary>
    /// This is the pointer type for the transition overload of IndexOf; it is distinct from
    /// ClipTransition_t below.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ClipTransitionIntf_t
    {
    }

    /// <summary>
    /// A tag on a clip, such as a photo tag.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal unsafe struct Tag_t
    {
        /// <summary>
        /// Like Id on ProjectIntf_t, this returns a native string pointer rather than a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern std.NativeString* Uuid();

        /// <summary>
        /// This is nested in Tag_t, so C# names it Tag_t.Info_t; it is opaque.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct Info_t
        {
        }

        /// <summary>
        /// This is also nested, as Tag_t.PhotoInfo_t, and it has no members.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct PhotoInfo_t
        {
        }

        /// <summary>
        /// This is nested as Tag_t.ResultInfo_t and is usable only as a pointer target.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct ResultInfo_t
        {
        }
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PhotoMetadata_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AudioMetadataIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ClipTransition_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct FileMetadata_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Music_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PhotoClip_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PhotoIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PhotoMetadataIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Photo_t
    {
    }

    /// <summary>
    /// Size = 32 gives this struct 32 bytes even with no fields, so a value of it can be declared
    /// or copied in managed code without knowing its contents.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct ProjectChangedNotificationInfo_t
    {
    }

    /// <summary>
    /// This reserves 40 bytes, 8 more than ProjectChangedNotificationInfo_t, and it is equally
    /// opaque.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct ProjectIndexChangedNotificationInfo_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RawAudioFile_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct StreamMetadataIntf_t
    {
    }

    /// <summary>
    /// This reserves 4 bytes, the size of an int, but it exposes no field to read it through.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct TagSource_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TimeLineClipObject_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TimeLineClipTransitionObject_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TimeLineColors_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TimeLineRenderer_t
    {
        /// <summary>
        /// This is nested, so C# names it TimeLineRenderer_t.OffsetMode_t; it has no members.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct OffsetMode_t
        {
        }
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TimeLineSelectableIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TimeLineSongObject_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct VideoClip_t
    {
    }

    /// <summary>
    /// This is the last opaque type, used like the others only through pointers.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct VideoMetadataIntf_t
    {
    }
}
