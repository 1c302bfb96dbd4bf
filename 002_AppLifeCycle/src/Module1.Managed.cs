/*
 * Declares the native functions that the AppLifeCycle classes call directly from managed code. The
 * exception describers return wide strings that ErrorManager_t copies with new string. The update
 * functions come in create and delete pairs, and the SoftwareUpdateManagerPtr_t and
 * SoftwareUpdateObserverPtr_t handles own and free their pointers. The rest are queries and
 * actions on a manager, and each bool result is read as a single byte.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The native entry points that the managed AppLifeCycle classes call.
/// </summary>
internal unsafe partial class Module1
{
    // The texts of native exceptions for the log, and the native log file.
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* DescribeException(@base.except.Exception_t* aException);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* DescribeStructuredException(Windows2.StructuredException_t* aException);

    /// <summary>
    /// Called from NativeLogFileHandle.Reset when the handle drops the log file it held.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteLogFile(err.LogFile_t* aLogFile);

    // The update engine behind SoftwareUpdateManager_t.
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern upd.SoftwareUpdateObserver_t* CreateAppSoftwareUpdateObserver();

    /// <summary>
    /// Takes the observer that will hear this manager's results, so the observer has to exist
    /// first.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern upd.SoftwareUpdateManager_t* CreateAppSoftwareUpdateManager(upd.SoftwareUpdateObserver_t* aObserver);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern upd.SoftwareUpdateObserver_t* CreateDeviceSoftwareUpdateObserver();

    /// <summary>
    /// The name and part number arrive as pointers into managed strings that the caller's fixed
    /// block pins.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern upd.SoftwareUpdateManager_t* CreateDeviceSoftwareUpdateManager(upd.SoftwareUpdateObserver_t* aObserver, char* aDeviceName, char* aPartNumber, int aSoftwareVersion);

    /// <summary>
    /// Called by SoftwareUpdateManagerPtr_t.Reset and Dispose; a manager given out by Release is
    /// not freed through that handle.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteSoftwareUpdateManager(upd.SoftwareUpdateManager_t* aManager);

    /// <summary>
    /// The observer counterpart, called from SoftwareUpdateObserverPtr_t.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteSoftwareUpdateObserver(upd.SoftwareUpdateObserver_t* aObserver);

    /// <summary>
    /// Serves the application manager and each device manager; a device's result comes back through
    /// its observer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CheckForUpdate(upd.SoftwareUpdateManager_t* aManager);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LaunchInstaller(upd.SoftwareUpdateManager_t* aManager);

    /// <summary>
    /// Takes no manager, unlike the other checks here.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool CheckForDeviceUpdate(char* aDeviceName, char* aPartNumber, int aSoftwareVersion);

    /// <summary>
    /// Picks the device by its id alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void UpdateDevice(uint aDeviceID);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool HasPreviouslyDownloadedUpdate(upd.SoftwareUpdateManager_t* aManager);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void VerifyPreviouslyDownloadedUpdateIsStillNewest(upd.SoftwareUpdateManager_t* aManager);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UpdateIsAvailable(upd.SoftwareUpdateManager_t* aManager);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UpdateIsDownloaded(upd.SoftwareUpdateManager_t* aManager);

    /// <summary>
    /// ReleaseNotes, VersionNumber and UpdateSize return wide strings that the callers copy at
    /// once.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* ReleaseNotes(upd.SoftwareUpdateManager_t* aManager);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* VersionNumber(upd.SoftwareUpdateManager_t* aManager);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* UpdateSize(upd.SoftwareUpdateManager_t* aManager);
}
