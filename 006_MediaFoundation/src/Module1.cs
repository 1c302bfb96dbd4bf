/*
 * Connects native media code with managed callers by working directly on raw memory. Most members
 * either declare native entry points (Win32, COM, C runtime and Media Foundation exports, plus
 * unmanaged functions of this image) or read and write native objects at fixed byte offsets, with
 * pointers held as 32-bit ints. Native objects reach managed ones through GCHandle values stored
 * in an int slot. The Alloc* helpers create that slot, the Get* helpers read the target back, and
 * the Free* helpers release the handle and zero the slot. Shared holders are pointer/counter pairs
 * whose counter is passed to bry when nonzero before they are overwritten. Module teardown uses
 * static flags, an exit list of encoded function pointers that grows under a counted lock, and a
 * domain-unload handler that runs the exit callbacks at most once.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using b = CrtImplementationDetails;

internal unsafe partial class Module1
{
    /// <summary>
    /// Set to 1 through Interlocked.Exchange in OnDomainUnload, so the unload work can pass that
    /// guard only once until ResetUninitialized puts it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int uninitialized;

    /// <summary>
    /// The shown code only writes this state, setting it back to NotStarted in ResetFirstState; the
    /// other Progress.State fields below are handled the same way by their own Reset methods.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State firstState;

    /// <summary>
    /// Cleared by ResetStartupFlag; the shown code does not read it anywhere.
    /// </summary>
    [FixedAddressValueType]
    internal static bool startupFlag;

    [FixedAddressValueType]
    internal static b.Progress.State secondState;

    /// <summary>
    /// OnDomainUnload does nothing while this is 0. ResetInitialized is the only shown writer, and
    /// it sets the field to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int initialized;

    [FixedAddressValueType]
    internal static b.Progress.State thirdState;

    [FixedAddressValueType]
    internal static b.Progress.State fourthState;

    /// <summary>
    /// Capacity of the app-domain exit list, counted in 4-byte entries. _initatexit_app_domain sets
    /// it to 32 to match the 128-byte block it allocates (32 × 4 = 128).
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Start of the app-domain exit list. It is stored only in EncodePointer form, so it must go
    /// through DecodePointer before it is dereferenced.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// One past the last registered entry, also stored encoded. It equals the begin pointer while
    /// the list is empty, which is how _initatexit_app_domain leaves it.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw GCHandle value of the lock object, or null when none is stored. GetLockHandle turns it
    /// back into a boxed GCHandle, and SetLockObject clears it before handing the new object to
    /// cpe.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* lockHandle;

    /// <summary>
    /// Count of outstanding lock references. AddLockRef sets it to 0 when it creates a new lock
    /// object and then increments it, and RemoveLockRef calls cpg once it falls back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockCount;

    /// <summary>
    /// Undoes EncodePointer. _atexit_helper applies it to both exit-list bounds before doing any
    /// arithmetic on them.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* DecodePointer(void* Ptr);

    /// <summary>
    /// Every exit-list pointer written in this class goes through this call first, so the stored
    /// begin and end values are never plain addresses.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* EncodePointer(void* Ptr);

    /// <summary>
    /// There is no DllImport here. MethodImplOptions.Unmanaged on an extern method binds it to
    /// native code inside this module; the other declarations carrying the same pair of attributes
    /// work the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void NativeStartup();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe win.CriticalSection_t* GetCriticalSection();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetModuleInstance(HINSTANCE__* p0);

    /// <summary>
    /// Imported from the C++ runtime under a decorated entry name; the C# name is the only handle
    /// callers use.
    /// </summary>
    [DllImport("msvcp120", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Xlength_error@std@@YAXPBD@Z", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RaiseLengthError(sbyte* p0);

    /// <summary>
    /// Takes a byte count. The wide-character helpers shift their char counts left by one before
    /// calling it, so 5 chars become 10 bytes.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "memmove", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

    [DllImport("msvcp120", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Xout_of_range@std@@YAXPBD@Z", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RaiseOutOfRange(sbyte* p0);

    /// <summary>
    /// The native allocator. The Allocate* helpers check its result for null and then call
    /// RaiseBadAlloc, so none of them returns null for a nonzero count unless RaiseBadAlloc itself
    /// returns.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??2@YAPAXI@Z", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint p0);

    [DllImport("msvcp120", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Xbad_alloc@std@@YAXXZ", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void RaiseBadAlloc();

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxQueryExceptionSize", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxDetectRethrow", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxExceptionFilter", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// The only import here that uses StdCall among the C runtime exception helpers; its neighbours
    /// are Cdecl.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.StdCall, EntryPoint = "_CxxThrowException", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??_V@YAXPAX@Z", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseMemory(void* p0);

    /// <summary>
    /// Single-argument native delete that actually frees memory. Do not confuse it with the
    /// two-argument managed overload further down, which has an empty body.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??3@YAXPAX@Z", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe tm ToLocalTime(long* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe @base.system.Languages_t* GetLanguages();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort MapLanguage(@base.system.Languages_t* p0, ushort p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cb* WideToNarrow(std.cb* p0, std.al* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.al* NarrowToWide(std.al* p0, std.cb* p1);

    [DllImport("msvcp120", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Xbad_function_call@std@@YAXXZ", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void RaiseFailure();

    /// <summary>
    /// ThisCall import. DestroyRuntimeError, DestroyLogicError, DestroySystemError,
    /// DestroySystemErrorBase, DestroyIosFailure and DestroyBadOptionalAccess all cast their
    /// argument to std.exception* and call this.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??1exception@@UAE@XZ", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyException(std.exception* p0);

    /// <summary>
    /// Copy-constructs a native exception into p0 from p1 and returns p0. The overload further down
    /// builds one from a char** instead.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??0exception@@QAE@ABV0@@Z", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* ConstructException(std.exception* p0, std.exception* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyExceptionBase(@base.except.ExceptionBase_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyBaseException(@base.except.Exception_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe tm* TimeToTm(glo.Time_t* p0, tm* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe glo.Time_t* AddTimeSpan(glo.Time_t* p0, glo.TimeSpan_t* p1);

    /// <summary>
    /// The native bool comes back as a single byte (UnmanagedType.U1). CopyFile is a direct
    /// pass-through to this call.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool CopyFileTo(std.al* p0, std.al* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteFilePath(std.al* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyTempFile(win.SmartTempFile_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe win.SmartTempFile_t* CreateTempFile(win.SmartTempFile_t* p0, std.al* p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetExceptionMessage(@base.except.Exception_t* p0, std.al* p1);

    /// <summary>
    /// The final bool parameter is marshalled as one byte, like every other U1 bool in these
    /// declarations.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe @base.except.Exception_t* ConstructBaseException(@base.except.Exception_t* p0, sbyte* p1, ushort p2, std.al* p3, std.cb* p4, [MarshalAs(UnmanagedType.U1)] bool p5);

    /// <summary>
    /// Returns 0 on failure. InitCriticalSectionObject then reads GetLastError and turns it into an
    /// HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InitCriticalSection(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CAtlComModule* ConstructAtlComModule(ATL.CAtlComModule* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TermAtlComModule(ATL.CAtlComModule* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyAtlComModule(ATL.CAtlComModule* p0);

    /// <summary>
    /// Builds a native locale id in p0 from an unsigned value and returns p0.
    /// </summary>
    [DllImport("msvcp120", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??0id@locale@std@@QAE@I@Z", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale.id* GetLocaleId(std.locale.id* p0, uint p1);

    /// <summary>
    /// Kernel32 LocalFree, declared with SetLastError so the failure code is kept for
    /// Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("kernel32", CallingConvention = CallingConvention.StdCall, EntryPoint = "LocalFree", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* LocalFree(void* p0);

    [DllImport("kernel32", CallingConvention = CallingConvention.StdCall, EntryPoint = "DeleteCriticalSection", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Byte length of a BSTR. DuplicateBstr passes it to SysAllocStringByteLen so the copy keeps
    /// the exact byte count, including any embedded zero bytes.
    /// </summary>
    [DllImport("oleaut32", CallingConvention = CallingConvention.StdCall, EntryPoint = "SysStringByteLen", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint SysStringByteLen(char* p0);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_hypot", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double _hypot(double p0, double p1);

    /// <summary>
    /// Reached from CheckHresult and CopyComVariant, and only for negative HRESULTs.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _com_issue_error(int p0);

    /// <summary>
    /// Called straight after a failed native call in InitCriticalSectionObject, before anything
    /// else can overwrite the thread's last-error value.
    /// </summary>
    [DllImport("kernel32", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetLastError", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    /// <summary>
    /// RaiseError passes zero arguments and a null argument array. ArrayElement uses it to signal
    /// an index outside the array.
    /// </summary>
    [DllImport("kernel32", CallingConvention = CallingConvention.StdCall, EntryPoint = "RaiseException", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RaiseException(uint p0, uint p1, uint p2, uint* p3);

    [DllImport("user32", CallingConvention = CallingConvention.StdCall, EntryPoint = "UnregisterClassA", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int UnregisterClassA(sbyte* p0, HINSTANCE__* p1);

    [DllImport("oleaut32", CallingConvention = CallingConvention.StdCall, EntryPoint = "VariantInit", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VariantInit(tagVARIANT* p0);

    /// <summary>
    /// Allocates a BSTR holding exactly p1 bytes copied from p0.
    /// </summary>
    [DllImport("oleaut32", CallingConvention = CallingConvention.StdCall, EntryPoint = "SysAllocStringByteLen", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* SysAllocStringByteLen(sbyte* p0, uint p1);

    /// <summary>
    /// HRESULT-returning copy between VARIANTs. CopyVariant, InternalCopyVariant and CopyComVariant
    /// all treat a negative result as failure.
    /// </summary>
    [DllImport("oleaut32", CallingConvention = CallingConvention.StdCall, EntryPoint = "VariantCopy", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    /// <summary>
    /// C runtime free. ClearArray releases the array buffer with it, not with the delete import.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* p0);

    [DllImport("msvcp120", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?__ExceptionPtrCopy@@YAXPAXPBX@Z", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

    /// <summary>
    /// Both error-text lookups return narrow C strings owned by the C++ runtime. This one takes a
    /// generic error value and the next one a Windows error value.
    /// </summary>
    [DllImport("msvcp120", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Syserror_map@std@@YAPBDH@Z", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetErrorText(int p0);

    [DllImport("msvcp120", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Winerror_map@std@@YAPBDH@Z", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetSystemErrorText(int p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void NativeTerminate();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void NativeFinalize();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void NativeReset();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void NativeShutdown();

    /// <summary>
    /// Counterpart to MFStartup. StopMediaFoundation is the only shown caller.
    /// </summary>
    [DllImport("mfplat", CallingConvention = CallingConvention.StdCall, EntryPoint = "MFShutdown", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int MFShutdown();

    /// <summary>
    /// Called once by StartMediaFoundation, after CoInitializeEx.
    /// </summary>
    [DllImport("mfplat", CallingConvention = CallingConvention.StdCall, EntryPoint = "MFStartup", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int MFStartup(uint p0, uint p1);

    /// <summary>
    /// StartMediaFoundation passes a null reserved pointer and a fixed flags value.
    /// </summary>
    [DllImport("ole32", CallingConvention = CallingConvention.StdCall, EntryPoint = "CoInitializeEx", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CoInitializeEx(void* p0, uint p1);

    /// <summary>
    /// type_info equality via a ThisCall import; the result comes back as a one-byte bool.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??8type_info@@QBEHABV0@@Z", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool TypeInfoEquals(type_info* p0, type_info* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MediaFoundation.Analyzer_t* ConstructAnalyzer(MediaFoundation.Analyzer_t* p0);

    /// <summary>
    /// Wide-character assertion report taking message text, file name and line number.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_wassert", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _wassert(char* p0, char* p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetClipTransitionIn(MediaFoundation.ClipDescriptor_t* p0, MediaFoundation.TransitionDescriptor_t* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetClipDuration(MediaFoundation.ClipDescriptor_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetClipTransitionOut(MediaFoundation.ClipDescriptor_t* p0, MediaFoundation.TransitionDescriptor_t* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsClipValid(MediaFoundation.ClipDescriptor_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MediaFoundation.PhotoClipDescriptor_t* ConstructPhotoClip(MediaFoundation.PhotoClipDescriptor_t* p0, std.al* p1, double p2, uint p3, uint p4, uint p5, uint p6);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MediaFoundation.ClipDescriptor_t* ConstructClip(MediaFoundation.ClipDescriptor_t* p0, std.al* p1, double p2, double p3, double p4, double p5);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MediaFoundation.ClipDescriptor_t* ConstructClip(MediaFoundation.ClipDescriptor_t* p0, std.al* p1);

    /// <summary>
    /// Setter half of a same-named pair; the overload that takes only the clip pointer returns the
    /// current value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClipFlag(MediaFoundation.ClipDescriptor_t* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Getter half of the ClipFlag pair, returning a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ClipFlag(MediaFoundation.ClipDescriptor_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyExporter(MediaFoundation.Exporter_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetExportReporter(MediaFoundation.Exporter_t* p0, std.zg* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MediaFoundation.Exporter_t* ConstructExporter(MediaFoundation.Exporter_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsProjectEmpty(MediaFoundation.ProjectDescriptor_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetClipCount(MediaFoundation.ProjectDescriptor_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetProjectHeight(MediaFoundation.ProjectDescriptor_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetProjectWidth(MediaFoundation.ProjectDescriptor_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyProject(MediaFoundation.ProjectDescriptor_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetWidgetDock(MediaFoundation.ProjectDescriptor_t* p0, hud.WidgetDock_t* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetDataProvider(MediaFoundation.ProjectDescriptor_t* p0, @base.containers.xs* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MediaFoundation.ProjectDescriptor_t* ConstructProject(MediaFoundation.ProjectDescriptor_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddClip(MediaFoundation.ProjectDescriptor_t* p0, std.um* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveClip(MediaFoundation.ProjectDescriptor_t* p0, std.um* p1);

    /// <summary>
    /// Applies a transition type with two double parameters to a whole project.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetTransition(MediaFoundation.ProjectDescriptor_t* p0, MediaFoundation.NativeTransitionType_t p1, double p2, double p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetClipWidgetData(MediaFoundation.ClipDescriptor_t* p0, WidgetData_t* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetProjectDuration(MediaFoundation.ProjectDescriptor_t* p0);

    [DllImport("msvcrt", CallingConvention = CallingConvention.ThisCall, EntryPoint = "??0exception@@QAE@ABQBD@Z", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* ConstructException(std.exception* p0, sbyte** p1);

    /// <summary>
    /// Native assertion logger taking a condition byte, text and a numeric value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LogAssertion([MarshalAs(UnmanagedType.U1)] bool p0, sbyte* p1, ushort p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsPlaying(MediaFoundation.NativeProjectPlayer_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int QueryPlayerStatus(MediaFoundation.NativeProjectPlayer_t* p0);

    /// <summary>
    /// Setter overload; the single-argument PlayerPosition below returns the current position as a
    /// double.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PlayerPosition(MediaFoundation.NativeProjectPlayer_t* p0, double p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double PlayerPosition(MediaFoundation.NativeProjectPlayer_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetDuration(MediaFoundation.NativeProjectPlayer_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetVolume(MediaFoundation.NativeProjectPlayer_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetVolume(MediaFoundation.NativeProjectPlayer_t* p0, double p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetPlaybackRate(MediaFoundation.NativeProjectPlayer_t* p0);

    /// <summary>
    /// Builds a native player in caller-supplied memory from three pointers. InitTimingPtr,
    /// InitRenderPtr and InitFactoryPtr each produce a zeroed slot of one of those argument types.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MediaFoundation.NativeProjectPlayer_t* ConstructPlayer(MediaFoundation.NativeProjectPlayer_t* p0, ATL.te* p1, ATL.acr* p2, ATL.acq* p3);

    /// <summary>
    /// Draws one frame into the given rectangle through the given render interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RenderFrame(MediaFoundation.NativeProjectPlayer_t* p0, @base.graphics.Rect_t* p1, graphics.RenderIntf_t* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Play(MediaFoundation.NativeProjectPlayer_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetProject(MediaFoundation.NativeProjectPlayer_t* p0, std.yv* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Pause(MediaFoundation.NativeProjectPlayer_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Stop(MediaFoundation.NativeProjectPlayer_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyPlayer(MediaFoundation.NativeProjectPlayer_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MediaFoundation.NativeVideoBroadcaster_t* GetBroadcaster(MediaFoundation.NativeProjectPlayer_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe @base.graphics.Rect_t* ConstructRect(@base.graphics.Rect_t* p0, float p1, float p2, float p3, float p4);

    /// <summary>
    /// Getter and setter share this name and differ only by parameter count.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern @base.system.LogLevel LogLevelSetting();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void LogLevelSetting(@base.system.LogLevel p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyFactory(graphics.Factory_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe graphics.Factory_t* ConstructFactory(graphics.Factory_t* p0);

    /// <summary>
    /// Renders an overlay sequence. It receives pointers to a factory interface, a bool, an object
    /// of type std.adu and a units interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RenderOverlaySequence(hud.OverlaySequence_t* p0, graphics.FactoryIntf_t* p1, bool* p2, std.adu* p3, measurement.UnitsIntf_t* p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MediaFoundation.OverlayExportDataSource_t* ConstructOverlayDataSource(MediaFoundation.OverlayExportDataSource_t* p0, std.yv* p1, std.abl* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MediaFoundation.OverlayExportSettings_t* ConstructOverlaySettings(MediaFoundation.OverlayExportSettings_t* p0, std.yv* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// C runtime fatal-exit helper taking an error number.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_amsg_exit", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [DllImport("kernel32", CallingConvention = CallingConvention.StdCall, EntryPoint = "Sleep", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Runs the C runtime's exit processing without ending the process. DomainExitCallback calls it
    /// only while azq is set.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_cexit", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Exception filter used while frames unwind.
    /// </summary>
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__FrameUnwindFilter", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?terminate@@YAXXZ", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Writes the four version parts as consecutive ushorts at byte offsets 0, 2, 4 and 6. For
    /// example (1, 2, 3, 4) stores 1 at +0 and 4 at +6. It returns self so it can be chained.
    /// </summary>
    internal unsafe static @base.system.Version_t* InitVersion(@base.system.Version_t* self, ushort aVersionMajor, ushort aVersionMinor, ushort aBuildMajor, ushort aBuildMinor)
    {
        *(ushort*)self = aVersionMajor;
        *(ushort*)((nint)self + 2) = aVersionMinor;
        *(ushort*)((nint)self + 4) = aBuildMajor;
        *(ushort*)((nint)self + 6) = aBuildMinor;
        return self;
    }

    /// <summary>
    /// Move-assigns the wide string at _Right into self and returns self.
    /// </summary>
    internal unsafe static std.al* MoveAssignWString(std.al* self, std.al* _Right)
    {
        // Guards self-assignment. Without it, the bcp(self, true, 0) call below would act on
        // _Right's own storage before MoveWString reads it.
        if ((nint)self != (nint)_Right)
        {
            // Same call DestroyWString makes. It is applied to self's existing contents before
            // they are replaced.
            Module1.bcp(self, true, 0U);
            Module1.MoveWString(self, _Right);
        }
        return self;
    }

    /// <summary>
    /// Both iterators hold only a raw char pointer in their first int, so equality is pointer
    /// equality.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool WStringIteratorEquals(std.aj* self, std.aj* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// The const iterator stores the char pointer directly, so dereferencing it is a cast of its
    /// first int.
    /// </summary>
    internal unsafe static char* ConstIteratorPointer(std.cc* self)
    {
        return (char*)(*(int*)self);
    }

    internal unsafe static char* IteratorPointer(std.aj* self)
    {
        return (char*)(*(int*)self);
    }

    /// <summary>
    /// Empty: these iterators carry no container bookkeeping that would need resetting.
    /// </summary>
    internal unsafe static void ResetIterator(std.aj* self, std.aj* A_0)
    {
    }

    /// <summary>
    /// Subtracts the stored byte addresses and shifts right by one to get a char count. Addresses
    /// 0x1010 and 0x1000 give 16 &gt;&gt; 1 = 8. The arithmetic shift keeps the sign, so reversed
    /// arguments give -8.
    /// </summary>
    internal unsafe static int IteratorDistance(std.aj* self, std.aj* _Right)
    {
        return (*(int*)self - *(int*)_Right) >> 1;
    }

    internal unsafe static std.al* ForwardWString(std.al* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Transfers _Right's characters and its length and capacity fields into self. It does not
    /// release anything self already held, which is why MoveAssignWString calls bcp on self first.
    /// </summary>
    internal unsafe static void MoveWString(std.al* self, std.al* _Right)
    {
        // A value below 8 at +20 means the characters live inline in _Right's first 16 bytes. They
        // are copied byte for byte together with the terminator. Length 3 gives count 4, so 8
        // bytes are moved.
        if ((uint)(*(int*)((nint)_Right + 20)) < 8U)
        {
            uint count = (uint)(*(int*)((nint)_Right + 16) + 1);
            // count is length + 1 as a uint, so it can be 0 only if the stored length is
            // uint.MaxValue. In that case the copy is skipped.
            if (count != 0U)
            {
                Module1.memmove((void*)self, (void*)_Right, count << 1);
            }
        }
        else
        {
            // Heap case: self takes _Right's buffer pointer, and _Right's first int is cleared
            // afterwards so only one object refers to the buffer.
            bool constructed = false;
            try
            {
                if (self != null)
                {
                    *(int*)self = *(int*)_Right;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // This is the empty two-argument delete defined further down, so the failure
                    // branch releases nothing.
                    Module1.delete((void*)self, (void*)self);
                }
            }
            *(int*)_Right = 0;
        }
        *(int*)((nint)self + 16) = *(int*)((nint)_Right + 16);
        *(int*)((nint)self + 20) = *(int*)((nint)_Right + 20);
        // Runs the same bcp(…, false, 0) call the constructors apply to a freshly zeroed object,
        // this time on _Right after its fields have been copied out.
        Module1.bcp(_Right, false, 0U);
    }

    /// <summary>
    /// Returns, through result, the address of the first character. That is the heap pointer once
    /// the value at +20 is 8 or more, otherwise the inline buffer at self itself.
    /// </summary>
    internal unsafe static std.cc* WStringBegin(std.al* self, std.cc* result)
    {
        char* data;
        if (8U <= (uint)(*(int*)((nint)self + 20)))
        {
            data = (char*)(*(int*)self);
        }
        else
        {
            data = (char*)self;
        }
        *(int*)result = (int)data;
        return result;
    }

    /// <summary>
    /// Empty: the iterator base keeps no link to its container.
    /// </summary>
    internal unsafe static void AdoptContainer(std._Iterator_base0* self, void* A_0)
    {
    }

    /// <summary>
    /// Stores only the char pointer; the container argument is ignored.
    /// </summary>
    internal unsafe static std.aj* InitIterator(std.aj* self, char* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal unsafe static std.cc* InitConstIterator(std.cc* self, char* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// End is begin plus length × 2 bytes. An inline buffer at 0x2000 holding 5 chars gives 0x200A,
    /// the address of the terminator.
    /// </summary>
    internal unsafe static std.cc* WStringEnd(std.al* self, std.cc* result)
    {
        char* data;
        if (8U <= (uint)(*(int*)((nint)self + 20)))
        {
            data = (char*)(*(int*)self);
        }
        else
        {
            data = (char*)self;
        }
        *(int*)result = (int)(*(int*)((nint)self + 16) * 2 + (nint)data);
        return result;
    }

    /// <summary>
    /// Returns true whatever the arguments.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.bt* A_0, std.bt* A_1)
    {
        return true;
    }

    /// <summary>
    /// Copy of an allocator that has no fields to copy; it just returns self.
    /// </summary>
    [SpecialName]
    internal unsafe static std.bt* WCharAllocator(std.bt* self, std.bt* A_0)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool WCharAllocatorEquals(std.bv* _Left, std.bv* _Right)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool WCharAllocatorNotEquals(std.bv* _Left, std.bv* _Right)
    {
        return false;
    }

    /// <summary>
    /// Empty: there is no allocator state to exchange.
    /// </summary>
    internal unsafe static void SwapAllocators(std.ca* self, std.bv* A_0)
    {
    }

    /// <summary>
    /// Reports whether _Ptr points into the first length chars of self's current buffer. A null
    /// pointer, an address before the buffer, or the terminator slot all return false. For data at
    /// 0x3000 with length 4, 0x3006 is inside and 0x3008 is not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool WStringInside(std.al* self, char* _Ptr)
    {
        if (_Ptr != null)
        {
            char* begin;
            char* data;
            // Read once and used for both buffer choices below, so the 8-char inline threshold is
            // applied consistently.
            uint capacity = (uint)(*(int*)((nint)self + 20));
            if (8U <= capacity)
            {
                data = (char*)(*(int*)self);
            }
            else
            {
                data = (char*)self;
            }
            if ((nuint)(nint)_Ptr >= (nuint)(nint)data)
            {
                if (8U <= capacity)
                {
                    begin = (char*)(*(int*)self);
                }
                else
                {
                    begin = (char*)self;
                }
                if ((nuint)(*(int*)((nint)self + 16) * 2 + (nint)begin) > (nuint)(nint)_Ptr)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// The length in chars is the int at +16. Capacity sits at +20, and the buffer or its pointer
    /// at offset 0.
    /// </summary>
    internal unsafe static uint WStringLength(std.al* self)
    {
        return (uint)(*(int*)((nint)self + 16));
    }

    /// <summary>
    /// Doubles the char count into bytes before moving, so overlapping ranges are handled as
    /// memmove handles them.
    /// </summary>
    internal unsafe static char* wmemmove(char* _S1, char* _S2, uint _N)
    {
        return (char*)Module1.memmove((void*)_S1, (void*)_S2, _N << 1);
    }

    /// <summary>
    /// A zero count returns the destination without calling memmove, so the pointers are never
    /// touched in that case.
    /// </summary>
    internal unsafe static char* CopyWChars(char* _First1, char* _First2, uint _Count)
    {
        char* result;
        if (_Count == 0U)
        {
            result = _First1;
        }
        else
        {
            result = (char*)Module1.memmove((void*)_First1, (void*)_First2, _Count << 1);
        }
        return result;
    }

    /// <summary>
    /// 2147483647 is the largest count whose byte size (count × 2 = 4294967294) still fits in a
    /// uint.
    /// </summary>
    internal unsafe static uint WCharMaxSize(std.bt* self)
    {
        return 2147483647U;
    }

    internal unsafe static uint WCharMaxSizeOf(std.bt* _Al)
    {
        return 2147483647U;
    }

    internal unsafe static uint WCharAllocatorMaxSize(std.bv* self)
    {
        return 2147483647U;
    }

    /// <summary>
    /// One below the allocator limit returned by WCharMaxSize.
    /// </summary>
    internal unsafe static uint WStringMaxSize(std.al* self)
    {
        return 2147483646U;
    }

    internal unsafe static char* AllocateWChars(uint _Count, char* __unnamed001)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 2147483647U)
            {
                result = Module1.@new(_Count << 1);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (char*)result;
    }

    /// <summary>
    /// Same rules as AllocateWChars, reached through an allocator object that is not read.
    /// </summary>
    internal unsafe static char* AllocateWCharsFor(std.bt* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 2147483647U)
            {
                result = Module1.@new(_Count << 1);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (char*)result;
    }

    /// <summary>
    /// Same rules again for the rebound allocator type; only the parameter type differs.
    /// </summary>
    internal unsafe static char* AllocateWCharsWith(std.bv* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 2147483647U)
            {
                result = Module1.@new(_Count << 1);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (char*)result;
    }

    /// <summary>
    /// Placement form: it allocates nothing and returns the address it was given.
    /// </summary>
    internal unsafe static void* @new(uint __unnamed000, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Empty two-argument delete. The construction guards in this class call it on failure, so
    /// those cleanup paths have no effect.
    /// </summary>
    internal unsafe static void delete(void* A_0, void* A_1)
    {
    }

    /// <summary>
    /// Copies one pointer value into the slot at _Ptr, skipping the write when _Ptr is null. The
    /// try/finally only reaches the empty delete.
    /// </summary>
    internal unsafe static void ConstructWCharPointer(std.bt* self, char** _Ptr, char** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructWCharPointerFor(std.bt* _Al, char** _Ptr, char** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static char** ForwardWCharPointer(char** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructWCharPointerWith(std.bv* self, char** _Ptr, char** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Counts 2-byte units up to the first zero unit. The empty case is checked before the
    /// do-while, because the loop advances once before it tests. For "ab" the pointer moves 4
    /// bytes, and 4 &gt;&gt; 1 gives 2.
    /// </summary>
    internal unsafe static uint WStrLength(char* _First)
    {
        uint result;
        if (*(ushort*)_First == 0)
        {
            result = 0U;
        }
        else
        {
            char* ptr = _First;
            do
            {
                ptr = (char*)((nint)ptr + 2);
            }
            while (*(short*)ptr != 0);
            result = (uint)(int)(((nint)ptr - (nint)_First) >> 1);
        }
        return result;
    }

    /// <summary>
    /// Measures _Ptr the same way WStrLength does, then hands the pointer and that length to bbk.
    /// </summary>
    internal unsafe static std.al* AssignWString(std.al* self, char* _Ptr)
    {
        uint length;
        if (*(ushort*)_Ptr == 0)
        {
            length = 0U;
        }
        else
        {
            char* ptr = _Ptr;
            do
            {
                ptr = (char*)((nint)ptr + 2);
            }
            while (*(short*)ptr != 0);
            length = (uint)(int)(((nint)ptr - (nint)_Ptr) >> 1);
        }
        return Module1.bbk(self, _Ptr, length);
    }

    /// <summary>
    /// Zeroes the length at +16 and capacity at +20 before calling bcp(self, false, 0). Only then
    /// does it measure _Ptr and pass it to bbk.
    /// </summary>
    internal unsafe static std.al* ConstructWString(std.al* self, char* _Ptr)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        Module1.bcp(self, false, 0U);
        uint length;
        if (*(ushort*)_Ptr == 0)
        {
            length = 0U;
        }
        else
        {
            char* ptr = _Ptr;
            do
            {
                ptr = (char*)((nint)ptr + 2);
            }
            while (*(short*)ptr != 0);
            length = (uint)(int)(((nint)ptr - (nint)_Ptr) >> 1);
        }
        Module1.bbk(self, _Ptr, length);
        return self;
    }

    /// <summary>
    /// Zeroes the length and capacity fields only; the character storage is left as it was.
    /// </summary>
    internal unsafe static std.bz* InitWStringValue(std.bz* self)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        return self;
    }

    internal unsafe static std.ca* InitWStringCompressedPair(std.ca* self, std.bt* A_0)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        return self;
    }

    /// <summary>
    /// Empty-string constructor: the same zeroing plus bcp(self, false, 0) that the other
    /// constructors do before copying text in.
    /// </summary>
    internal unsafe static std.al* ConstructWString(std.al* self)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        Module1.bcp(self, false, 0U);
        return self;
    }

    /// <summary>
    /// Empty: destroying a stored char pointer needs no work.
    /// </summary>
    internal unsafe static void DestroyWCharPointer(std.bt* self, char** _Ptr)
    {
    }

    internal unsafe static void DestroyWCharPointerFor(std.bt* _Al, char** _Ptr)
    {
    }

    internal unsafe static void DestroyWCharPointerWith(std.bv* self, char** _Ptr)
    {
    }

    /// <summary>
    /// The count is ignored, because the native delete frees the whole block.
    /// </summary>
    internal unsafe static void DeallocateWChars(std.bt* self, char* _Ptr, uint __unnamed001)
    {
        Module1.delete((void*)_Ptr);
    }

    internal unsafe static void DeallocateWCharsWith(std.bv* self, char* _Ptr, uint _Count)
    {
        Module1.delete((void*)_Ptr);
    }

    internal unsafe static std.bt* WCharAllocator(std.bt* self)
    {
        return self;
    }

    internal unsafe static std.bv* RebindWCharAllocator(std.bv* self)
    {
        return self;
    }

    /// <summary>
    /// Returns the caller's result slot unchanged; no allocator state is copied.
    /// </summary>
    internal unsafe static std.bv* GetWCharAllocator(std.ca* self, std.bv* result)
    {
        return result;
    }

    internal unsafe static void AssignWChar(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    internal unsafe static char* ForwardWChar(char* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Stores the new length, then writes a zero char at byte offset length × 2 of the active
    /// buffer. Length 3 puts the terminator at +6. The buffer choice depends only on the capacity
    /// at +20, so writing the length first does not change it.
    /// </summary>
    internal unsafe static void SetWStringLength(std.al* self, uint _Newsize)
    {
        *(int*)((nint)self + 16) = (int)_Newsize;
        char* data;
        if (8U <= (uint)(*(int*)((nint)self + 20)))
        {
            data = (char*)(*(int*)self);
        }
        else
        {
            data = (char*)self;
        }
        *(short*)((int)(_Newsize * 2U) + (nint)data) = 0;
    }

    /// <summary>
    /// The destroying form of bcp (second argument true), also used by MoveAssignWString before it
    /// overwrites a string.
    /// </summary>
    internal unsafe static void DestroyWString(std.al* self)
    {
        Module1.bcp(self, true, 0U);
    }

    /// <summary>
    /// Seconds between two fixed UTC instants, the Unix epoch and a later device epoch. Both use
    /// DateTimeKind.Utc, so no local time-zone offset enters the subtraction.
    /// </summary>
    internal static double DeviceEpochOffsetSeconds()
    {
        DateTime unixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        DateTime deviceEpoch = new DateTime(1989, 12, 31, 0, 0, 0, DateTimeKind.Utc);
        TimeSpan offset = deviceEpoch - unixEpoch;
        return offset.TotalSeconds;
    }

    /// <summary>
    /// Adds the fixed epoch offset, so an input of 0 returns the offset itself.
    /// </summary>
    internal static double GpsToUnixSeconds(double aGpsSeconds)
    {
        return Module1.DeviceEpochOffsetSeconds() + aGpsSeconds;
    }

    /// <summary>
    /// Inverse of GpsToUnixSeconds. A round trip returns the input, apart from double rounding.
    /// </summary>
    internal static double UnixToGpsSeconds(double aSeconds)
    {
        return aSeconds - Module1.DeviceEpochOffsetSeconds();
    }

    /// <summary>
    /// Empty means the length at +16 is zero; the buffer is not inspected.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool WStringEmpty(std.al* self)
    {
        return *(int*)((nint)self + 16) == 0;
    }

    /// <summary>
    /// Maps the culture's LCID, truncated to ushort, through the native language table. When
    /// GetCultureInfo returns null it falls back to the fixed value 1033.
    /// </summary>
    internal unsafe static ushort QueryLanguage()
    {
        CultureInfo info = Cli.Infrastructure.Resources.GetCultureInfo();
        if (info != null)
        {
            ushort lcid = (ushort)info.LCID;
            return Module1.MapLanguage(Module1.GetLanguages(), lcid);
        }
        return 1033;
    }

    /// <summary>
    /// Byte count of the managed array reached through the GCHandle stored at offset 4 of the
    /// resource.
    /// </summary>
    internal unsafe static uint ResourceSize(c.ManagedCustomResource_t* self)
    {
        return (uint)Module1.GetBytes((cq*)((nint)self + 4)).Length;
    }

    /// <summary>
    /// Caches QueryLanguage's result in ago the first time it is called. Bit 0 of agp marks the
    /// cache as filled and is set before the query runs. If the query throws, the finally block
    /// clears the bit again, so a later call retries instead of returning a stale ago.
    /// </summary>
    internal static ushort CurrentLanguage()
    {
        if ((Module1.agp & 1U) == 0U)
        {
            Module1.agp = Module1.agp | 1U;
            bool done = false;
            try
            {
                Module1.ago = Module1.QueryLanguage();
                done = true;
            }
            finally
            {
                if (!done)
                {
                    Module1.agp = Module1.agp & 4294967294U;
                }
            }
        }
        return Module1.ago;
    }

    /// <summary>
    /// Copy constructor: zeroes the fields and calls bcp(self, false, 0), as the other constructors
    /// do. It then passes the whole of _Right to bbk with 0 and uint.MaxValue.
    /// </summary>
    [SpecialName]
    internal unsafe static std.al* ConstructWString(std.al* self, std.al* _Right)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        Module1.bcp(self, false, 0U);
        Module1.bbk(self, _Right, 0U, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Roots the byte array with a GCHandle (a Normal handle keeps its target alive) and stores the
    /// handle value as an int. The array stays alive until FreeByteHandle runs.
    /// </summary>
    internal unsafe static cq* AllocByteHandle(cq* self, byte[] t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)t);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot. Converting an IntPtr of 0 back to a GCHandle throws,
    /// so GetBytes or a second free must not follow this call.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeByteHandle(cq* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Reads the array back through the stored handle. The slot must still hold a live handle.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static byte[] GetBytes(cq* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        return (byte[])handle.Target;
    }

    internal unsafe static std.cp* ConstructResourcePointer(std.cp* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Takes the pointer out of _Right and zeroes _Right, so afterwards only self refers to the
    /// resource.
    /// </summary>
    internal unsafe static std.cp* ConstructResourcePointer(std.cp* self, std.cp* _Right)
    {
        @base.system.ResourceDataIntf_t* resource = (@base.system.ResourceDataIntf_t*)(*(int*)_Right);
        *(int*)_Right = 0;
        *(int*)self = (int)resource;
        return self;
    }

    internal unsafe static std.bv* GetResourceAllocator(std.bv* self, std.bv* result)
    {
        return result;
    }

    /// <summary>
    /// Hands the stored pointer to the caller and zeroes the slot. The caller then owns the
    /// resource, because self no longer refers to it.
    /// </summary>
    internal unsafe static @base.system.ResourceDataIntf_t* ReleaseResource(std.cp* self)
    {
        int resource = *(int*)self;
        *(int*)self = 0;
        return (@base.system.ResourceDataIntf_t*)resource;
    }

    /// <summary>
    /// The deleter argument is ignored; only the pointer is stored.
    /// </summary>
    internal unsafe static std.cr* ConstructResourceHolder(std.cr* self, @base.system.ResourceDataIntf_t* _Ptr, std.co _Dt)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    internal unsafe static std.cr* ConstructResourceHolder(std.cr* self, @base.system.ResourceDataIntf_t* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Returns the holder's own address typed as the deleter.
    /// </summary>
    internal unsafe static std.co* GetResourceDeleter(std.cr* self)
    {
        return (std.co*)self;
    }

    internal unsafe static std.bv* RebindWCharAllocator(std.bv* self, std.bt* _Right)
    {
        return self;
    }

    internal unsafe static std.bt* CopyWCharAllocator(std.bt* self, std.bt* _Al)
    {
        return self;
    }

    internal unsafe static std.co* CopyDeleter(std.co* self)
    {
        return self;
    }

    internal unsafe static std.bt* SelectWCharAllocator(std.bt* self, std.bt* result)
    {
        return result;
    }

    internal unsafe static std.co* ForwardDeleter(std.co* _Arg)
    {
        return _Arg;
    }

    [SpecialName]
    internal unsafe static std.cv* CharAllocator(std.cv* self, std.cv* A_0)
    {
        return self;
    }

    /// <summary>
    /// Narrow strings switch to a heap buffer at capacity 16 rather than 8. At 16 or more the text
    /// pointer is the first int; below that the inline bytes at aLog are used. The level is passed
    /// to the managed logger as an int.
    /// </summary>
    internal unsafe static void LogToConsole(@base.system.LogLevel aLogLevel, std.cb* aLog)
    {
        sbyte* text;
        if (16U <= (uint)(*(int*)((nint)aLog + 20)))
        {
            text = (sbyte*)(*(int*)aLog);
        }
        else
        {
            text = (sbyte*)aLog;
        }
        Infrastructure.Logging.Logger.LogToConsole((int)aLogLevel, text);
    }

    /// <summary>
    /// Same buffer selection as LogToConsole, sent to the file logger instead.
    /// </summary>
    internal unsafe static void LogToFile(@base.system.LogLevel aLogLevel, std.cb* aLog)
    {
        sbyte* text;
        if (16U <= (uint)(*(int*)((nint)aLog + 20)))
        {
            text = (sbyte*)(*(int*)aLog);
        }
        else
        {
            text = (sbyte*)aLog;
        }
        Infrastructure.Logging.Logger.LogToFile((int)aLogLevel, text);
    }

    /// <summary>
    /// Both narrow strings are converted with bcr before the managed helper sees them.
    /// </summary>
    internal unsafe static void LogKeyValue(std.cb* aKey, std.cb* aValue)
    {
        Infrastructure.Logging.Logger.LogKeyValueHelper(Module1.bcr(aKey), Module1.bcr(aValue));
    }

    internal unsafe static void DestroyCharPointer(std.cv* self, sbyte** _Ptr)
    {
    }

    internal unsafe static void DestroyCharPointerFor(std.cv* _Al, sbyte** _Ptr)
    {
    }

    internal unsafe static void DestroyCharPointerWith(std.cw* self, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// The count argument is ignored; the native delete frees the whole block.
    /// </summary>
    internal unsafe static void DeallocateChars(std.cv* self, sbyte* _Ptr, uint __unnamed001)
    {
        Module1.delete((void*)_Ptr);
    }

    internal unsafe static void DeallocateCharsWith(std.cw* self, sbyte* _Ptr, uint _Count)
    {
        Module1.delete((void*)_Ptr);
    }

    internal unsafe static std.cv* CharAllocator(std.cv* self)
    {
        return self;
    }

    internal unsafe static std.cw* RebindCharAllocator(std.cw* self)
    {
        return self;
    }

    internal unsafe static std.cw* GetCharAllocator(std.cz* self, std.cw* result)
    {
        return result;
    }

    internal unsafe static void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// The destroying form of bfe, the narrow counterpart of DestroyWString.
    /// </summary>
    internal unsafe static void DestroyString(std.cb* self)
    {
        Module1.bfe(self, true, 0U);
    }

    internal unsafe static sbyte* ForwardChar(sbyte* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool StringEmpty(std.cb* self)
    {
        return *(int*)((nint)self + 16) == 0;
    }

    /// <summary>
    /// Clears the implementation pointer at +16; that is the only field this method sets.
    /// </summary>
    internal unsafe static std.dg* InitFunction(std.dg* self)
    {
        *(int*)((nint)self + 16) = 0;
        return self;
    }

    internal unsafe static void DestroyFunction(std.dg* self)
    {
        Module1.bgd(self);
    }

    internal unsafe static void SetFunctionImpl(std.dg* self, std.di* _Ptr)
    {
        *(int*)((nint)self + 16) = (int)_Ptr;
    }

    /// <summary>
    /// True when the implementation pointer at +16 equals the object's own address, meaning the
    /// callable is held in the object's own storage.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool FunctionIsLocal(std.dg* self)
    {
        return *(int*)((nint)self + 16) == (nint)self;
    }

    internal unsafe static std.de* ForwardFunctionBase(std.de* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.de* ForwardFunctionImpl(std.de* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes the length and capacity of a narrow string value.
    /// </summary>
    internal unsafe static std.cj* InitStringValue(std.cj* self)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        return self;
    }

    internal unsafe static std.cz* InitStringCompressedPair(std.cz* self, std.cv* A_0)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        return self;
    }

    internal unsafe static std.cw* RebindCharAllocator(std.cw* self, std.cv* _Right)
    {
        return self;
    }

    internal unsafe static std.cv* SelectCharAllocator(std.cv* self, std.cv* result)
    {
        return result;
    }

    internal unsafe static std.cv* CopyCharAllocator(std.cv* self, std.cv* _Al)
    {
        return self;
    }

    internal unsafe static std.cw* SelectRebindCharAllocator(std.cw* self, std.cw* result)
    {
        return result;
    }

    /// <summary>
    /// Narrow copy constructor: zeroes the fields and calls bfe(self, false, 0), then passes the
    /// whole of _Right to bhg.
    /// </summary>
    [SpecialName]
    internal unsafe static std.cb* ConstructString(std.cb* self, std.cb* _Right)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        Module1.bfe(self, false, 0U);
        Module1.bhg(self, _Right, 0U, uint.MaxValue);
        return self;
    }

    internal unsafe static uint StringLength(std.cb* self)
    {
        return (uint)(*(int*)((nint)self + 16));
    }

    /// <summary>
    /// One byte per char, so the count goes to memmove unchanged. A zero count returns the
    /// destination without moving anything.
    /// </summary>
    internal unsafe static sbyte* CopyChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        sbyte* result;
        if (_Count == 0U)
        {
            result = _First1;
        }
        else
        {
            result = (sbyte*)Module1.memmove((void*)_First1, (void*)_First2, _Count);
        }
        return result;
    }

    /// <summary>
    /// Any uint count fits as a byte count here, so the limit is uint.MaxValue. StringMaxSize
    /// returns one less.
    /// </summary>
    internal unsafe static uint CharMaxSize(std.cv* self)
    {
        return uint.MaxValue;
    }

    internal unsafe static uint CharMaxSizeOf(std.cv* _Al)
    {
        return uint.MaxValue;
    }

    internal unsafe static uint CharAllocatorMaxSize(std.cw* self)
    {
        return uint.MaxValue;
    }

    internal unsafe static uint StringMaxSize(std.cb* self)
    {
        return 4294967294U;
    }

    /// <summary>
    /// Has no upper-bound check, because the byte count equals the char count and cannot overflow.
    /// A zero count returns null and a failed allocation calls RaiseBadAlloc.
    /// </summary>
    internal unsafe static sbyte* AllocateChars(uint _Count, sbyte* __unnamed001)
    {
        void* result = null;
        if (_Count != 0U)
        {
            result = Module1.@new(_Count);
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (sbyte*)result;
    }

    internal unsafe static sbyte* AllocateCharsFor(std.cv* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            result = Module1.@new(_Count);
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (sbyte*)result;
    }

    internal unsafe static sbyte* AllocateCharsWith(std.cw* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            result = Module1.@new(_Count);
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (sbyte*)result;
    }

    /// <summary>
    /// Writes the pointer value into the slot if the slot is not null. The failure path only
    /// reaches the empty delete.
    /// </summary>
    internal unsafe static void ConstructCharPointer(std.cv* self, sbyte** _Ptr, sbyte** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructCharPointerFor(std.cv* _Al, sbyte** _Ptr, sbyte** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static sbyte** ForwardCharPointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructCharPointerWith(std.cw* self, sbyte** _Ptr, sbyte** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the shared Dispatcher_t.Instance without creating anything.
    /// </summary>
    internal static Common.Dispatcher_t GetDispatcher()
    {
        return Common.Dispatcher_t.Instance;
    }

    internal unsafe static void DestroyRuntimeError(std.runtime_error* self)
    {
        Module1.DestroyException((std.exception*)self);
    }

    /// <summary>
    /// Copies self's first int into the iterator as its node pointer.
    /// </summary>
    internal unsafe static std.gq* MapBegin(std.gu* self, std.gq* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// A map node's value starts at +16, after the left, parent and right pointers (0, 4, 8) and
    /// the two flag bytes at 12 and 13.
    /// </summary>
    internal unsafe static std.gw* MapIteratorValue(std.gq* self)
    {
        return (std.gw*)(*(int*)self + 16);
    }

    /// <summary>
    /// Advances by handing the iterator, retyped as the unchecked kind, to biu.
    /// </summary>
    internal unsafe static std.gq* MapIteratorIncrement(std.gq* self)
    {
        Module1.biu((std.hf*)self);
        return self;
    }

    /// <summary>
    /// Iterators are equal exactly when they hold the same node address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool MapIteratorNotEquals(std.gq* self, std.gq* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal unsafe static std.hb** MapRoot(std.gu* self)
    {
        return (std.hb**)(*(int*)self);
    }

    internal unsafe static std.gq* InitMapIterator(std.gq* self, std.hb* _Pnode, std.he* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static std.gw* MapConstIteratorValue(std.gq* self)
    {
        return (std.gw*)(*(int*)self + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool MapIteratorEquals(std.gq* self, std.gq* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal unsafe static std.gw* ForwardMapValue(std.gw* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Returns the address of the byte at +13, which the tree walks test for a nonzero value to
    /// stop at nil nodes.
    /// </summary>
    internal unsafe static sbyte* MapNodeIsNil(std.hb* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 13);
    }

    internal unsafe static std.hb** MapNodeLeft(std.hb* _Pnode)
    {
        return (std.hb**)_Pnode;
    }

    internal unsafe static std.hb** MapNodeParent(std.hb* _Pnode)
    {
        return (std.hb**)((nint)_Pnode + 4);
    }

    internal unsafe static std.hb** MapNodeRight(std.hb* _Pnode)
    {
        return (std.hb**)((nint)_Pnode + 8);
    }

    internal unsafe static std.gw* MapNodeValue(std.hb* _Pnode)
    {
        return (std.gw*)((nint)_Pnode + 16);
    }

    internal unsafe static std.hf* InitMapUncheckedIterator(std.hf* self, std.hb* _Pnode, std.he* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static std.gw* ForwardMapEntry(std.gw* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Direct forward to the native CopyFileTo with both wide paths.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CopyFile(std.al* aSourcePath, std.al* aDestinationPath)
    {
        return Module1.CopyFileTo(aSourcePath, aDestinationPath);
    }

    internal unsafe static std.cb* ConstructString(std.cb* self)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        Module1.bfe(self, false, 0U);
        return self;
    }

    /// <summary>
    /// Values that are zero or negative as an int pass through unchanged, so 0 and existing failure
    /// HRESULTs are kept. A positive code keeps its low 16 bits and is OR-ed with 0x80070000, so 5
    /// becomes 0x80070005.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        uint result;
        if ((int)x <= 0)
        {
            result = x;
        }
        else
        {
            result = (x & 65535U) | 2147942400U;
        }
        return (int)result;
    }

    /// <summary>
    /// Raises a structured exception with the given code and flags, with zero arguments and a null
    /// argument array.
    /// </summary>
    internal unsafe static void RaiseError(uint dwExceptionCode, uint dwExceptionFlags)
    {
        Module1.RaiseException(dwExceptionCode, dwExceptionFlags, 0U, null);
    }

    internal unsafe static ATL.CAtlException* InitAtlException(ATL.CAtlException* self, int hr)
    {
        *(int*)self = hr;
        return self;
    }

    /// <summary>
    /// Empty: nothing is initialised until InitCriticalSectionObject is called.
    /// </summary>
    internal unsafe static void InitCriticalSectionWrapper(ATL.CComCriticalSection* self)
    {
    }

    /// <summary>
    /// Returns 0 when InitCriticalSection succeeds. Otherwise it converts GetLastError with the
    /// same rule as HRESULT_FROM_WIN32, done inline.
    /// </summary>
    internal unsafe static int InitCriticalSectionObject(ATL.CComCriticalSection* self)
    {
        int result = 0;
        if (Module1.InitCriticalSection((_RTL_CRITICAL_SECTION*)self, 0U, 0U) == 0)
        {
            uint lastError = Module1.GetLastError();
            uint hr;
            if ((int)lastError <= 0)
            {
                hr = lastError;
            }
            else
            {
                hr = (lastError & 65535U) | 2147942400U;
            }
            result = (int)hr;
        }
        return result;
    }

    /// <summary>
    /// Deletes the critical section and returns 0 unconditionally.
    /// </summary>
    internal unsafe static int TermCriticalSection(ATL.CComCriticalSection* self)
    {
        Module1.DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }

    /// <summary>
    /// The module instance handle sits at byte offset 4 of the base module.
    /// </summary>
    internal unsafe static HINSTANCE__* GetModuleInstance(ATL.CAtlBaseModule* self)
    {
        return (HINSTANCE__*)(*(int*)((nint)self + 4));
    }

    /// <summary>
    /// Copies src's BSTR into self. A null source gives a null copy with no error. A non-null
    /// source whose copy comes back null makes it call bjh with a fixed failure code.
    /// </summary>
    [SpecialName]
    internal unsafe static ATL.CComBSTR* CopyBstr(ATL.CComBSTR* self, ATL.CComBSTR* src)
    {
        char* copy = Module1.DuplicateBstr(src);
        *(int*)self = (int)copy;
        if (*(int*)src != 0 && copy == null)
        {
            Module1.bjh(-2147024882);
        }
        return self;
    }

    /// <summary>
    /// Returns null for a null BSTR. Otherwise it allocates a new BSTR with the same byte length,
    /// so embedded zero bytes survive the copy.
    /// </summary>
    internal unsafe static char* DuplicateBstr(ATL.CComBSTR* self)
    {
        uint bstr = (uint)(*(int*)self);
        if (bstr == 0U)
        {
            return null;
        }
        return Module1.SysAllocStringByteLen((sbyte*)(*(int*)self), Module1.SysStringByteLen((char*)bstr));
    }

    /// <summary>
    /// Checks only that the pointer is null; an allocated zero-length BSTR counts as not empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BstrIsEmpty(ATL.CComBSTR* self)
    {
        return *(int*)self == 0;
    }

    /// <summary>
    /// Zeroes the type short before calling VariantCopy, so the destination's uninitialised bytes
    /// are not treated as contents.
    /// </summary>
    [SpecialName]
    internal unsafe static ATL.CComVariant* CopyVariant(ATL.CComVariant* self, ATL.CComVariant* varSrc)
    {
        *(short*)self = 0;
        int hr = Module1.VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        // On failure it stores type value 10 in the first short and the failing HRESULT at +8,
        // then calls bjh with that HRESULT.
        if (hr < 0)
        {
            *(short*)self = 10;
            *(int*)((nint)self + 8) = hr;
            Module1.bjh(hr);
        }
        return self;
    }

    /// <summary>
    /// Returns VariantCopy's HRESULT to the caller without raising anything.
    /// </summary>
    internal unsafe static int VariantCopyFrom(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        return Module1.VariantCopy((tagVARIANT*)self, pSrc);
    }

    /// <summary>
    /// Does not zero self first, so self must already hold a valid VARIANT. A failure is recorded
    /// in the same way as in CopyVariant.
    /// </summary>
    internal unsafe static void InternalCopyVariant(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        int hr = Module1.VariantCopy((tagVARIANT*)self, pSrc);
        if (hr < 0)
        {
            *(short*)self = 10;
            *(int*)((nint)self + 8) = hr;
            Module1.bjh(hr);
        }
    }

    /// <summary>
    /// Transfers the handle and zeroes the source, so only self refers to it afterwards.
    /// </summary>
    [SpecialName]
    internal unsafe static ATL.CHandle* MoveHandle(ATL.CHandle* self, ATL.CHandle* source)
    {
        void* handle = (void*)(*(int*)source);
        *(int*)source = 0;
        *(int*)self = (int)handle;
        return self;
    }

    /// <summary>
    /// Overwrites the stored handle and does not close a handle that was already stored there.
    /// </summary>
    internal unsafe static void AttachHandle(ATL.CHandle* self, void* handle)
    {
        *(int*)self = (int)handle;
    }

    /// <summary>
    /// Returns the stored handle and zeroes the slot, passing ownership to the caller.
    /// </summary>
    internal unsafe static void* DetachHandle(ATL.CHandle* self)
    {
        int handle = *(int*)self;
        *(int*)self = 0;
        return (void*)handle;
    }

    internal unsafe static ATL.CAtlReleaseManagedClassFactories* InitReleaseFactories(ATL.CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }

    /// <summary>
    /// Registers blr through _atexit_m so that it runs during exit processing.
    /// </summary>
    internal unsafe static void RegisterCleanup()
    {
        Module1._atexit_m((delegate*<void>)(&Module1.blr));
    }

    /// <summary>
    /// Moves all three fields (key handle, WOW64 access value and transaction manager pointer) and
    /// zeroes each in the source, so the key has a single owner.
    /// </summary>
    [SpecialName]
    internal unsafe static ATL.CRegKey* MoveRegKey(ATL.CRegKey* self, ATL.CRegKey* key)
    {
        uint samWOW64 = (uint)(*(int*)((nint)key + 4));
        ATL.CAtlTransactionManager* transactionManager = (ATL.CAtlTransactionManager*)(*(int*)((nint)key + 8));
        HKEY__* hKey = (HKEY__*)(*(int*)key);
        *(int*)key = 0;
        *(int*)((nint)key + 4) = 0;
        *(int*)((nint)key + 8) = 0;
        *(int*)self = (int)hKey;
        *(int*)((nint)self + 4) = (int)samWOW64;
        *(int*)((nint)self + 8) = (int)transactionManager;
        return self;
    }

    /// <summary>
    /// Returns the key handle and clears all three fields, leaving the object empty.
    /// </summary>
    internal unsafe static HKEY__* DetachRegKey(ATL.CRegKey* self)
    {
        int hKey = *(int*)self;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return (HKEY__*)hKey;
    }

    /// <summary>
    /// Stores the handle and zeroes the other two fields, so an attached key has no WOW64 value or
    /// transaction manager.
    /// </summary>
    internal unsafe static void AttachRegKey(ATL.CRegKey* self, HKEY__* hKey)
    {
        *(int*)self = (int)hKey;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Returns a fixed failure HRESULT for a null pointer or when the first int is not 44.
    /// Otherwise it clears the int at +28 and initialises the critical section at +4.
    /// </summary>
    internal unsafe static int InitWinModule(ATL._ATL_WIN_MODULE70* pWinModule)
    {
        if (pWinModule == null)
        {
            return -2147024809;
        }
        if (*(int*)pWinModule != 44)
        {
            return -2147024809;
        }
        *(int*)((nint)pWinModule + 28) = 0;
        return Module1.InitCriticalSectionObject((ATL.CComCriticalSection*)((nint)pWinModule + 4));
    }

    /// <summary>
    /// Only negative values raise; 0 and positive success codes return normally.
    /// </summary>
    internal static void CheckHresult(int hr)
    {
        if (hr < 0)
        {
            Module1._com_issue_error(hr);
        }
    }

    /// <summary>
    /// VariantInit makes self a valid empty VARIANT before the copy. A failed copy goes to
    /// _com_issue_error.
    /// </summary>
    [SpecialName]
    internal unsafe static _variant_t* CopyComVariant(_variant_t* self, _variant_t* varSrc)
    {
        Module1.VariantInit((tagVARIANT*)self);
        int hr = Module1.VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (hr < 0)
        {
            Module1._com_issue_error(hr);
        }
        return self;
    }

    /// <summary>
    /// Thin wrapper over the C runtime's hypotenuse function.
    /// </summary>
    internal static double hypot(double __unnamed000, double __unnamed001)
    {
        return Module1._hypot(__unnamed000, __unnamed001);
    }

    /// <summary>
    /// Copies the exception reference through the C++ runtime helper rather than by raw bytes.
    /// </summary>
    [SpecialName]
    internal unsafe static std.exception_ptr* CopyExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        Module1.__ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }

    /// <summary>
    /// Byte version of WStrLength: "abc" advances 3 bytes and returns 3; an empty string returns 0
    /// without entering the loop.
    /// </summary>
    internal unsafe static uint StrLength(sbyte* _First)
    {
        uint result;
        if (*_First == 0)
        {
            result = 0U;
        }
        else
        {
            sbyte* ptr = _First;
            do
            {
                ptr = (sbyte*)((nint)ptr + 1);
            }
            while (*ptr != 0);
            result = (uint)(int)((nint)ptr - (nint)_First);
        }
        return result;
    }

    /// <summary>
    /// Copies the parent's first int into the iterator. A null parent leaves the iterator
    /// unchanged.
    /// </summary>
    internal unsafe static void AdoptIteratorContainer(std._Iterator_base12* self, std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(int*)self = *(int*)_Parent;
        }
    }

    [SpecialName]
    internal unsafe static std.jl* AssignPlaceholder(std.jl* self, std.jl* A_0)
    {
        return self;
    }

    internal unsafe static std._Ignore* InitIgnore(std._Ignore* self)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static std.jm* TieHelper(std.jm* self, std.jm* A_0)
    {
        return self;
    }

    /// <summary>
    /// Categories compare by address, so two distinct category objects are never equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CategoryEquals(std.error_category* self, std.error_category* _Right)
    {
        return (nint)self == (nint)_Right;
    }

    /// <summary>
    /// An error code stores its value at 0 and its category pointer at +4.
    /// </summary>
    internal unsafe static int ErrorCodeValue(std.error_code* self)
    {
        return *(int*)self;
    }

    internal unsafe static std.error_category* ErrorCodeCategory(std.error_code* self)
    {
        return (std.error_category*)(*(int*)((nint)self + 4));
    }

    /// <summary>
    /// Same layout as error_code: value at 0, category pointer at +4.
    /// </summary>
    internal unsafe static std.error_condition* InitErrorCondition(std.error_condition* self, int _Val, std.error_category* _Cat)
    {
        *(int*)self = _Val;
        *(int*)((nint)self + 4) = (int)_Cat;
        return self;
    }

    internal unsafe static int ErrorConditionValue(std.error_condition* self)
    {
        return *(int*)self;
    }

    internal unsafe static std.error_category* ErrorConditionCategory(std.error_condition* self)
    {
        return (std.error_category*)(*(int*)((nint)self + 4));
    }

    /// <summary>
    /// Equal only when both the category pointer and the value match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ErrorConditionEquals(std.error_condition* self, std.error_condition* _Right)
    {
        return *(int*)((nint)self + 4) == *(int*)((nint)_Right + 4) && *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Pairs the given value with this category.
    /// </summary>
    internal unsafe static std.error_condition* DefaultErrorCondition(std.error_category* self, std.error_condition* result, int _Errval)
    {
        *(int*)result = _Errval;
        *(int*)((nint)result + 4) = (int)self;
        return result;
    }

    /// <summary>
    /// Matches when the code's category pointer is this category and the code's value equals
    /// _Errval.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CategoryMatches(std.error_category* self, std.error_code* _Code, int _Errval)
    {
        return (nint)self == *(int*)((nint)_Code + 4) && *(int*)_Code == _Errval;
    }

    internal unsafe static void DestroySystemErrorBase(std._System_error* self)
    {
        Module1.DestroyException((std.exception*)self);
    }

    internal unsafe static void DestroySystemError(std.system_error* self)
    {
        Module1.DestroyException((std.exception*)self);
    }

    internal unsafe static void DestroyIosFailure(std.ios_base.failure* self)
    {
        Module1.DestroyException((std.exception*)self);
    }

    /// <summary>
    /// Zeroes the three ints: data pointer, element count at +4, and the field at +8.
    /// </summary>
    internal unsafe static ATL.kd* InitArray(ATL.kd* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal unsafe static int ArrayCount(ATL.kd* self)
    {
        return *(int*)((nint)self + 4);
    }

    /// <summary>
    /// Frees the data with the C runtime free and nulls the pointer, then zeroes the count and the
    /// +8 field. A second call finds a null pointer and skips the free.
    /// </summary>
    internal unsafe static void ClearArray(ATL.kd* self)
    {
        uint data = (uint)(*(int*)self);
        if (data != 0U)
        {
            Module1.free((void*)data);
            *(int*)self = 0;
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Bounds-checked access to 2-byte elements. With a count of 3, index 2 returns data + 4, while
    /// index 3 or -1 raises a structured exception with a fixed code. The null return is reached
    /// only if that raise returns.
    /// </summary>
    internal unsafe static ushort* ArrayElement(ATL.kd* self, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)self + 4))
        {
            return (ushort*)(nIndex * 2 + *(int*)self);
        }
        Module1.RaiseException(3221225612U, 1U, 0U, null);
        return null;
    }

    /// <summary>
    /// Measures _Ptr by bytes in the same way StrLength does, then passes the pointer and length to
    /// bhg.
    /// </summary>
    internal unsafe static std.cb* ConstructString(std.cb* self, sbyte* _Ptr)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        Module1.bfe(self, false, 0U);
        uint length;
        if (*_Ptr == 0)
        {
            length = 0U;
        }
        else
        {
            sbyte* ptr = _Ptr;
            do
            {
                ptr = (sbyte*)((nint)ptr + 1);
            }
            while (*ptr != 0);
            length = (uint)(int)((nint)ptr - (nint)_Ptr);
        }
        Module1.bhg(self, _Ptr, length);
        return self;
    }

    /// <summary>
    /// Assignment form of the constructor above: it measures the text and hands it to bhg without
    /// resetting any fields.
    /// </summary>
    internal unsafe static std.cb* AssignString(std.cb* self, sbyte* _Ptr)
    {
        uint length;
        if (*_Ptr == 0)
        {
            length = 0U;
        }
        else
        {
            sbyte* ptr = _Ptr;
            do
            {
                ptr = (sbyte*)((nint)ptr + 1);
            }
            while (*ptr != 0);
            length = (uint)(int)((nint)ptr - (nint)_Ptr);
        }
        return Module1.bhg(self, _Ptr, length);
    }

    /// <summary>
    /// Narrow version of WStringInside. It uses the 16-byte inline threshold and byte offsets, so
    /// with data at 0x4000 and length 4 the range is [0x4000, 0x4004).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool StringInside(std.cb* self, sbyte* _Ptr)
    {
        if (_Ptr != null)
        {
            sbyte* begin;
            sbyte* data;
            uint capacity = (uint)(*(int*)((nint)self + 20));
            if (16U <= capacity)
            {
                data = (sbyte*)(*(int*)self);
            }
            else
            {
                data = (sbyte*)self;
            }
            if ((nuint)(nint)_Ptr >= (nuint)(nint)data)
            {
                if (16U <= capacity)
                {
                    begin = (sbyte*)(*(int*)self);
                }
                else
                {
                    begin = (sbyte*)self;
                }
                if ((nuint)(*(int*)((nint)self + 16) + (nint)begin) > (nuint)(nint)_Ptr)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// This overload and every InitTraceCategory overload after it ignore the category name and
    /// return self unchanged.
    /// </summary>
    internal unsafe static ATL.ls* InitTraceCategory(ATL.ls* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.lu* InitTraceCategory(ATL.lu* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.lw* InitTraceCategory(ATL.lw* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.ly* InitTraceCategory(ATL.ly* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.ma* InitTraceCategory(ATL.ma* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mc* InitTraceCategory(ATL.mc* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.me* InitTraceCategory(ATL.me* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mg* InitTraceCategory(ATL.mg* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mi* InitTraceCategory(ATL.mi* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mk* InitTraceCategory(ATL.mk* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mm* InitTraceCategory(ATL.mm* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mo* InitTraceCategory(ATL.mo* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mq* InitTraceCategory(ATL.mq* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.ms* InitTraceCategory(ATL.ms* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mu* InitTraceCategory(ATL.mu* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.mw* InitTraceCategory(ATL.mw* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.my* InitTraceCategory(ATL.my* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.na* InitTraceCategory(ATL.na* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.nc* InitTraceCategory(ATL.nc* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.ne* InitTraceCategory(ATL.ne* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.ng* InitTraceCategory(ATL.ng* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.ni* InitTraceCategory(ATL.ni* self, sbyte* pszCategoryName)
    {
        return self;
    }

    internal unsafe static ATL.nk* InitTraceCategory(ATL.nk* self, sbyte* pszCategoryName)
    {
        return self;
    }

    /// <summary>
    /// Only calls ClearArray, so the buffer is released through free.
    /// </summary>
    internal unsafe static void DestroyArray(ATL.kd* self)
    {
        Module1.ClearArray(self);
    }

    /// <summary>
    /// Returns the cached value from CurrentLanguage.
    /// </summary>
    internal static ushort GetLanguage()
    {
        return Module1.CurrentLanguage();
    }

    /// <summary>
    /// Initialises COM on the calling thread before starting Media Foundation. StopMediaFoundation
    /// is the matching shutdown.
    /// </summary>
    internal unsafe static void StartMediaFoundation()
    {
        Module1.CoInitializeEx(null, 2U);
        Module1.MFStartup(131184U, 0U);
    }

    /// <summary>
    /// Shuts down Media Foundation only; COM is not uninitialised here.
    /// </summary>
    internal static void StopMediaFoundation()
    {
        Module1.MFShutdown();
    }

    /// <summary>
    /// Holder layout: object pointer at 0, counter at +4.
    /// </summary>
    internal unsafe static std.tf* InitTagInfoPtr(std.tf* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Passes a nonzero counter to bry. The object pointer slot is not cleared.
    /// </summary>
    internal unsafe static void ReleaseTagInfoPtr(std.tf* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    /// <summary>
    /// Returns the raw object pointer; the counter is left alone.
    /// </summary>
    internal unsafe static video.Tag_t.Info_t* TagInfoGet(std.tf* self)
    {
        return (video.Tag_t.Info_t*)(*(int*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TagInfoIsSet(std.tf* self)
    {
        return *(int*)self != 0;
    }

    /// <summary>
    /// Always passes a nonzero counter to bry. The memory of self is also freed when bit 0 of A_0
    /// is set, so a flag of 1 releases and frees while 0 only releases.
    /// </summary>
    internal unsafe static void* DeleteAnalyzerPtr(std.sy* self, uint A_0)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        if ((A_0 & 1U) != 0U)
        {
            Module1.delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Swaps the counters first and then the object pointers, so each holder keeps a matching pair.
    /// </summary>
    internal unsafe static void SwapTagInfoPtr(std.tf* self, std.tf* _Other)
    {
        std._Ref_count_base* refCount = (std._Ref_count_base*)(*(int*)((nint)self + 4));
        *(int*)((nint)self + 4) = *(int*)((nint)_Other + 4);
        *(int*)((nint)_Other + 4) = (int)refCount;
        video.Tag_t.Info_t* info = (video.Tag_t.Info_t*)(*(int*)self);
        *(int*)self = *(int*)_Other;
        *(int*)_Other = (int)info;
    }

    /// <summary>
    /// Same zeroed two-int layout as InitTagInfoPtr.
    /// </summary>
    internal unsafe static std.tr* InitTagInfoShared(std.tr* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal unsafe static video.Tag_t.Info_t* TagInfoSharedGet(std.tr* self)
    {
        return (video.Tag_t.Info_t*)(*(int*)self);
    }

    internal unsafe static void ReleaseTagInfoShared(std.tr* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    internal unsafe static std.tb* GetTagInfoDeleter(std.ts* self)
    {
        return (std.tb*)self;
    }

    internal unsafe static void ReleaseAnalyzerPtr(std.sy* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    /// <summary>
    /// Same two-step swap as SwapTagInfoPtr, for the shared-holder type.
    /// </summary>
    internal unsafe static void SwapTagInfoShared(std.tr* self, std.tr* _Right)
    {
        std._Ref_count_base* refCount = (std._Ref_count_base*)(*(int*)((nint)self + 4));
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)_Right + 4) = (int)refCount;
        video.Tag_t.Info_t* info = (video.Tag_t.Info_t*)(*(int*)self);
        *(int*)self = *(int*)_Right;
        *(int*)_Right = (int)info;
    }

    internal unsafe static void ReleaseAnalyzerIntfPtr(std.ud* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    /// <summary>
    /// Zeroes both slots before bqx, so bqx sees an empty holder.
    /// </summary>
    internal unsafe static std.sy* ConstructAnalyzerPtr(std.sy* self, MediaFoundation.Analyzer_t* _Px)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        Module1.bqx(self, _Px);
        return self;
    }

    /// <summary>
    /// Plain exchange of two counter pointers.
    /// </summary>
    internal unsafe static void SwapRefCounts(std._Ref_count_base** _Left, std._Ref_count_base** _Right)
    {
        std._Ref_count_base* left = (std._Ref_count_base*)(*(int*)_Left);
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)left;
    }

    internal unsafe static void SwapTagInfos(video.Tag_t.Info_t** _Left, video.Tag_t.Info_t** _Right)
    {
        video.Tag_t.Info_t* left = (video.Tag_t.Info_t*)(*(int*)_Left);
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)left;
    }

    internal unsafe static std.ud* InitAnalyzerIntfPtr(std.ud* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal unsafe static std.td* ForwardTagInfoUnique(std.td* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Takes the pointer out of _Right and zeroes _Right's slot, then calls brg with self, that
    /// pointer and _Right's storage read as the deleter.
    /// </summary>
    internal unsafe static std.tf* ConstructTagInfoPtr(std.tf* self, std.td* _Right)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        video.Tag_t.Info_t* info = (video.Tag_t.Info_t*)(*(int*)_Right);
        *(int*)_Right = 0;
        Module1.brg(self, info, *(std.tb*)_Right);
        return self;
    }

    internal unsafe static std._Ref_count_base** ForwardRefCount(std._Ref_count_base** _Arg)
    {
        return _Arg;
    }

    internal unsafe static video.Tag_t.Info_t** ForwardTagInfo(video.Tag_t.Info_t** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the owned pointer and zeroes the slot; the caller then owns it.
    /// </summary>
    internal unsafe static video.Tag_t.Info_t* ReleaseTagInfoUnique(std.td* self)
    {
        int info = *(int*)self;
        *(int*)self = 0;
        return (video.Tag_t.Info_t*)info;
    }

    /// <summary>
    /// Releases the old counter before installing the new pair. The counter is written before the
    /// object pointer.
    /// </summary>
    internal unsafe static void ResetAnalyzerPtr(std.sy* self, MediaFoundation.Analyzer_t* _Px, std._Ref_count_base* _Rx)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Rx;
        *(int*)self = (int)_Px;
    }

    internal unsafe static void ResetAnalyzerIntfPtr(std.ud* self, video.AnalyzerIntf_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self = (int)_Other_ptr;
    }

    internal unsafe static void ResetTagInfoPtr(std.tf* self, video.Tag_t.Info_t* _Px, std._Ref_count_base* _Rx)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Rx;
        *(int*)self = (int)_Px;
    }

    internal unsafe static void ResetTagInfoShared(std.tr* self, video.Tag_t.Info_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self = (int)_Other_ptr;
    }

    /// <summary>
    /// Empty: no deletion is performed.
    /// </summary>
    internal unsafe static void IgnoreDeleter(void* A_0, void* A_1)
    {
    }

    /// <summary>
    /// Returns null for every type query, so no deleter is exposed.
    /// </summary>
    internal unsafe static void* GetDeleter(std._Ref_count_base* self, type_info* A_0)
    {
        return null;
    }

    /// <summary>
    /// Plain store of a counter value.
    /// </summary>
    internal unsafe static void StoreCounter(uint* _Counter, uint _Value)
    {
        *(int*)_Counter = (int)_Value;
    }

    internal unsafe static void DestroyBadOptionalAccess(@base.containers.bad_optional_access* self)
    {
        Module1.DestroyException((std.exception*)self);
    }

    /// <summary>
    /// Starts from an empty pair and lets bsw copy _Other into it.
    /// </summary>
    [SpecialName]
    internal unsafe static std.um* CopyClipPtr(std.um* self, std.um* _Other)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        Module1.bsw((std.wr*)self, (std.wr*)_Other);
        return self;
    }

    /// <summary>
    /// Passes a nonzero counter to bry and leaves the clip pointer in place.
    /// </summary>
    internal unsafe static void ReleaseClipPtr(std.um* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    internal unsafe static MediaFoundation.ClipDescriptor_t* ClipPtrGet(std.um* self)
    {
        return (MediaFoundation.ClipDescriptor_t*)(*(int*)self);
    }

    /// <summary>
    /// Treats a nonzero first int as present.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool OptionalHasValue(@base.containers.vr* self)
    {
        return *(int*)self != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool OptionalHasValue(@base.containers.vs* self)
    {
        return *(int*)self != 0;
    }

    /// <summary>
    /// Divides numerator by denominator as doubles, so 30000 and 1001 give about 29.97. A zero
    /// denominator gives infinity or NaN rather than an exception.
    /// </summary>
    internal unsafe static double RatioValue(@base.math.vt* self)
    {
        return (double)(*(int*)self) / (double)(*(int*)((nint)self + 4));
    }

    /// <summary>
    /// Follows the same flag rule as DeleteAnalyzerPtr: it always releases, and frees self as well
    /// when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeleteClipPtr(std.um* self, uint A_0)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        if ((A_0 & 1U) != 0U)
        {
            Module1.delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Starts from an empty pair and lets bsx copy _Other into it.
    /// </summary>
    [SpecialName]
    internal unsafe static std.vh* CopyMetadataPtr(std.vh* self, std.vh* _Other)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        Module1.bsx((std.wf*)self, (std.wf*)_Other);
        return self;
    }

    internal unsafe static std.wf* InitMetadataPtr(std.wf* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal unsafe static std.wr* InitClipPtrBase(std.wr* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal unsafe static MediaFoundation.ClipDescriptor_t* ClipPtrBaseGet(std.wr* self)
    {
        return (MediaFoundation.ClipDescriptor_t*)(*(int*)self);
    }

    internal unsafe static void ReleaseClipPtrBase(std.wr* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    /// <summary>
    /// Zeroes the pair and then calls bte with the clip pointer.
    /// </summary>
    internal unsafe static std.um* ConstructClipPtr(std.um* self, MediaFoundation.ClipDescriptor_t* _Px)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        Module1.bte(self, _Px);
        return self;
    }

    /// <summary>
    /// Photo clips go into the same std.um holder type as clips, set up through btf.
    /// </summary>
    internal unsafe static std.um* ConstructPhotoClipPtr(std.um* self, MediaFoundation.PhotoClipDescriptor_t* _Px)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        Module1.btf(self, _Px);
        return self;
    }

    /// <summary>
    /// Releases the old counter, then stores the new counter and pointer.
    /// </summary>
    internal unsafe static void ResetMetadataPtr(std.wf* self, hud.ValueMetadata_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self = (int)_Other_ptr;
    }

    internal unsafe static void ResetClipPtrBase(std.wr* self, MediaFoundation.ClipDescriptor_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self = (int)_Other_ptr;
    }

    internal unsafe static void ResetClipPtr(std.um* self, MediaFoundation.ClipDescriptor_t* _Px, std._Ref_count_base* _Rx)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Rx;
        *(int*)self = (int)_Px;
    }

    internal unsafe static void ResetPhotoClipPtr(std.um* self, MediaFoundation.PhotoClipDescriptor_t* _Px, std._Ref_count_base* _Rx)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Rx;
        *(int*)self = (int)_Px;
    }

    internal unsafe static void DestroyLogicError(std.logic_error* self)
    {
        Module1.DestroyException((std.exception*)self);
    }

    /// <summary>
    /// The project's file path is a wide string at +16. CopyAssignWString ignores assignment of a
    /// string to itself.
    /// </summary>
    internal unsafe static void SetProjectFilePath(MediaFoundation.ProjectDescriptor_t* self, std.al* aFilePath)
    {
        Module1.CopyAssignWString((std.al*)((nint)self + 16), aFilePath);
    }

    /// <summary>
    /// Width goes to +40 and height to +44. Neither value is validated, so negative sizes are
    /// stored as given.
    /// </summary>
    internal unsafe static void SetProjectSize(MediaFoundation.ProjectDescriptor_t* self, int aWidth, int aHeight)
    {
        *(int*)((nint)self + 44) = aHeight;
        *(int*)((nint)self + 40) = aWidth;
    }

    /// <summary>
    /// The clip list starts at offset 0 of the project, so the project pointer itself is returned.
    /// </summary>
    internal unsafe static std.zb* ProjectClips(MediaFoundation.ProjectDescriptor_t* self)
    {
        return (std.zb*)self;
    }

    /// <summary>
    /// Looks up the managed exporter through the handle at +4 and calls OnProgressChanged on the
    /// calling thread.
    /// </summary>
    internal unsafe static void ReportExportProgress(MediaFoundation.ExportProgressReporter_t* self, double aProgress)
    {
        Module1.GetExporter((zj*)((nint)self + 4)).OnProgressChanged(aProgress);
    }

    /// <summary>
    /// The stored HRESULT sits at byte offset 136.
    /// </summary>
    internal unsafe static int FailedHresultCode(@base.except.FailedHresult_t* self)
    {
        return *(int*)((nint)self + 136);
    }

    /// <summary>
    /// The exporter is nested 16 bytes in: the binder at +8 of the task and the holder at +8 of the
    /// binder.
    /// </summary>
    internal unsafe static void DestroyExportTask(std.zd* self)
    {
        std.ze* binder = (std.ze*)((nint)self + 8);
        std.zf* holder = (std.zf*)((nint)binder + 8);
        Module1.DestroyExporter((MediaFoundation.Exporter_t*)holder);
    }

    /// <summary>
    /// The binder keeps its exporter at +8.
    /// </summary>
    internal unsafe static void DestroyExportBinder(std.ze* self)
    {
        std.zf* holder = (std.zf*)((nint)self + 8);
        Module1.DestroyExporter((MediaFoundation.Exporter_t*)holder);
    }

    internal unsafe static void DestroyExporterHolder(std.zf* self)
    {
        Module1.DestroyExporter((MediaFoundation.Exporter_t*)self);
    }

    /// <summary>
    /// Passes a nonzero counter to bry; the pointer is not cleared.
    /// </summary>
    internal unsafe static void ReleaseReporterPtr(std.zg* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    /// <summary>
    /// Starts from an empty pair and lets bwf copy _Other into it.
    /// </summary>
    [SpecialName]
    internal unsafe static std.yv* CopyProjectPtr(std.yv* self, std.yv* _Other)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        Module1.bwf((std.zq*)self, (std.zq*)_Other);
        return self;
    }

    internal unsafe static void ReleaseProjectPtr(std.yv* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    internal unsafe static MediaFoundation.ProjectDescriptor_t* ProjectPtrGet(std.yv* self)
    {
        return (MediaFoundation.ProjectDescriptor_t*)(*(int*)self);
    }

    /// <summary>
    /// Copies the list's first int into the iterator.
    /// </summary>
    internal unsafe static std.zh* ClipListBegin(std.zb* self, std.zh* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Clears the presence byte at 0, copies the value into +8, and only then sets the byte to 1.
    /// The flag is therefore set only after the value is stored.
    /// </summary>
    internal unsafe static @base.containers.zi* InitOptionalCount(@base.containers.zi* self, uint* aValue)
    {
        *(sbyte*)self = 0;
        uint* storage = (uint*)((nint)self + 8);
        bool constructed = false;
        try
        {
            if (storage != null)
            {
                *(int*)storage = *(int*)aValue;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)storage, (void*)((nint)self + 8));
            }
        }
        *(sbyte*)self = 1;
        return self;
    }

    /// <summary>
    /// Clears only the presence byte; the value at +8 is left as it was.
    /// </summary>
    internal unsafe static void ResetOptionalCount(@base.containers.zi* self)
    {
        if (*(byte*)self != 0)
        {
            *(sbyte*)self = 0;
        }
    }

    /// <summary>
    /// Roots the managed exporter with a GCHandle and stores its value as an int. The handle must
    /// be freed with FreeExporterHandle.
    /// </summary>
    internal unsafe static zj* AllocExporterHandle(zj* self, MediaFoundation.ManagedExporter_t t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)t);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot. Calling GetExporter afterwards would throw when the
    /// zero value is converted back.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeExporterHandle(zj* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Reads the exporter through the stored handle and casts it.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static MediaFoundation.ManagedExporter_t GetExporter(zj* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        return (MediaFoundation.ManagedExporter_t)handle.Target;
    }

    internal unsafe static void ReleaseProgressReporterPtr(std.zl* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    /// <summary>
    /// The clip value sits at +8 of a list node; ClipNodeNext reads the link at offset 0.
    /// </summary>
    internal unsafe static std.um* ClipListIteratorValue(std.zh* self)
    {
        return (std.um*)(*(int*)self + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ClipListIteratorNotEquals(std.zh* self, std.zh* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// Clears the presence byte only.
    /// </summary>
    internal unsafe static @base.containers.zo* InitOptional(@base.containers.zo* self)
    {
        *(sbyte*)self = 0;
        return self;
    }

    /// <summary>
    /// Same flag rule as the other Delete*Ptr helpers: it always releases, and bit 0 of A_0 also
    /// frees self.
    /// </summary>
    internal unsafe static void* DeleteProjectPtr(std.yv* self, uint A_0)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        if ((A_0 & 1U) != 0U)
        {
            Module1.delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Always destroys the exporter, and frees the memory only when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeleteExporter(MediaFoundation.Exporter_t* self, uint A_0)
    {
        Module1.DestroyExporter(self);
        if ((A_0 & 1U) != 0U)
        {
            Module1.delete((void*)self);
        }
        return (void*)self;
    }

    internal unsafe static void ReleaseReporterIntfPtr(std.zp* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    internal unsafe static std.zq* InitProjectPtrBase(std.zq* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal unsafe static MediaFoundation.ProjectDescriptor_t* ProjectPtrBaseGet(std.zq* self)
    {
        return (MediaFoundation.ProjectDescriptor_t*)(*(int*)self);
    }

    internal unsafe static void ReleaseProjectPtrBase(std.zq* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    /// <summary>
    /// The next-node link is the first field of a list node.
    /// </summary>
    internal unsafe static std.zs** ClipNodeNext(std.zs* _Pnode)
    {
        return (std.zs**)_Pnode;
    }

    internal unsafe static std.um* ClipNodeValue(std.zs* _Pnode)
    {
        return (std.um*)((nint)_Pnode + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool OptionalCountHasValue(@base.containers.zi* self)
    {
        return *(byte*)self != 0;
    }

    internal unsafe static void ReleaseReporterShared(std.zt* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    /// <summary>
    /// Clears the implementation pointer at +16.
    /// </summary>
    internal unsafe static std.zm* InitTaskFunction(std.zm* self)
    {
        *(int*)((nint)self + 16) = 0;
        return self;
    }

    /// <summary>
    /// Destruction is handed to bvs.
    /// </summary>
    internal unsafe static void DestroyTaskFunction(std.zm* self)
    {
        Module1.bvs(self);
    }

    internal unsafe static std.zh* InitClipListIterator(std.zh* self, std.zs* _Pnode, std.zr* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ClipListIteratorEquals(std.zh* self, std.zh* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool OptionalIsSet(@base.containers.zo* self)
    {
        return *(byte*)self != 0;
    }

    internal unsafe static void SetTaskFunctionImpl(std.zm* self, std.zu* _Ptr)
    {
        *(int*)((nint)self + 16) = (int)_Ptr;
    }

    /// <summary>
    /// True when the stored implementation pointer is the object's own address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TaskFunctionIsLocal(std.zm* self)
    {
        return *(int*)((nint)self + 16) == (nint)self;
    }

    internal unsafe static std.zv* InitClipListUncheckedIterator(std.zv* self, std.zs* _Pnode, std.zr* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Zeroes the pair and then calls bwp with the reporter pointer.
    /// </summary>
    internal unsafe static std.zl* ConstructProgressReporterPtr(std.zl* self, MediaFoundation.ExportProgressReporter_t* _Px)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        Module1.bwp(self, _Px);
        return self;
    }

    /// <summary>
    /// Copies both ints and zeroes the source without touching the counter, so the reference moves
    /// rather than being shared.
    /// </summary>
    internal unsafe static std.zg* MoveReporterPtr(std.zg* self, std.zl* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Writes the value to +8 and then sets the presence byte. An existing value is overwritten
    /// without being checked.
    /// </summary>
    internal unsafe static void SetOptionalValue(@base.containers.zo* self, uint* value)
    {
        uint* storage = (uint*)((nint)self + 8);
        bool constructed = false;
        try
        {
            if (storage != null)
            {
                *(int*)storage = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)storage, (void*)((nint)self + 8));
            }
        }
        *(sbyte*)self = 1;
    }

    internal unsafe static uint* ForwardCount(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same steps as SetOptionalValue: store the value at +8, then mark it present.
    /// </summary>
    internal unsafe static void EmplaceOptionalValue(@base.containers.zo* self, uint* value)
    {
        uint* storage = (uint*)((nint)self + 8);
        bool constructed = false;
        try
        {
            if (storage != null)
            {
                *(int*)storage = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)storage, (void*)((nint)self + 8));
            }
        }
        *(sbyte*)self = 1;
    }

    internal unsafe static std.yv* ForwardProjectPtr(std.yv* _Arg)
    {
        return _Arg;
    }

    internal unsafe static bool** ForwardFlag(bool** _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.zt* InitReporterShared(std.zt* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the old counter, then writes the counter before the pointer.
    /// </summary>
    internal unsafe static void ResetProjectPtrBase(std.zq* self, MediaFoundation.ProjectDescriptor_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self = (int)_Other_ptr;
    }

    internal unsafe static std.zl* ForwardProgressReporterPtr(std.zl* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same move pattern as MoveReporterPtr, with the interface-typed holder as destination.
    /// </summary>
    internal unsafe static std.zp* MoveReporterIntfPtr(std.zp* self, std.zt* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    internal unsafe static MediaFoundation.Exporter_t* ForwardExporter(MediaFoundation.Exporter_t* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.zw* ForwardFirstPlaceholder(std.zw* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.zx* ForwardSecondPlaceholder(std.zx* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.zd* ForwardExportTask(std.zd* _Arg)
    {
        return _Arg;
    }

    internal unsafe static uint* ForwardValue(uint* _Arg)
    {
        return _Arg;
    }

    internal unsafe static uint* ForwardValueRef(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Frees the exporter handle at +4 first, then frees self only when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeleteProgressReporter(MediaFoundation.ExportProgressReporter_t* self, uint A_0)
    {
        Module1.FreeExporterHandle((zj*)((nint)self + 4));
        if ((A_0 & 1U) != 0U)
        {
            Module1.delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Only frees the exporter handle; the reporter's memory is left alone.
    /// </summary>
    internal unsafe static void DestroyProgressReporter(MediaFoundation.ExportProgressReporter_t* self)
    {
        Module1.FreeExporterHandle((zj*)((nint)self + 4));
    }

    /// <summary>
    /// Reads the reporter pointer at +12. If it is not null, the reporter's exporter handle is
    /// freed before the reporter's memory is deleted.
    /// </summary>
    internal unsafe static void DeleteReporterHolder(std.aab* self)
    {
        MediaFoundation.ExportProgressReporter_t* reporter = (MediaFoundation.ExportProgressReporter_t*)(*(int*)((nint)self + 12));
        if (reporter != null)
        {
            Module1.FreeExporterHandle((zj*)((nint)reporter + 4));
            Module1.delete((void*)reporter);
        }
    }

    internal unsafe static std.zz* InitCallableHolder(std.zz* self)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static std.zz* InitCallableHolder(std.zz* self, std.zz* A_0)
    {
        return self;
    }

    internal unsafe static void ResetProgressReporterPtr(std.zl* self, MediaFoundation.ExportProgressReporter_t* _Px, std._Ref_count_base* _Rx)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Rx;
        *(int*)self = (int)_Px;
    }

    internal unsafe static std.zy* ForwardBinder(std.zy* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The two placeholder arguments are not stored. Only the exporter is copied, by bxq, into the
    /// holder at +8.
    /// </summary>
    internal unsafe static std.ze* ConstructExportBinder(std.ze* self, MediaFoundation.Exporter_t* _This_arg, std.zw* first, std.zx* second)
    {
        std.zf* holder = (std.zf*)((nint)self + 8);
        Module1.bxq((MediaFoundation.Exporter_t*)holder, _This_arg);
        return self;
    }

    internal unsafe static void ResetReporterShared(std.zt* self, MediaFoundation.ExportProgressReporter_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self = (int)_Other_ptr;
    }

    internal unsafe static std.aac* InitPlaceholderTuple(std.aac* self, std.zw* _This_arg, std.zx* second)
    {
        return self;
    }

    /// <summary>
    /// Copies the exporter into the holder through bxq.
    /// </summary>
    internal unsafe static std.zf* ConstructExporterHolder(std.zf* self, MediaFoundation.Exporter_t* _Arg)
    {
        Module1.bxq((MediaFoundation.Exporter_t*)self, _Arg);
        return self;
    }

    /// <summary>
    /// Starts from an empty pair and lets byr copy _Other into it.
    /// </summary>
    [SpecialName]
    internal unsafe static std.zg* CopyReporterPtr(std.zg* self, std.zg* _Other)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        Module1.byr((std.zp*)self, (std.zp*)_Other);
        return self;
    }

    /// <summary>
    /// Starts from an empty pair and lets bys copy _Other into it.
    /// </summary>
    [SpecialName]
    internal unsafe static std.aad* CopyProviderPtr(std.aad* self, std.aad* _Other)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        Module1.bys((std.aai*)self, (std.aai*)_Other);
        return self;
    }

    internal unsafe static void ReleaseProviderPtr(std.aad* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    /// <summary>
    /// Copies self into _Where through bxu. A null _Where first gets a fresh 96-byte block, and a
    /// failed allocation calls RaiseBadAlloc. The cleanup branch reaches only the empty delete.
    /// </summary>
    internal unsafe static std.zu* CloneTask(std.aae* self, void* _Where)
    {
        if (_Where == null)
        {
            void* block = Module1.@new(96U);
            if (block == null)
            {
                Module1.RaiseBadAlloc();
            }
            _Where = block;
        }
        std.aae* target = (std.aae*)_Where;
        bool constructed = false;
        try
        {
            if (_Where != null)
            {
                Module1.bxu((std.aae*)_Where, self);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)target, _Where);
            }
        }
        return (std.zu*)_Where;
    }

    /// <summary>
    /// Same shape as CloneTask, but it constructs the target through cvh instead of bxu.
    /// </summary>
    internal unsafe static std.zu* MoveTask(std.aae* self, void* _Where)
    {
        if (_Where == null)
        {
            void* block = Module1.@new(96U);
            if (block == null)
            {
                Module1.RaiseBadAlloc();
            }
            _Where = block;
        }
        std.aae* target = (std.aae*)_Where;
        bool constructed = false;
        try
        {
            if (_Where != null)
            {
                Module1.cvh((std.aae*)_Where, self);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)target, _Where);
            }
        }
        return (std.zu*)_Where;
    }

    /// <summary>
    /// The stored callable begins 8 bytes into the task. The project and flag arguments are passed
    /// straight to bzm.
    /// </summary>
    internal unsafe static void InvokeTask(std.aae* self, std.yv* project, bool** flag)
    {
        Module1.bzm((std.zd*)((nint)self + 8), project, flag);
    }

    /// <summary>
    /// Returns the address of the callable, 8 bytes into the task.
    /// </summary>
    internal unsafe static void* TaskTarget(std.aae* self)
    {
        return (void*)((nint)self + 8);
    }

    internal unsafe static std.aaf* InitTaskAllocator(std.aaf* self)
    {
        return self;
    }

    internal unsafe static std.aae* AllocateTasks(std.aaf* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 44739242U)
            {
                result = Module1.@new(_Count * 96U);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (std.aae*)result;
    }

    /// <summary>
    /// Same nested offsets as DestroyExportTask: binder at +8, exporter holder at +8 within it.
    /// </summary>
    internal unsafe static void DestroyTaskImpl(std.aag* self)
    {
        std.ze* binder = (std.ze*)((nint)self + 8);
        std.zf* holder = (std.zf*)((nint)binder + 8);
        Module1.DestroyExporter((MediaFoundation.Exporter_t*)holder);
    }

    internal unsafe static void DestroyTaskCallable(std.aah* self)
    {
        std.ze* binder = (std.ze*)((nint)self + 8);
        std.zf* holder = (std.zf*)((nint)binder + 8);
        Module1.DestroyExporter((MediaFoundation.Exporter_t*)holder);
    }

    internal unsafe static std.zp* InitReporterIntfPtr(std.zp* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal unsafe static std.aai* InitProviderPtr(std.aai* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal unsafe static void ReleaseProviderPtrBase(std.aai* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    /// <summary>
    /// The callable is at offset 0 of self, so the address is returned unchanged.
    /// </summary>
    internal unsafe static std.zd* TaskCallable(std.aah* self)
    {
        return (std.zd*)self;
    }

    [SpecialName]
    internal unsafe static std.aaf* InitTaskAllocator(std.aaf* self, std.aaf* A_0)
    {
        return self;
    }

    /// <summary>
    /// The count is ignored; the whole block goes to the native delete.
    /// </summary>
    internal unsafe static void DeallocateTasks(std.aaf* self, std.aae* _Ptr, uint __unnamed001)
    {
        Module1.delete((void*)_Ptr);
    }

    internal unsafe static std.aaj* InitSecondPlaceholderTuple(std.aaj* self, std.zx* _This_arg)
    {
        return self;
    }

    internal unsafe static std.aak* InitFirstPlaceholderTuple(std.aak* self, std.zw* _Arg)
    {
        return self;
    }

    /// <summary>
    /// Returns true for any argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TaskIsValid(std.zd* _Arg)
    {
        return true;
    }

    internal unsafe static std.aaf* RebindTaskAllocator(std.aaf* self, std.zz* A_0)
    {
        return self;
    }

    internal unsafe static std.aae* ForwardTaskImpl(std.aae* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Unlike InvokeTask, the callable here is at offset 0 of self.
    /// </summary>
    internal unsafe static void InvokeTaskCallable(std.aag* self, std.yv* project, bool** flag)
    {
        Module1.bzm((std.zd*)self, project, flag);
    }

    /// <summary>
    /// Same 96-byte element size and 44739242 count limit as AllocateTasks.
    /// </summary>
    internal unsafe static std.aae* AllocateTaskBlock(uint _Count, std.aae* __unnamed001)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 44739242U)
            {
                result = Module1.@new(_Count * 96U);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (std.aae*)result;
    }

    internal unsafe static std.aag* ForwardTaskCallable(std.aag* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.zd* TaskCallableOf(std.aah* self)
    {
        return (std.zd*)self;
    }

    /// <summary>
    /// Copies the exporter held by A_0 into self through bxq.
    /// </summary>
    [SpecialName]
    internal unsafe static std.zf* CopyExporterHolder(std.zf* self, std.zf* A_0)
    {
        Module1.bxq((MediaFoundation.Exporter_t*)self, (MediaFoundation.Exporter_t*)A_0);
        return self;
    }

    /// <summary>
    /// Releases the old counter, then stores the new counter and interface pointer.
    /// </summary>
    internal unsafe static void ResetReporterIntfPtr(std.zp* self, MediaFoundation.ExportProgressReporterIntf_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self = (int)_Other_ptr;
    }

    /// <summary>
    /// Releases the old counter, then stores the new counter and provider pointer.
    /// </summary>
    internal unsafe static void ResetProviderPtr(std.aai* self, video.ProviderIntf_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self = (int)_Other_ptr;
    }

    internal unsafe static std.aal* InitSecondPlaceholderArg(std.aal* self, std.zx* _Arg)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TaskIsValid(std.zd* A_0, std.yz A_1)
    {
        return true;
    }

    internal unsafe static std.aag* ForwardTaskCallableRef(std.aag* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the arguments in reverse order: the flag pointer at 0 and the project pointer at +4.
    /// TupleFlag and TupleProject read them back from those offsets.
    /// </summary>
    internal unsafe static std.aam* InitArgumentTuple(std.aam* self, std.yv* project, bool** flag)
    {
        *(int*)self = (int)flag;
        *(int*)((nint)self + 4) = (int)project;
        return self;
    }

    /// <summary>
    /// Same reversed layout as InitArgumentTuple.
    /// </summary>
    internal unsafe static std.aam* InitArgumentTupleFrom(std.aam* self, std.yv* _This_arg, bool** flag)
    {
        *(int*)self = (int)flag;
        *(int*)((nint)self + 4) = (int)_This_arg;
        return self;
    }

    internal unsafe static std.aan* InitFlagTuple(std.aan* self, bool** _This_arg)
    {
        *(int*)self = (int)_This_arg;
        return self;
    }

    /// <summary>
    /// The bound exporter lives 8 bytes into the binder, matching ConstructExportBinder.
    /// </summary>
    internal unsafe static MediaFoundation.Exporter_t* BoundExporter(std.ze* _Tuple)
    {
        return (MediaFoundation.Exporter_t*)((nint)_Tuple + 8);
    }

    /// <summary>
    /// A bound value is not a placeholder, so it is returned as is.
    /// </summary>
    internal unsafe static MediaFoundation.Exporter_t* SelectExporter(std.zy* __unnamed000, std.ze* _Mybargs, std.aam* _Myfargs, MediaFoundation.Exporter_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The first placeholder sits at byte +1 of the binder and the second at offset 0.
    /// </summary>
    internal unsafe static std.zw* BoundFirstPlaceholder(std.ze* _Tuple)
    {
        return (std.zw*)((nint)_Tuple + 1);
    }

    /// <summary>
    /// Resolves the placeholder to the call-time project pointer stored at +4 of the argument
    /// tuple.
    /// </summary>
    internal unsafe static std.yv* SelectProject(std.zy* __unnamed000, std.ze* _Mybargs, std.aam* _Myfargs, std.zw* _Arg)
    {
        return (std.yv*)(*(int*)((nint)_Myfargs + 4));
    }

    internal unsafe static std.zx* BoundSecondPlaceholder(std.ze* _Tuple)
    {
        return (std.zx*)_Tuple;
    }

    /// <summary>
    /// Resolves the placeholder to the call-time flag pointer stored at offset 0 of the argument
    /// tuple.
    /// </summary>
    internal unsafe static bool** SelectFlag(std.zy* __unnamed000, std.ze* _Mybargs, std.aam* _Myfargs, std.zx* _Arg)
    {
        return (bool**)(*(int*)_Myfargs);
    }

    internal unsafe static std.yv* ForwardProjectPtrArg(std.yv* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.aao* InitProjectTuple(std.aao* self, std.yv* _Arg)
    {
        *(int*)self = (int)_Arg;
        return self;
    }

    internal unsafe static std.aap* InitFlagArgTuple(std.aap* self, bool** _Arg)
    {
        *(int*)self = (int)_Arg;
        return self;
    }

    internal unsafe static std.yv* TupleProject(std.aam* _Tuple)
    {
        return (std.yv*)(*(int*)((nint)_Tuple + 4));
    }

    internal unsafe static bool** TupleFlag(std.aam* _Tuple)
    {
        return (bool**)(*(int*)_Tuple);
    }

    internal unsafe static std.yv* ForwardProjectPtrValue(std.yv* _Arg)
    {
        return _Arg;
    }

    internal unsafe static bool** ForwardFlagValue(bool** _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.jm* TieHelper(std.jm* self)
    {
        return self;
    }

    /// <summary>
    /// Unlike CopyAssignWString, this does not check for self-assignment before calling bbk.
    /// </summary>
    internal unsafe static std.al* AssignWString(std.al* self, std.al* _Right)
    {
        return Module1.bbk(self, _Right, 0U, uint.MaxValue);
    }

    /// <summary>
    /// Skips bbk when both pointers are the same object.
    /// </summary>
    internal unsafe static std.al* CopyAssignWString(std.al* self, std.al* _Right)
    {
        if ((nint)self != (nint)_Right)
        {
            Module1.bbk(self, _Right, 0U, uint.MaxValue);
        }
        return self;
    }

    /// <summary>
    /// Zeroes the two ints, then stores the node that ccm creates as the first int.
    /// </summary>
    internal unsafe static std.abl* InitTelemetryList(std.abl* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)Module1.ccm((std.abs*)self, 0U, 0);
        return self;
    }

    /// <summary>
    /// Tears the manager down through cax, then frees the memory only when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeleteOverlayExportManager(MediaFoundation.OverlayExportManager_t* self, uint A_0)
    {
        Module1.cax(self);
        if ((A_0 & 1U) != 0U)
        {
            Module1.delete((void*)self);
        }
        return (void*)self;
    }

    internal unsafe static void FreeTelemetryListHead(std.abm* self)
    {
        Module1.delete((void*)(*(int*)self));
    }

    /// <summary>
    /// Frees the reporter handle and zeroes its slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeReporterHandle(abo* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }

    internal unsafe static std.abj* TelemetryListBegin(std.abl* self, std.abj* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal unsafe static std.abq* TelemetryListConstBegin(std.abl* self, std.abq* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Teardown is handed to cbo.
    /// </summary>
    internal unsafe static void DestroyTelemetryList(std.abl* self)
    {
        Module1.cbo(self);
    }

    /// <summary>
    /// Same setup as InitTelemetryList: zero both ints, then store the node from ccm.
    /// </summary>
    internal unsafe static std.abm* InitTelemetryListStorage(std.abm* self, std.abr* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)Module1.ccm((std.abs*)self, 0U, 0);
        return self;
    }

    internal unsafe static std.abr* InitTelemetryAllocator(std.abr* self)
    {
        return self;
    }

    internal unsafe static void FreeTelemetryHead(std.abs* self)
    {
        Module1.delete((void*)(*(int*)self));
    }

    internal unsafe static std.abt* GetTelemetryAllocator(std.abs* self, std.abt* result)
    {
        return result;
    }

    internal unsafe static std.abt* SelectTelemetryAllocator(std.abt* self, std.abt* result)
    {
        return result;
    }

    internal unsafe static void FreeSharedTelemetryHead(std.abu* self)
    {
        Module1.delete((void*)(*(int*)self));
    }

    /// <summary>
    /// Teardown of the nodes is handed to cbx.
    /// </summary>
    internal unsafe static void DestroyTelemetryNodes(std.abn* self)
    {
        Module1.cbx(self);
    }

    internal unsafe static void FreeSharedTelemetryListHead(std.abv* self)
    {
        Module1.delete((void*)(*(int*)self));
    }

    /// <summary>
    /// Same setup again, for the value type.
    /// </summary>
    internal unsafe static std.abs* InitTelemetryListValue(std.abs* self, std.abr* A_0)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)Module1.ccm(self, 0U, 0);
        return self;
    }

    internal unsafe static void FreeTelemetryNode(std.abs* self, std.abw* _Pnode)
    {
        Module1.delete((void*)_Pnode);
    }

    internal unsafe static std.abt* InitTelemetryNodeAllocator(std.abt* self)
    {
        return self;
    }

    internal unsafe static std.abt* InitTelemetryNodeAllocator(std.abt* self, std.abx* _Right)
    {
        return self;
    }

    internal unsafe static std.abx* CopyTelemetryNodeAllocator(std.abx* self, std.abx* _Al)
    {
        return self;
    }

    /// <summary>
    /// A node holds next at 0, prev at +4 and a 4-byte value at +8, which makes it 12 bytes, the
    /// size the telemetry allocators multiply by.
    /// </summary>
    internal unsafe static std.abw** TelemetryNodeNext(std.abw* _Pnode)
    {
        return (std.abw**)_Pnode;
    }

    internal unsafe static std.abp* InitTelemetryIteratorBase(std.abp* self, std.abw* _Pnode, std.abz* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static std.abj* InitTelemetryIterator(std.abj* self, std.abw* _Pnode, std.abz* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static std.abq* InitTelemetryConstIterator(std.abq* self, std.abw* _Pnode, std.abz* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static void FreeSharedTelemetryNode(std.abv* self, std.aca* _Pnode)
    {
        Module1.delete((void*)_Pnode);
    }

    internal unsafe static void FreeTelemetryListNode(std.abm* self, std.abw* _Pnode)
    {
        Module1.delete((void*)_Pnode);
    }

    /// <summary>
    /// Asks ccm for a node with 0 and 0, the same call the list initialisers make.
    /// </summary>
    internal unsafe static std.abw* BuyTelemetryHead(std.abs* self)
    {
        return Module1.ccm(self, 0U, 0);
    }

    internal unsafe static void DeallocateTelemetryNodes(std.abt* self, std.abw* _Ptr, uint _Count)
    {
        Module1.delete((void*)_Ptr);
    }

    internal unsafe static std.abx* SelectTelemetryNodeAllocator(std.abx* self, std.abx* result)
    {
        return result;
    }

    internal unsafe static std.abx* TelemetryNodeAllocator(std.abx* self)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static std.abx* TelemetryNodeAllocator(std.abx* self, std.abx* A_0)
    {
        return self;
    }

    internal unsafe static std.abz* InitTelemetryListData(std.abz* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal unsafe static std.abw** TelemetryNodePrev(std.abw* _Pnode)
    {
        return (std.abw**)((nint)_Pnode + 4);
    }

    internal unsafe static std.abk* InitTelemetryUncheckedIterator(std.abk* self, std.abw* _Pnode, std.abz* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Passes the counter at node + 12 (value at +8, counter 4 bytes further) to bry when it is
    /// nonzero, then frees the node.
    /// </summary>
    internal unsafe static void FreeSharedTelemetryNodeValue(std.abu* self, std.aca* _Pnode)
    {
        uint refCount = (uint)(*(int*)((nint)_Pnode + 8 + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        Module1.delete((void*)_Pnode);
    }

    internal unsafe static std.acb* GetSharedTelemetryAllocator(std.abv* self, std.acb* result)
    {
        return result;
    }

    internal unsafe static void DeallocateSharedTelemetryNodes(std.acb* self, std.aca* _Ptr, uint _Count)
    {
        Module1.delete((void*)_Ptr);
    }

    internal unsafe static std.aca** SharedTelemetryNodeNext(std.aca* _Pnode)
    {
        return (std.aca**)_Pnode;
    }

    internal unsafe static std.aca** SharedTelemetryNodePrev(std.aca* _Pnode)
    {
        return (std.aca**)((nint)_Pnode + 4);
    }

    internal unsafe static void DeallocateTelemetryNodesFor(std.abx* self, std.abw* _Ptr, uint __unnamed001)
    {
        Module1.delete((void*)_Ptr);
    }

    internal unsafe static vrb.SharedClipTelemetryInfo_t** TelemetryNodeValue(std.abw* _Pnode)
    {
        return (vrb.SharedClipTelemetryInfo_t**)((nint)_Pnode + 8);
    }

    internal unsafe static std.acb* InitSharedTelemetryAllocator(std.acb* self)
    {
        return self;
    }

    internal unsafe static void DeallocateSharedTelemetryNodesFor(std.acd* self, std.aca* _Ptr, uint __unnamed001)
    {
        Module1.delete((void*)_Ptr);
    }

    internal unsafe static std.ace* SharedTelemetryNodeValue(std.aca* _Pnode)
    {
        return (std.ace*)((nint)_Pnode + 8);
    }

    /// <summary>
    /// 357913941 is the largest count for 12-byte nodes: 357913941 × 12 = 4294967292, which still
    /// fits in a uint.
    /// </summary>
    internal unsafe static std.abw* AllocateTelemetryNodes(std.abt* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 357913941U)
            {
                result = Module1.@new(_Count * 12U);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (std.abw*)result;
    }

    internal unsafe static std.acd* InitSharedTelemetryNodeAllocator(std.acd* self)
    {
        return self;
    }

    internal unsafe static std.abw* AllocateTelemetryNodesFor(std.abx* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 357913941U)
            {
                result = Module1.@new(_Count * 12U);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (std.abw*)result;
    }

    internal unsafe static std.abr* InitTelemetryAllocatorFrom(std.abr* self, std.abx* A_0)
    {
        return self;
    }

    internal unsafe static vrb.SharedClipTelemetryInfo_t** ForwardTelemetryInfo(vrb.SharedClipTelemetryInfo_t** _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.abw** ForwardTelemetryNode(std.abw** _Val)
    {
        return _Val;
    }

    internal unsafe static void DestroyTelemetryNodePointer(std.abt* self, std.abw** _Ptr)
    {
    }

    internal unsafe static std.aca** ForwardSharedTelemetryNode(std.aca** _Val)
    {
        return _Val;
    }

    internal unsafe static void DestroySharedTelemetryNodePointer(std.acb* self, std.aca** _Ptr)
    {
    }

    internal unsafe static vrb.SharedClipTelemetryInfo_t** AddressOfTelemetryInfo(vrb.SharedClipTelemetryInfo_t** _Val)
    {
        return _Val;
    }

    internal unsafe static void DestroyTelemetryInfoPointer(std.abt* self, vrb.SharedClipTelemetryInfo_t** _Ptr)
    {
    }

    internal unsafe static std.ace* AddressOfSharedTelemetryInfo(std.ace* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Passes a nonzero counter at +4 to bry; nothing is freed here.
    /// </summary>
    internal unsafe static void DestroySharedTelemetryInfo(std.acb* self, std.ace* _Ptr)
    {
        uint refCount = (uint)(*(int*)((nint)_Ptr + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    internal unsafe static void ConstructTelemetryNodePointer(std.abt* self, std.abw** _Ptr, std.abw** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static std.abw* AllocateTelemetryBlock(uint _Count, std.abw* __unnamed001)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 357913941U)
            {
                result = Module1.@new(_Count * 12U);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (std.abw*)result;
    }

    internal unsafe static std.abk* TelemetryIteratorUnwrap(std.abj* self, std.abk* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TelemetryIteratorEquals(std.abj* self, std.abj* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal unsafe static std.abw* TelemetryUncheckedNode(std.abk* self)
    {
        return (std.abw*)(*(int*)self);
    }

    /// <summary>
    /// Matches the 12-byte node allocation limit.
    /// </summary>
    internal unsafe static uint TelemetryListMaxSize(std.abl* self)
    {
        return 357913941U;
    }

    internal unsafe static uint TelemetryAllocatorMaxSize(std.abt* self)
    {
        return 357913941U;
    }

    internal unsafe static uint TelemetryNodeAllocatorMaxSizeOf(std.abx* _Al)
    {
        return 357913941U;
    }

    internal unsafe static uint TelemetryNodeAllocatorMaxSize(std.abx* self)
    {
        return 357913941U;
    }

    internal unsafe static std.bidirectional_iterator_tag* InitIteratorTag(std.bidirectional_iterator_tag* self, std.abj* A_0)
    {
        return self;
    }

    internal unsafe static void DestroyTelemetryNodePointerFor(std.abx* _Al, std.abw** _Ptr)
    {
    }

    internal unsafe static void DestroySharedTelemetryNodePointerFor(std.acd* _Al, std.aca** _Ptr)
    {
    }

    internal unsafe static void DestroyTelemetryInfoPointerFor(std.abx* _Al, vrb.SharedClipTelemetryInfo_t** _Ptr)
    {
    }

    internal unsafe static void DestroySharedTelemetryInfoFor(std.acd* _Al, std.ace* _Ptr)
    {
        uint refCount = (uint)(*(int*)((nint)_Ptr + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    internal unsafe static std.abw** ForwardTelemetryNodeRef(std.abw** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructTelemetryNodePointerFor(std.abx* _Al, std.abw** _Ptr, std.abw** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the address of the value 8 bytes into the current node.
    /// </summary>
    internal unsafe static vrb.SharedClipTelemetryInfo_t** TelemetryIteratorValue(std.abj* self)
    {
        return (vrb.SharedClipTelemetryInfo_t**)(*(int*)self + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TelemetryIteratorNotEquals(std.abj* self, std.abj* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal unsafe static void ConstructTelemetryInfoPointer(std.abt* self, vrb.SharedClipTelemetryInfo_t** _Ptr, vrb.SharedClipTelemetryInfo_t** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void DestroyTelemetryNodePointerWith(std.abx* self, std.abw** _Ptr)
    {
    }

    internal unsafe static void DestroySharedTelemetryNodePointerWith(std.acd* self, std.aca** _Ptr)
    {
    }

    internal unsafe static void DestroyTelemetryInfoPointerWith(std.abx* self, vrb.SharedClipTelemetryInfo_t** _Ptr)
    {
    }

    internal unsafe static void DestroySharedTelemetryInfoWith(std.acd* self, std.ace* _Ptr)
    {
        uint refCount = (uint)(*(int*)((nint)_Ptr + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    internal unsafe static void ConstructTelemetryNodePointerWith(std.abx* self, std.abw** _Ptr, std.abw** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Same flag rule as the other deleters: it always releases, and bit 0 of A_0 also frees self.
    /// </summary>
    internal unsafe static void* DeleteSharedTelemetryInfo(std.ace* self, uint A_0)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        if ((A_0 & 1U) != 0U)
        {
            Module1.delete((void*)self);
        }
        return (void*)self;
    }

    internal unsafe static void ReleaseSharedTelemetryInfo(std.ace* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    internal unsafe static void ReleaseSharedTelemetryInfoBase(std.acg* self)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
    }

    internal unsafe static vrb.SharedClipTelemetryInfo_t** ForwardTelemetryInfoRef(vrb.SharedClipTelemetryInfo_t** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructTelemetryInfoPointerFor(std.abx* _Al, vrb.SharedClipTelemetryInfo_t** _Ptr, vrb.SharedClipTelemetryInfo_t** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructTelemetryInfoPointerIn(std.abt* self, vrb.SharedClipTelemetryInfo_t** _Ptr, vrb.SharedClipTelemetryInfo_t** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructTelemetryInfoPointerWith(std.abx* self, vrb.SharedClipTelemetryInfo_t** _Ptr, vrb.SharedClipTelemetryInfo_t** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructTelemetryInfoPointerUsing(std.abx* _Al, vrb.SharedClipTelemetryInfo_t** _Ptr, vrb.SharedClipTelemetryInfo_t** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructTelemetryInfoPointerBy(std.abx* self, vrb.SharedClipTelemetryInfo_t** _Ptr, vrb.SharedClipTelemetryInfo_t** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns null: the iterator keeps no container link.
    /// </summary>
    internal unsafe static std._Container_base0* IteratorContainer(std._Iterator_base0* self)
    {
        return null;
    }

    /// <summary>
    /// Stores the dock pointer directly at 0. The provider, graph points and units go to +4, +8 and
    /// +12 through cfl, cfm and cfn.
    /// </summary>
    internal unsafe static WidgetData_t* ConstructWidgetData(WidgetData_t* self, hud.WidgetDock_t* aWidgetDock, @base.containers.xs* aDataProvider, @base.containers.xt* aGraphPointFactory, @base.containers.xu* aUnits)
    {
        *(int*)self = (int)aWidgetDock;
        Module1.cfl((@base.containers.xs*)((nint)self + 4), aDataProvider);
        Module1.cfm((@base.containers.xt*)((nint)self + 8), aGraphPointFactory);
        Module1.cfn((@base.containers.xu*)((nint)self + 12), aUnits);
        return self;
    }

    /// <summary>
    /// Each Assign* overload stores a single pointer; the [SpecialName] forms copy it from another
    /// holder.
    /// </summary>
    internal unsafe static @base.containers.xs* AssignDataProvider(@base.containers.xs* self, hud.DataProviderIntf_t* aT)
    {
        *(int*)self = (int)aT;
        return self;
    }

    [SpecialName]
    internal unsafe static @base.containers.xs* AssignDataProvider(@base.containers.xs* self, @base.containers.xs* rhs)
    {
        *(int*)self = *(int*)rhs;
        return self;
    }

    internal unsafe static @base.containers.xt* AssignGraphPoints(@base.containers.xt* self, hud.GraphPointsIntf_t* aT)
    {
        *(int*)self = (int)aT;
        return self;
    }

    [SpecialName]
    internal unsafe static @base.containers.xt* AssignGraphPoints(@base.containers.xt* self, @base.containers.xt* rhs)
    {
        *(int*)self = *(int*)rhs;
        return self;
    }

    internal unsafe static @base.containers.xu* AssignUnits(@base.containers.xu* self, measurement.UnitsIntf_t* aT)
    {
        *(int*)self = (int)aT;
        return self;
    }

    [SpecialName]
    internal unsafe static @base.containers.xu* AssignUnits(@base.containers.xu* self, @base.containers.xu* rhs)
    {
        *(int*)self = *(int*)rhs;
        return self;
    }

    /// <summary>
    /// Zeroes the pair and then calls cfv with the project pointer.
    /// </summary>
    internal unsafe static std.yv* ConstructProjectPtr(std.yv* self, MediaFoundation.ProjectDescriptor_t* _Px)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        Module1.cfv(self, _Px);
        return self;
    }

    /// <summary>
    /// These *IsSet checks treat a nonzero stored pointer as present.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool DataProviderIsSet(@base.containers.xs* self)
    {
        return *(int*)self != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GraphPointsIsSet(@base.containers.xt* self)
    {
        return *(int*)self != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool UnitsIsSet(@base.containers.xu* self)
    {
        return *(int*)self != 0;
    }

    /// <summary>
    /// Always destroys the project, and frees its memory only when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeleteProject(MediaFoundation.ProjectDescriptor_t* self, uint A_0)
    {
        Module1.DestroyProject(self);
        if ((A_0 & 1U) != 0U)
        {
            Module1.delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// The project pointer is at +12. If it is not null, the project is destroyed first and its
    /// memory deleted after.
    /// </summary>
    internal unsafe static void DeleteProjectHolder(std.ach* self)
    {
        MediaFoundation.ProjectDescriptor_t* project = (MediaFoundation.ProjectDescriptor_t*)(*(int*)((nint)self + 12));
        if (project != null)
        {
            Module1.DestroyProject(project);
            Module1.delete((void*)project);
        }
    }

    /// <summary>
    /// Releases the old counter, then stores the new counter and project pointer.
    /// </summary>
    internal unsafe static void ResetProjectPtr(std.yv* self, MediaFoundation.ProjectDescriptor_t* _Px, std._Ref_count_base* _Rx)
    {
        uint refCount = (uint)(*(int*)((nint)self + 4));
        if (refCount != 0U)
        {
            Module1.bry(refCount);
        }
        *(int*)((nint)self + 4) = (int)_Rx;
        *(int*)self = (int)_Px;
    }

    /// <summary>
    /// Casts the int at +28 to the enum without checking its range.
    /// </summary>
    internal unsafe static MediaFoundation.PlayerState_t PlayerState(MediaFoundation.NativeProjectPlayer_t* self)
    {
        return (MediaFoundation.PlayerState_t)(*(int*)((nint)self + 28));
    }

    /// <summary>
    /// Starts from zeroed size and data fields and lets cgy copy _Right's size (+4) and data
    /// (offset 0).
    /// </summary>
    [SpecialName]
    internal unsafe static std.acw* CopyDoubleVector(std.acw* self, std.acw* _Right)
    {
        *(int*)((nint)self + 4) = 0;
        *(int*)self = 0;
        Module1.cgy(self, (uint)(*(int*)((nint)_Right + 4)), *(double**)_Right, true);
        return self;
    }

    internal unsafe static uint DoubleVectorSize(std.acw* self)
    {
        return (uint)(*(int*)((nint)self + 4));
    }

    /// <summary>
    /// Frees the data only when _Constructed is true. The size and data fields are zeroed in both
    /// cases.
    /// </summary>
    internal unsafe static void TidyDoubleVector(std.acw* self, [MarshalAs(UnmanagedType.U1)] bool _Constructed)
    {
        if (_Constructed)
        {
            uint data = (uint)(*(int*)self);
            if (data != 0U)
            {
                Module1.delete((void*)data);
            }
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)self = 0;
    }

    /// <summary>
    /// Both insert helpers call cit with false and axg and return the result slot it filled.
    /// </summary>
    internal unsafe static std.adb* InsertObserver(std.ada* self, std.adb* result, MediaFoundation.NativeVideoObserverIntf_t** _Val)
    {
        Module1.cit((std.adc*)self, result, false, _Val, Module1.axg);
        return result;
    }

    /// <summary>
    /// Each of these pointer initialisers writes 0 to a single slot.
    /// </summary>
    internal unsafe static ATL.te* InitTimingPtr(ATL.te* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal unsafe static ATL.acr* InitRenderPtr(ATL.acr* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal unsafe static ATL.acq* InitFactoryPtr(ATL.acq* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal unsafe static std.adb* InsertObserverUnique(std.adc* self, std.adb* result, MediaFoundation.NativeVideoObserverIntf_t** _Val)
    {
        Module1.cit(self, result, false, _Val, Module1.axg);
        return result;
    }

    /// <summary>
    /// The lookup is done by chj, which fills result.
    /// </summary>
    internal unsafe static std.adg* FindObserver(std.adc* self, std.adg* result, MediaFoundation.NativeVideoObserverIntf_t** _Keyval)
    {
        Module1.chj(self, result, _Keyval);
        return result;
    }

    internal unsafe static ATL.to* InitComPtr(ATL.to* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal unsafe static ATL.acy* InitComPtrA(ATL.acy* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal unsafe static ATL.acz* InitComPtrB(ATL.acz* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Copies the set's first int into the iterator.
    /// </summary>
    internal unsafe static std.acm* ObserverSetBegin(std.adc* self, std.acm* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal unsafe static std.acm* InitObserverIterator(std.acm* self, std.adi* _Pnode, std.adj* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ObserverIteratorEquals(std.acm* self, std.acm* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ObserverIteratorNotEquals(std.acm* self, std.acm* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// Frees a subtree without rebalancing. It recurses on the right child (+8), moves to the left
    /// child (offset 0), and deletes the node it just left. It stops at any node whose nil byte at
    /// +13 is nonzero, so a nil root frees nothing.
    /// </summary>
    internal unsafe static void EraseObserverTree(std.adc* self, std.adi* _Rootnode)
    {
        std.adi* node = _Rootnode;
        if (*(sbyte*)((nint)_Rootnode + 13) == 0)
        {
            do
            {
                Module1.EraseObserverTree(self, (std.adi*)(*(int*)((nint)node + 8)));
                node = (std.adi*)(*(int*)node);
                Module1.delete((void*)_Rootnode);
                _Rootnode = node;
            }
            while (*(sbyte*)((nint)node + 13) == 0);
        }
    }

    /// <summary>
    /// The set's first int is its head node. ObserverSetRoot and ObserverSetRightmost read the
    /// head's parent (+4) and right (+8) slots.
    /// </summary>
    internal unsafe static std.adi** ObserverSetHead(std.adc* self)
    {
        return (std.adi**)(*(int*)self);
    }

    internal unsafe static std.adi** ObserverSetRightmost(std.adc* self)
    {
        return (std.adi**)(*(int*)self + 8);
    }

    internal unsafe static std.adi** ObserverSetRoot(std.adc* self)
    {
        return (std.adi**)(*(int*)self + 4);
    }

    internal unsafe static MediaFoundation.NativeVideoObserverIntf_t** ObserverKey(std.adc* self, std.adi* _Pnode)
    {
        return (MediaFoundation.NativeVideoObserverIntf_t**)((nint)_Pnode + 16);
    }

    /// <summary>
    /// Orders observers by pointer value compared as unsigned addresses, so the set order follows
    /// memory addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ObserverLess(std.adk* self, MediaFoundation.NativeVideoObserverIntf_t** _Left, MediaFoundation.NativeVideoObserverIntf_t** _Right)
    {
        return (uint)(*(int*)_Left) < (uint)(*(int*)_Right);
    }

    internal unsafe static std.adk* GetObserverComparer(std.ade* self, std.adk* result)
    {
        return result;
    }

    internal unsafe static std.adl* GetObserverAllocator(std.adh* self, std.adl* result)
    {
        return result;
    }

    internal unsafe static void DeallocateObserverNodes(std.adl* self, std.adi* _Ptr, uint _Count)
    {
        Module1.delete((void*)_Ptr);
    }

    /// <summary>
    /// The colour byte is at +12, next to the nil byte at +13.
    /// </summary>
    internal unsafe static sbyte* ObserverNodeColor(std.adi* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 12);
    }

    internal unsafe static sbyte* ObserverNodeIsNil(std.adi* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 13);
    }

    internal unsafe static std.adi** ObserverNodeLeft(std.adi* _Pnode)
    {
        return (std.adi**)_Pnode;
    }

    internal unsafe static std.adi** ObserverNodeParent(std.adi* _Pnode)
    {
        return (std.adi**)((nint)_Pnode + 4);
    }

    internal unsafe static std.adi** ObserverNodeRight(std.adi* _Pnode)
    {
        return (std.adi**)((nint)_Pnode + 8);
    }

    internal unsafe static MediaFoundation.NativeVideoObserverIntf_t** ObserverNodeValue(std.adi* _Pnode)
    {
        return (MediaFoundation.NativeVideoObserverIntf_t**)((nint)_Pnode + 16);
    }

    /// <summary>
    /// Movement is handed to cim here and to cjc when decrementing.
    /// </summary>
    internal unsafe static std.acm* IncrementObserverIterator(std.acm* self)
    {
        Module1.cim((std.adm*)self);
        return self;
    }

    internal unsafe static std.adm* InitObserverConstIterator(std.adm* self, std.adi* _Pnode, std.adj* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static std.adi* ObserverConstIteratorNode(std.adm* self)
    {
        return (std.adi*)(*(int*)self);
    }

    internal unsafe static MediaFoundation.NativeVideoObserverIntf_t** ObserverKeyOf(std.adc* self, MediaFoundation.NativeVideoObserverIntf_t** _Val)
    {
        return _Val;
    }

    internal unsafe static std.adl* InitObserverAllocator(std.adl* self)
    {
        return self;
    }

    internal unsafe static void DeallocateObserverNodesFor(std.adn* self, std.adi* _Ptr, uint __unnamed001)
    {
        Module1.delete((void*)_Ptr);
    }

    internal unsafe static MediaFoundation.NativeVideoObserverIntf_t** ForwardObserver(MediaFoundation.NativeVideoObserverIntf_t** _Val)
    {
        return _Val;
    }

    internal unsafe static std.adn* InitObserverNodeAllocator(std.adn* self)
    {
        return self;
    }

    /// <summary>
    /// 1073741823 is the largest count of 4-byte elements whose size fits in a uint.
    /// </summary>
    internal unsafe static uint* AllocateCounts(uint _Count, uint* __unnamed001)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 1073741823U)
            {
                result = Module1.@new(_Count << 2);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (uint*)result;
    }

    /// <summary>
    /// Copies one counter value into the slot if the slot is not null; the cleanup path reaches
    /// only the empty delete.
    /// </summary>
    internal unsafe static void ConstructCount(uint* _Ptr, uint* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void DestroyCount(uint* _Ptr)
    {
    }

    /// <summary>
    /// Swaps two bytes through a temporary.
    /// </summary>
    internal unsafe static void SwapBytes(sbyte* _Left, sbyte* _Right)
    {
        sbyte left = *_Left;
        *_Left = *_Right;
        *_Right = left;
    }

    internal unsafe static MediaFoundation.NativeVideoObserverIntf_t** AddressOfObserver(MediaFoundation.NativeVideoObserverIntf_t** _Val)
    {
        return _Val;
    }

    internal unsafe static void DestroyObserverPointer(std.adl* self, MediaFoundation.NativeVideoObserverIntf_t** _Ptr)
    {
    }

    internal unsafe static std.adi** AddressOfObserverNode(std.adi** _Val)
    {
        return _Val;
    }

    internal unsafe static void DestroyObserverNodePointer(std.adl* self, std.adi** _Ptr)
    {
    }

    internal unsafe static void ObserverNilTag(std.adc* self, std._Nil A_0)
    {
    }

    internal unsafe static std.acm* DecrementObserverIterator(std.acm* self)
    {
        Module1.cjc((std.adm*)self);
        return self;
    }

    internal unsafe static std.bidirectional_iterator_tag* InitIteratorTag(std.bidirectional_iterator_tag* self, std.acm* A_0)
    {
        return self;
    }

    internal unsafe static MediaFoundation.NativeVideoObserverIntf_t** ForwardObserverRef(MediaFoundation.NativeVideoObserverIntf_t** _Arg)
    {
        return _Arg;
    }

    internal unsafe static sbyte* ForwardByte(sbyte* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void DestroyObserverPointerFor(std.adn* _Al, MediaFoundation.NativeVideoObserverIntf_t** _Ptr)
    {
    }

    internal unsafe static std.acm* ForwardObserverIterator(std.acm* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void DestroyObserverNodePointerFor(std.adn* _Al, std.adi** _Ptr)
    {
    }

    /// <summary>
    /// A node is 20 bytes: three links, two flag bytes, padding and a 4-byte value at +16.
    /// 214748364 × 20 = 4294967280 is the largest total that fits in a uint.
    /// </summary>
    internal unsafe static uint ObserverSetMaxSize(std.adc* self)
    {
        return 214748364U;
    }

    internal unsafe static uint ObserverAllocatorMaxSize(std.adl* self)
    {
        return 214748364U;
    }

    internal unsafe static uint ObserverNodeAllocatorMaxSizeOf(std.adn* _Al)
    {
        return 214748364U;
    }

    internal unsafe static uint ObserverNodeAllocatorMaxSize(std.adn* self)
    {
        return 214748364U;
    }

    /// <summary>
    /// Node creation is handed to cjw.
    /// </summary>
    internal unsafe static std.adi* BuyObserverNode(std.adc* self, std._Nil __unnamed000, MediaFoundation.NativeVideoObserverIntf_t** _Val)
    {
        return Module1.cjw((std.adf*)self, _Val);
    }

    internal unsafe static std.acm* ForwardObserverIteratorRef(std.acm* _Arg)
    {
        return _Arg;
    }

    internal unsafe static bool* ForwardBool(bool* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void DestroyObserverPointerWith(std.adn* self, MediaFoundation.NativeVideoObserverIntf_t** _Ptr)
    {
    }

    internal unsafe static void DestroyObserverNodePointerWith(std.adn* self, std.adi** _Ptr)
    {
    }

    internal unsafe static void FreeObserverNode(std.adf* self, std.adi* _Pnode)
    {
        Module1.delete((void*)_Pnode);
    }

    /// <summary>
    /// Same 20-byte size and 214748364 count limit as ObserverSetMaxSize.
    /// </summary>
    internal unsafe static std.adi* AllocateObserverNodes(std.adl* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 214748364U)
            {
                result = Module1.@new(_Count * 20U);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (std.adi*)result;
    }

    internal unsafe static std.adi* AllocateObserverNodesFor(std.adn* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 214748364U)
            {
                result = Module1.@new(_Count * 20U);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (std.adi*)result;
    }

    /// <summary>
    /// Copies the observer pointer into the slot if the slot is not null.
    /// </summary>
    internal unsafe static void ConstructObserverPointer(std.adl* self, MediaFoundation.NativeVideoObserverIntf_t** _Ptr, MediaFoundation.NativeVideoObserverIntf_t** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructObserverNodePointer(std.adl* self, std.adi** _Ptr, std.adi** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Allocator-free form with the same limit and failure behaviour as AllocateObserverNodes.
    /// </summary>
    internal unsafe static std.adi* AllocateObserverBlock(uint _Count, std.adi* __unnamed001)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 214748364U)
            {
                result = Module1.@new(_Count * 20U);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (std.adi*)result;
    }

    internal unsafe static void ConstructObserverPointerFor(std.adn* _Al, MediaFoundation.NativeVideoObserverIntf_t** _Ptr, MediaFoundation.NativeVideoObserverIntf_t** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static std.adi** ForwardObserverNodeRef(std.adi** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructObserverNodePointerFor(std.adn* _Al, std.adi** _Ptr, std.adi** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructObserverPointerWith(std.adn* self, MediaFoundation.NativeVideoObserverIntf_t** _Ptr, MediaFoundation.NativeVideoObserverIntf_t** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal unsafe static void ConstructObserverNodePointerWith(std.adn* self, std.adi** _Ptr, std.adi** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the raw interface pointer without touching its reference count.
    /// </summary>
    internal unsafe static IUnknown* ComPtrGet(ATL.jx* self)
    {
        return (IUnknown*)(*(int*)self);
    }

    internal unsafe static ATL.jx* InitUnknownPtr(ATL.jx* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal unsafe static ATL.ij* InitInterfacePtr(ATL.ij* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Fetches the managed event target through the handle stored at +4.
    /// </summary>
    internal unsafe static MediaFoundation.PlayerEventsIntf_t GetPlayerEvents(MediaFoundation.NativeVideoObserver_t* self)
    {
        return Module1.GetPlayerEventsTarget((ads*)((nint)self + 4));
    }

    /// <summary>
    /// Casts the native enum values straight to their managed counterparts, so the numeric values
    /// must stay in step on both sides.
    /// </summary>
    internal unsafe static void OnPlayerStateChanged(MediaFoundation.NativeVideoObserver_t* self, MediaFoundation.PlayerState_t aOldPlayerState, MediaFoundation.PlayerState_t aNewPlayerState, MediaFoundation.VideoResult_t aVideoResult)
    {
        // An Error state is reported to MFUtilities_t before the managed callback is invoked.
        if (aNewPlayerState == MediaFoundation.PlayerState_t.Error)
        {
            MediaFoundation.MFUtilities_t.ErrorsReported();
        }
        Module1.GetPlayerEventsTarget((ads*)((nint)self + 4)).OnPlayerStateChanged((MediaFoundation.ManagedPlayerState_t)aOldPlayerState, (MediaFoundation.ManagedPlayerState_t)aNewPlayerState, (MediaFoundation.ManagedVideoResult_t)aVideoResult);
    }

    /// <summary>
    /// Roots the event target with a GCHandle and stores the handle value as an int.
    /// </summary>
    internal unsafe static msclr.adr* AllocPlayerEventsHandle(msclr.adr* self, MediaFoundation.PlayerEvents_t _ptr)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)_ptr);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }

    internal unsafe static MediaFoundation.PlayerEvents_t PlayerEventsTarget(msclr.adr* self)
    {
        return Module1.GetPlayerEventsTarget((ads*)self);
    }

    internal unsafe static MediaFoundation.PlayerEvents_t PlayerEventsGet(msclr.adr* self)
    {
        return Module1.GetPlayerEventsTarget((ads*)self);
    }

    /// <summary>
    /// Reads the handle's Target, so the slot must hold a live handle; a zeroed slot throws when
    /// converted instead of returning false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PlayerEventsIsSet(msclr.adr* self)
    {
        return Module1.GetPlayerEventsTarget((ads*)self) != null;
    }

    internal unsafe static ads* AllocPlayerEventsRoot(ads* self, MediaFoundation.PlayerEvents_t t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)t);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreePlayerEventsRoot(ads* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Reads the event target through the stored handle and casts it.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static MediaFoundation.PlayerEvents_t GetPlayerEventsTarget(ads* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        return (MediaFoundation.PlayerEvents_t)handle.Target;
    }

    /// <summary>
    /// Stores the two interface pointers at 0 and +4 without taking ownership.
    /// </summary>
    internal unsafe static hud.OverlaySequence_t* ConstructOverlaySequence(hud.OverlaySequence_t* self, hud.OverlayExportSettingsIntf_t* aSettings, hud.OverlayExportDataSourceIntf_t* aDataSource)
    {
        *(int*)self = (int)aSettings;
        *(int*)((nint)self + 4) = (int)aDataSource;
        return self;
    }

    /// <summary>
    /// Captures the manager pointer; invoking the lambda later reads the reporter handle at manager
    /// + 40.
    /// </summary>
    internal unsafe static MediaFoundation.g.__l3.adt* InitProgressLambda(MediaFoundation.g.__l3.adt* self, MediaFoundation.OverlayExportManager_t* _This)
    {
        *(int*)self = (int)_This;
        return self;
    }

    /// <summary>
    /// Progress goes to the managed reporter through the GCHandle at +40 of the captured manager.
    /// </summary>
    internal unsafe static void InvokeProgressLambda(MediaFoundation.g.__l3.adt* self, double aProgress)
    {
        Module1.GetReporter((abo*)(*(int*)self + 40)).ReportProgress(aProgress);
    }

    /// <summary>
    /// Sets the byte at +44 to 1; nothing shown here clears it.
    /// </summary>
    internal unsafe static void CancelOverlayExport(MediaFoundation.OverlayExportManager_t* self)
    {
        *(sbyte*)((nint)self + 44) = 1;
    }

    internal unsafe static MediaFoundation.OverlayExportProgressReporter_t GetOverlayProgressReporter(MediaFoundation.OverlayExportManager_t* self)
    {
        return Module1.GetReporterTarget((abo*)((nint)self + 40));
    }

    /// <summary>
    /// Roots the reporter with a GCHandle; FreeReporterHandle releases it.
    /// </summary>
    internal unsafe static abo* AllocReporterHandle(abo* self, MediaFoundation.OverlayExportProgressReporter_t t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)t);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }

    [SecuritySafeCritical]
    internal unsafe static MediaFoundation.OverlayExportProgressReporter_t GetReporterTarget(abo* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        return (MediaFoundation.OverlayExportProgressReporter_t)handle.Target;
    }

    /// <summary>
    /// Same body as GetReporterTarget.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static MediaFoundation.OverlayExportProgressReporter_t GetReporter(abo* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        return (MediaFoundation.OverlayExportProgressReporter_t)handle.Target;
    }

    /// <summary>
    /// Clears the implementation pointer at +16.
    /// </summary>
    internal unsafe static std.adv* InitProgressFunction(std.adv* self)
    {
        *(int*)((nint)self + 16) = 0;
        return self;
    }

    internal unsafe static void DestroyProgressFunction(std.adv* self)
    {
        Module1.cly(self);
    }

    internal unsafe static void SetProgressFunctionImpl(std.adv* self, std.adx* _Ptr)
    {
        *(int*)((nint)self + 16) = (int)_Ptr;
    }

    /// <summary>
    /// True when the implementation pointer equals the object's own address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ProgressFunctionIsLocal(std.adv* self)
    {
        return *(int*)((nint)self + 16) == (nint)self;
    }

    internal unsafe static MediaFoundation.g.__l3.adt* ForwardProgressLambda(MediaFoundation.g.__l3.adt* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ady* InitProgressCallable(std.ady* self)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static std.ady* InitProgressCallable(std.ady* self, std.ady* A_0)
    {
        return self;
    }

    /// <summary>
    /// The captured manager pointer is at +4 of the adapter; progress is forwarded through the
    /// handle at manager + 40.
    /// </summary>
    internal unsafe static void InvokeProgressAdapter(std.aea* self, double* progress)
    {
        double value = *progress;
        Module1.GetReporter((abo*)(*(int*)((nint)self + 4) + 40)).ReportProgress(value);
    }

    internal unsafe static void* ProgressAdapterTarget(std.aea* self)
    {
        return (void*)((nint)self + 4);
    }

    internal unsafe static std.aeb* InitProgressAllocator(std.aeb* self)
    {
        return self;
    }

    /// <summary>
    /// Adapters are 12 bytes, so the count limit is 357913941, the same bound as for the telemetry
    /// nodes.
    /// </summary>
    internal unsafe static std.aea* AllocateProgressAdapters(std.aeb* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 357913941U)
            {
                result = Module1.@new(_Count * 12U);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (std.aea*)result;
    }

    internal unsafe static MediaFoundation.g.__l3.adt* ProgressLambdaOf(std.aec* self)
    {
        return (MediaFoundation.g.__l3.adt*)self;
    }

    [SpecialName]
    internal unsafe static std.aeb* InitProgressAllocator(std.aeb* self, std.aeb* A_0)
    {
        return self;
    }

    internal unsafe static void DeallocateProgressAdapters(std.aeb* self, std.aea* _Ptr, uint __unnamed001)
    {
        Module1.delete((void*)_Ptr);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ProgressCallableIsValid(MediaFoundation.g.__l3.adt* _Arg)
    {
        return true;
    }

    internal unsafe static std.aeb* InitProgressAllocatorFrom(std.aeb* self, std.ady* A_0)
    {
        return self;
    }

    internal unsafe static std.aea* ForwardProgressAdapter(std.aea* _Arg)
    {
        return _Arg;
    }

    internal unsafe static double* ForwardProgressValue(double* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same forwarding as InvokeProgressAdapter, but the manager pointer is at offset 0 here.
    /// </summary>
    internal unsafe static void InvokeProgressCallable(std.aed* self, double* progress)
    {
        double value = *progress;
        Module1.GetReporter((abo*)(*(int*)self + 40)).ReportProgress(value);
    }

    internal unsafe static std.aea* AllocateProgressBlock(uint _Count, std.aea* __unnamed001)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 357913941U)
            {
                result = Module1.@new(_Count * 12U);
            }
            if (result == null)
            {
                Module1.RaiseBadAlloc();
            }
        }
        return (std.aea*)result;
    }

    internal unsafe static std.aed* ForwardProgressCallable(std.aed* _Arg)
    {
        return _Arg;
    }

    internal unsafe static MediaFoundation.g.__l3.adt* ProgressLambdaFrom(std.aec* self)
    {
        return (MediaFoundation.g.__l3.adt*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ProgressCallableIsValid(MediaFoundation.g.__l3.adt* A_0, std.yz A_1)
    {
        return true;
    }

    internal unsafe static std.aed* ForwardProgressCallableRef(std.aed* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Handlers run in invocation-list order. Those whose target is a DispatcherObject are queued
    /// asynchronously with BeginInvoke on that object's dispatcher. All others run synchronously on
    /// the calling thread through DynamicInvoke, where an exception (wrapped in
    /// TargetInvocationException) stops the remaining handlers.
    /// </summary>
    internal static void RaiseEvent(Delegate aEvent, object[] aArgs)
    {
        // A null aEvent throws here; a non-null delegate always returns at least one entry.
        Delegate[] invocationList = aEvent.GetInvocationList();
        int i = 0;
        if (0 < invocationList.Length)
        {
            do
            {
                Delegate handler = invocationList[i];
                System.Windows.Threading.DispatcherObject dispatcherObject = handler.Target as System.Windows.Threading.DispatcherObject;
                if ((object)dispatcherObject != null)
                {
                    dispatcherObject.Dispatcher.BeginInvoke(handler, aArgs);
                }
                else
                {
                    handler.DynamicInvoke(aArgs);
                }
                i = i + 1;
            }
            while (i < invocationList.Length);
        }
    }

    /// <summary>
    /// uint.MaxValue marks "not inside DllMain"; any other stored reason means DllMain is running.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInDllMain()
    {
        return Module1.__native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// Reason 1 is the process-attach call and reason 0 the process-detach call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessAttach()
    {
        return Module1.__native_dllmain_reason == 1U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessDetach()
    {
        return Module1.__native_dllmain_reason == 0U;
    }

    /// <summary>
    /// Initialisation is allowed outside DllMain, or inside DllMain for any reason other than 0 or
    /// 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSafeToInitialize()
    {
        if (Module1.__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }
        return Module1.__native_dllmain_reason != 1U && Module1.__native_dllmain_reason != 0U;
    }

    /// <summary>
    /// Keeps both the original and the nested exception in one exception with a fixed message.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds the handler to the module uninitializer's handler list; OnDomainUnload is registered
    /// this way.
    /// </summary>
    internal static void RegisterModuleUninitializer(EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Follows the in-memory GUID layout: a 4-byte value, two ushorts at +4 and +6, then eight
    /// bytes from +8 to +15, in the order the Guid constructor takes them.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Guid ToGuid(_GUID* guid)
    {
        return new Guid((uint)(*(int*)guid), *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
    }

    /// <summary>
    /// Ignores the cookie, keeps a boxed constant alive and returns 0.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static int KeepAliveCallback(void* cookie)
    {
        GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when cnw holds and azf is clear, or when cnx holds, azh is clear and native startup is
    /// still uninitialized.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsNativeInitialization()
    {
        return (Module1.cnw() && !Module1.azf)
            || (Module1.cnx() && !Module1.azh && Module1.__native_startup_state == __enative_startup_state.__uninitialized);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDomainInitialized()
    {
        return Module1.azg;
    }

    internal static void ResetInitialized()
    {
        Module1.initialized = 0;
    }

    internal static void ResetUninitialized()
    {
        Module1.uninitialized = 0;
    }

    internal static void ResetStartupFlag()
    {
        Module1.startupFlag = false;
    }

    internal static void ResetThirdState()
    {
        Module1.thirdState = b.Progress.State.NotStarted;
    }

    internal static void ResetSecondState()
    {
        Module1.secondState = b.Progress.State.NotStarted;
    }

    internal static void ResetFourthState()
    {
        Module1.fourthState = b.Progress.State.NotStarted;
    }

    internal static void ResetFirstState()
    {
        Module1.firstState = b.Progress.State.NotStarted;
    }

    /// <summary>
    /// Updates the message held by self, which InitializeLanguageSupport reads back with GetMessage
    /// on failure, before calling coa.
    /// </summary>
    [SecurityCritical]
    internal unsafe static void InitializeDefaultDomain(b.LanguageSupport* self)
    {
        Module1.SetMessage((aek*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        Module1.coa();
    }

    /// <summary>
    /// Updates the failure message before OnDomainUnload is registered.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void RegisterUnloadEvents(b.LanguageSupport* self)
    {
        Module1.SetMessage((aek*)self, "The C++ module failed to load during registration for the unload events.\n");
        Module1.RegisterModuleUninitializer(new EventHandler(Module1.OnDomainUnload));
    }

    [SecurityCritical]
    internal static void RunAppExitCallbacks()
    {
        Module1._app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback and clears azf. If azq is set it also runs _cexit, resets native startup
    /// to uninitialized and clears azq. It always clears azh and returns 0.
    /// </summary>
    [SecurityCritical]
    internal unsafe static int DomainExitCallback(void* cookie)
    {
        Module1._exit_callback();
        Module1.azf = false;
        if (Module1.azq)
        {
            Module1._cexit();
            Module1.__native_startup_state = __enative_startup_state.__uninitialized;
            Module1.azq = false;
        }
        Module1.azh = false;
        return 0;
    }

    /// <summary>
    /// Does anything only when initialized is nonzero. The Interlocked.Exchange lets one caller
    /// through. That caller decrements azi and runs the exit callbacks, and calls cor only when azi
    /// reaches zero.
    /// </summary>
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        if (Module1.initialized != 0 && Interlocked.Exchange(ref Module1.uninitialized, 1) == 0)
        {
            bool last = Interlocked.Decrement(ref Module1.azi) == 0;
            Module1.RunAppExitCallbacks();
            if (last)
            {
                Module1.cor();
            }
        }
    }

    /// <summary>
    /// Undoes the count taken in InitializeLanguageSupport in the same way as OnDomainUnload. An
    /// exception thrown during cleanup is rethrown as a nested load exception carrying the original
    /// as well.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void CleanupAfterFailure(b.LanguageSupport* self, Exception innerException)
    {
        try
        {
            bool last = Interlocked.Decrement(ref Module1.azi) == 0;
            Module1.RunAppExitCallbacks();
            if (last)
            {
                Module1.cor();
            }
        }
        catch (Exception nestedException)
        {
            Module1.ThrowNestedModuleLoadException(innerException, nestedException);
        }
        catch
        {
            Module1.ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [SecurityCritical]
    internal unsafe static b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* self)
    {
        // The message slot starts with a handle whose target is null; SetMessage later points it
        // at text.
        Module1.AllocMessageHandle((aek*)self);
        return self;
    }

    [SecurityCritical]
    internal unsafe static void DestroyLanguageSupport(b.LanguageSupport* self)
    {
        // Frees the message handle and zeroes the slot.
        Module1.FreeMessageHandle((aek*)self);
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void InitializeLanguageSupport(b.LanguageSupport* self)
    {
        // Records whether azi was incremented, so the catch blocks undo it only when it happened.
        bool counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            Module1.SetMessage((aek*)self, "The C++ module failed to load.\n");
            // The increment sits in the finally of an empty try, where a thread abort cannot
            // interrupt it; the counter and the counted flag therefore always agree.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref Module1.azi);
                counted = true;
            }
            Module1.coo(self);
        }
        catch (Exception innerException)
        {
            // Rolls back the count before throwing. The exception message is whatever SetMessage
            // stored last, so it names the stage that failed.
            if (counted)
            {
                Module1.CleanupAfterFailure(self, innerException);
            }
            Module1.ThrowModuleLoadException(Module1.GetMessage((aek*)self), innerException);
        }
        catch
        {
            if (counted)
            {
                Module1.CleanupAfterFailure(self, null);
            }
            Module1.ThrowModuleLoadException(Module1.GetMessage((aek*)self), (Exception)null);
        }
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static aek* AllocMessageHandle(aek* self)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeMessageHandle(aek* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Retargets the existing handle instead of allocating a new one, so AllocMessageHandle must
    /// have run first.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static aek* SetMessage(aek* self, string t)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Target = (object)t;
        return self;
    }

    [SecuritySafeCritical]
    internal unsafe static string GetMessage(aek* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        return (string)handle.Target;
    }

    /// <summary>
    /// Returns the stored lock handle as a boxed GCHandle, or null when none is stored.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static ValueType GetLockHandle()
    {
        if (Module1.lockHandle != null)
        {
            IntPtr ptr = new IntPtr(Module1.lockHandle);
            return (ValueType)GCHandle.FromIntPtr(ptr);
        }
        return null;
    }

    /// <summary>
    /// Clears lockHandle before handing the new object to cpe.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void SetLockObject(object value)
    {
        Module1.lockHandle = null;
        Module1.cpe(value);
    }

    /// <summary>
    /// True whenever cpf returns an object.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasLock()
    {
        return Module1.cpf() != null;
    }

    /// <summary>
    /// The first reference creates a fresh lock object and resets the count to 0 before
    /// incrementing. The first call therefore leaves lockCount at 1, and later calls add one each.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void AddLockRef()
    {
        if (!Module1.HasLock())
        {
            Module1.SetLockObject(new object());
            Module1.lockCount = 0;
        }
        Module1.lockCount = Module1.lockCount + 1;
    }

    /// <summary>
    /// cpg is called when the count reaches zero.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void RemoveLockRef()
    {
        Module1.lockCount = Module1.lockCount - 1;
        if (Module1.lockCount == 0)
        {
            Module1.cpg();
        }
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void EnterLock()
    {
        Monitor.Enter(Module1.cpf());
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ExitLock()
    {
        Monitor.Exit(Module1.cpf());
    }

    /// <summary>
    /// Enters the monitor only when a lock object exists and reports whether it did, so the caller
    /// knows whether TryExitLock applies.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool entered = false;
        if (Module1.HasLock())
        {
            Module1.EnterLock();
            entered = true;
        }
        return entered;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool exited = false;
        if (Module1.HasLock())
        {
            Module1.ExitLock();
            exited = true;
        }
        return exited;
    }

    /// <summary>
    /// Adds a reference and reports whether a lock object exists afterwards.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AcquireLock()
    {
        Module1.AddLockRef();
        return Module1.HasLock();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ReleaseLock()
    {
        Module1.RemoveLockRef();
    }

    /// <summary>
    /// Appends func to the exit list described by the three pointers and returns 0 on success. It
    /// returns -1 for a null func, when no lock object exists, or when the append was abandoned
    /// after an OutOfMemoryException.
    /// </summary>
    [SecurityCritical]
    internal unsafe static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        delegate*<void> registered = null;
        if (func == null)
        {
            return -1;
        }
        if (Module1.TryEnterLock())
        {
            try
            {
                try
                {
                    // Both bounds are stored encoded and are decoded before any pointer
                    // arithmetic.
                    delegate*<void>* begin = (delegate*<void>*)Module1.DecodePointer((void*)*__ponexitbegin_e);
                    delegate*<void>* end = (delegate*<void>*)Module1.DecodePointer((void*)*__ponexitend_e);
                    // used is in bytes; dividing by 4 gives the number of registered entries.
                    int used = (int)((nint)end - (nint)begin);
                    // Grows when entries ≥ capacity. With capacity 32 and 32 entries, 31 < 32
                    // selects growth, while 31 entries do not.
                    if (*__pexit_list_size - 1U < (uint)used >> 2)
                    {
                        try
                        {
                            uint bytes = *__pexit_list_size * 4U;
                            // Growth is capped at 2048 bytes. A 128-byte list grows by 128 to 256
                            // bytes, and a list already at 2048 bytes or more grows by 2048.
                            uint growth = bytes < 2048U ? bytes : 2048U;
                            IntPtr block = Marshal.ReAllocHGlobal(new IntPtr((void*)begin), new IntPtr((int)(bytes + growth)));
                            end = (delegate*<void>*)((nint)block.ToPointer() + used);
                            begin = (delegate*<void>*)block.ToPointer();
                            // Capacity rises by the same amount in entries: 32 becomes 64, and any
                            // size above 512 gains 512.
                            uint size = *__pexit_list_size;
                            *__pexit_list_size = size + (512U < size ? 512U : size);
                        }
                        catch (OutOfMemoryException)
                        {
                            // If the larger reallocation fails, this retries with 8 more bytes (2
                            // entries).
                            IntPtr block = Marshal.ReAllocHGlobal(new IntPtr((void*)begin), new IntPtr((int)(*__pexit_list_size * 4U + 8U)));
                            // Keeps end at the same byte distance from the new block's start as it
                            // had from the old one.
                            end = (delegate*<void>*)((nint)block.ToPointer() - (nint)begin + (nint)end);
                            begin = (delegate*<void>*)block.ToPointer();
                            *__pexit_list_size = *__pexit_list_size + 2U;
                        }
                    }
                    *end = func;
                    // The bounds are re-encoded only after the new entry is written, so a failure
                    // before this point leaves the stored list unchanged.
                    end++;
                    registered = func;
                    *__ponexitbegin_e = (delegate*<void>*)Module1.EncodePointer((void*)begin);
                    *__ponexitend_e = (delegate*<void>*)Module1.EncodePointer((void*)end);
                }
                catch (OutOfMemoryException)
                {
                }
            }
            finally
            {
                // The monitor is released even when an exception escapes the inner block.
                Module1.TryExitLock();
            }
            if (registered != null)
            {
                return 0;
            }
        }
        return -1;
    }

    /// <summary>
    /// Starts an empty list: a 128-byte block (32 entries), begin and end both set to its encoded
    /// start, capacity 32. It returns 1 only when AcquireLock finds a lock object, and 0 otherwise.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static int _initatexit_m()
    {
        int result = 0;
        if (Module1.AcquireLock())
        {
            IntPtr block = Marshal.AllocHGlobal(128);
            Module1.azv = (delegate*<void>*)Module1.EncodePointer(block.ToPointer());
            Module1.azw = Module1.azv;
            Module1.azu = 32U;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same setup for the app-domain list. It returns 1 even when AcquireLock fails and nothing was
    /// allocated.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        if (Module1.AcquireLock())
        {
            IntPtr block = Marshal.AllocHGlobal(128);
            Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1.EncodePointer(block.ToPointer());
            Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
            Module1.__exit_list_size_app_domain = 32U;
        }
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetModuleHandle()
    {
        // Resolves the module that contains b.ThisModule, which is the module whose method tokens
        // ResolveFunctionPointer looks up.
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer's value as a metadata method token, resolves it within this module and
    /// returns the callable function pointer for that method.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        ModuleHandle module = Module1.GetModuleHandle();
        RuntimeMethodHandle method = module.ResolveMethodHandle((int)(void*)methodToken);
        IntPtr functionPointer = method.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
