/*
 * Declares the native functions that the player and the overlay-export wrappers call, each as an
 * extern without a managed body. The holder classes own the pointers: a Construct result goes into
 * a holder, the other calls take that pointer, and a Destroy call ends it, after which the holder
 * sets the pointer to null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;

namespace MediaFoundation
{
    /// <summary>
    /// The native entry points of the project player and the overlay exporter, which draw with
    /// Direct3D and the native overlay engine. The player's times are in 100 ns units.
    /// </summary>
    internal static unsafe class Native_Methods_t
    {
        /// <summary>
        /// Returns the manager that IOverlayExportManager_t takes over and later passes to
        /// DestroyOverlayExportManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern OverlayExportManager_t* ConstructOverlayExportManager(Int32 aProject, string aOutputPath, OverlayExportProgressReporter_t aReporter);

        /// <summary>
        /// In this code it is called only from IOverlayExportManager_t.Dispose, which nulls its
        /// pointer afterwards, so each manager is destroyed once.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void DestroyOverlayExportManager(OverlayExportManager_t* aManager);

        /// <summary>
        /// Export(aUnits): renders the overlays of every frame to PNG files.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void ManagedOverlayExportManager_tByRef(OverlayExportManager_t* aManager, void* aUnits);

        /// <summary>
        /// Cancel(): sets the manager's cancel flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void ManagedOverlayExportManager_tByRef1(OverlayExportManager_t* aManager);

        /// <summary>
        /// PlayerObserverPtr_t passes its one PlayerEvents_t here, so every event this native
        /// observer raises arrives on that same instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern NativeVideoObserver_t* ConstructVideoObserver(PlayerEvents_t aEvents);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void DestroyVideoObserver(NativeVideoObserver_t* aObserver);

        /// <summary>
        /// Takes an existing observer pointer; ManagedPlayerPtr_t.Create gets it from
        /// PlayerObserverPtr_t.Get, which makes the observer first if none exists yet.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern NativeProjectPlayer_t* ConstructProjectPlayer(NativeVideoObserver_t* aObserver);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void DestroyProjectPlayer(NativeProjectPlayer_t* aPlayer);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Play(NativeProjectPlayer_t* aPlayer);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Stop(NativeProjectPlayer_t* aPlayer);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Pause(NativeProjectPlayer_t* aPlayer);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void UnloadVideos(NativeProjectPlayer_t* aPlayer);

        /// <summary>
        /// MarshalAs U1 reads the result as a one-byte C++ bool; the default bool marshalling
        /// expects a four-byte Win32 BOOL and would not match a one-byte return.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool NeedsRedraw(NativeProjectPlayer_t* aPlayer);

        /// <summary>
        /// PlayerPosition, SegmentPosition and GetDuration return doubles in the player's 100 ns
        /// units, so a duration of 50,000,000 is five seconds, and position divided by duration
        /// gives the share played.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern double PlayerPosition(NativeProjectPlayer_t* aPlayer);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern double SegmentPosition(NativeProjectPlayer_t* aPlayer);

        /// <summary>
        /// ManagedPlayerPtr_t.IndexOfActiveSegment passes this int through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int IndexOfActiveSegment(NativeProjectPlayer_t* aPlayer);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern double GetDuration(NativeProjectPlayer_t* aPlayer);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern double GetVolume(NativeProjectPlayer_t* aPlayer);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetVolume(NativeProjectPlayer_t* aPlayer, double aVolume);

        /// <summary>
        /// No conversion happens here: whatever number native code returns becomes the
        /// ManagedPlayerState_t value, whether or not that enum has a name for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ManagedPlayerState_t PlayerState(NativeProjectPlayer_t* aPlayer);

        /// <summary>
        /// Passes WPF's Rect by value, so its layout of x, y, width and height as doubles has to
        /// match what the native side reads; aRenderSurface travels as an opaque IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void RenderFrame(NativeProjectPlayer_t* aPlayer, Rect aRect, IntPtr aRenderSurface);
    }
}
