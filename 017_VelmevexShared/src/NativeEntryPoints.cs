/*
 * Declares the native functions the managed wrappers call, each an extern with no body that the
 * runtime binds to unmanaged code. PreserveSig keeps return values as the native signature gives
 * them, and Unmanaged marks each body as native. SuppressUnmanagedCodeSecurity skips the stack
 * walk for unmanaged-code permission on each call. Objects come in New/Delete pairs, and whatever
 * a New* returns has to go back through its own Delete*.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The native entry points that this part's managed classes call: the telemetry, polyline, FIT,
/// Baidu, multi-camera and undo objects of the native side.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// The @ lets the C# keyword new serve as the method name. p0 is the byte count.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopySharedPtr(std.TelemetryManagerSharedPtr* aTarget, std.TelemetryManagerSharedPtr* aSource);

    /// <summary>
    /// The control block travels as a uint, a 32-bit address.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DecrementSharedReference(uint aControlBlock);

    /// <summary>
    /// Writes the new shared pointer into aResult, which must point at 8 writable bytes. U1 passes
    /// aPreloaded as a single byte, 1 for true and 0 for false.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MakeTelemetryManager(std.TelemetryManagerSharedPtr* aResult, [MarshalAs(UnmanagedType.U1)] bool aPreloaded);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe fit.FitManager_t* NewFitManager();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteFitManager(fit.FitManager_t* aManager);

    /// <summary>
    /// Takes the managed listener object itself. Pair the result with DeleteBaiduListener.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe VelmevexShared.NativeBaiduListener_t* NewBaiduListener(VelmevexShared.ManagedBaiduListener_t aListener);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteBaiduListener(VelmevexShared.NativeBaiduListener_t* aListener);

    /// <summary>
    /// Takes the listener's native pointer, not the managed listener.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe VelmevexShared.NativeBaiduGeoConv_t* NewBaiduGeoConv(VelmevexShared.NativeBaiduListener_t* aListener);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteBaiduGeoConv(VelmevexShared.NativeBaiduGeoConv_t* aConverter);

    /// <summary>
    /// Builds a native object from a MultiCamReporter_t. Pair it with DeleteMultiCamIndexWrapper.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe VelmevexShared.NativeMultiCamIndexWrapper_t* NewMultiCamIndexWrapper(VelmevexShared.MultiCamReporter_t aReporter);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteMultiCamIndexWrapper(VelmevexShared.NativeMultiCamIndexWrapper_t* aWrapper);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe VelmevexShared.NativeFileActionUndoManager_t* NewFileActionUndoManager();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteFileActionUndoManager(VelmevexShared.NativeFileActionUndoManager_t* aManager);

    /// <summary>
    /// aRedo picks the stack: false gives the undo stack and true the redo stack. U1 sends it as
    /// one byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe VelmevexShared.NativeFileActionStack_t* FileActionUndoStack(VelmevexShared.NativeFileActionUndoManager_t* aManager, [MarshalAs(UnmanagedType.U1)] bool aRedo);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* FileActionStackFirst(VelmevexShared.NativeFileActionStack_t* aStack);

    /// <summary>
    /// The U1 return reads a one-byte native bool. Without it the default four-byte BOOL marshaling
    /// would apply.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool FileActionStackEmpty(VelmevexShared.NativeFileActionStack_t* aStack);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FileActionStackClear(VelmevexShared.NativeFileActionStack_t* aStack);

    /// <summary>
    /// Returns an untyped pointer. Units_t calls it only while its cached pointer is still null.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* NewUnits();
}
