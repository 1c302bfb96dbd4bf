/*
 * Gathers the native functions and globals as static members of Module1, so managed code in the
 * part can call and read them through one class. Each extern method carries
 * MethodImplOptions.Unmanaged and has no DllImport, so its body is native code and no DLL is
 * searched by name at call time. PreserveSig keeps each native signature as written, so int
 * results such as HRESULTs come back as plain numbers instead of exceptions, and
 * SuppressUnmanagedCodeSecurity skips the runtime's unmanaged-code permission check on each call.
 * Pointer parameters refer to memory the caller provides, while struct parameters passed by value
 * are copied for the call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The native functions and globals that this part's native files use and none of them defines:
/// C++ library, ATL, COM and Windows members, the C runtime's start-up state, and the overlay
/// engine's own functions.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Starts at uint.MaxValue, which matches none of the Windows DllMain reason codes (0 to 3), so
    /// an unset value can be told apart from a stored one. Every other field here starts at its CLR
    /// default: zero, false or the zero value of its type.
    /// </summary>
    internal static uint __native_dllmain_reason = uint.MaxValue;

    /// <summary>
    /// Typed by __enative_startup_state, the C runtime's record of how far native start-up has got;
    /// as a static with no initializer it holds that enum's zero value until something assigns it.
    /// </summary>
    internal static __enative_startup_state __native_startup_state;

    /// <summary>
    /// _firstInitializationDone, _secondInitializationDone and _nativeStartupComplete start false
    /// under CLR static initialization, so any read before an assignment sees the step as not done.
    /// </summary>
    internal static bool _firstInitializationDone;

    internal static bool _secondInitializationDone;

    internal static bool _nativeStartupComplete;

    internal static int _dispatchCount;

    internal static int _pendingCode;

    internal static bool _flagPending;

    /// <summary>
    /// The four fields share CrtImplementationDetails.Progress.State, the type the C++/CLI runtime
    /// uses to track how far a stage of module start-up has got; each starts at the enum's zero
    /// value.
    /// </summary>
    internal static CrtImplementationDetails.Progress.State _stateFirst;

    internal static CrtImplementationDetails.Progress.State _stateSecond;

    internal static CrtImplementationDetails.Progress.State _stateThird;

    internal static CrtImplementationDetails.Progress.State _stateFourth;

    /// <summary>
    /// Typed ushort, the same type GetLanguageById returns, so an id from that call fits here
    /// without conversion; languageIdInitFlags is a separate uint that starts at 0.
    /// </summary>
    internal static ushort cachedLanguageId;

    internal static uint languageIdInitFlags;

    /// <summary>
    /// _randomValue and _unitRandom pair a uint with a double; buj with buh and cmd with cmb repeat
    /// the same uint-and-double pairing, and all of them start at 0 or 0.0.
    /// </summary>
    internal static uint _randomValue;

    internal static double _unitRandom;

    internal static uint buj;

    internal static double buh;

    internal static uint cmd;

    internal static double cmb;

    /// <summary>
    /// A static instance of std._Nil, the type hmq takes by value as its last parameter; the MSVC
    /// library's _Nil is an empty type, so its value carries no data.
    /// </summary>
    internal static std._Nil clv;

    /// <summary>
    /// Like every extern here with pointer parameters, it needs an unsafe context; a pointer into a
    /// managed object must stay pinned with fixed for the whole call, since the garbage collector
    /// could otherwise move the object while native code uses the address.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.PointerSlot* AllocateHeadNode(std.WidgetListBuffer* p0, void* p1, void* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignContainerFlag(@base.containers.ContainerFlag* p0, @base.containers.ContainerFlag* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignLogSubstring(std.StringAssignment* p0, std.StringAssignment* p1, uint p2, uint p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignPolylineBase(std.PolylineBase* p0, std.PolylineBase* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignStringRef(std.StringRef* p0, std.StringRef* p1, uint p2, uint p3);

    /// <summary>
    /// The two uint arguments are 32-bit unsigned values, as in AssignLogSubstring and
    /// AssignStringRef; an int cast to uint in an unchecked context turns -1 into 4294967295 rather
    /// than failing, and the native side receives that large number.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignSubstring(std.StringRef* p0, std.StringRef* p1, uint p2, uint p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.SlotEntry* BuyNode(SlotVectorBase* p0, uint p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructChunk(Chunk* p0, SlotVector* p1, SlotVector* p2);

    /// <summary>
    /// std._Dynamic_tag is an empty tag type; its pointer only selects this native overload and
    /// carries no data of its own.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructFromOther(std.HandleHolder* p0, std.AllocatorHolder2* p1, std._Dynamic_tag* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyAllocatorHolder(std.AllocatorHolder2* p0, std.AllocatorHolder2* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyConstructFromTrackGraph(std.ControlledPointer* p0, std.TrackGraphPointsHolder* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyContainerBase(std._Container_base0* p0, std._Container_base0* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyControlledPointer(std.ControlledPointer* p0, std.ControlledPointer* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyFactoryIntfPtr(std.FactoryIntfPtr* p0, std.FactoryIntfPtr* p1);

    /// <summary>
    /// The bool goes over as UnmanagedType.U1, one byte, to match a native C++ bool; the default
    /// marshalling for bool is the four-byte Win32 BOOL, which would pass a value of a different
    /// width.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyHandleChecked(std.SharedHandle* p0, int p1, int p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyHandleFrom(std.SharedHandle* p0, int p1, int p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyHandleFromOwner(std.SharedHandle* p0, int p1, int p2);

    /// <summary>
    /// The SlotListIterator, VectorCursor and SlotLessPredicate arguments are passed by value, so
    /// native code works on copies and advancing them inside the call does not move the caller's
    /// own iterators.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyIfRangeCore(VectorCursor* p0, SlotListIterator p1, SlotListIterator p2, SlotListIterator p3, SlotListIterator p4, VectorCursor p5, SlotLessPredicate p6);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyList(std.ListHolder* p0, std.ListHolder* p1);

    /// <summary>
    /// std._Nonscalar_ptr_iterator_tag is an empty tag passed by value; in the MSVC library it
    /// selects the element-by-element path used for element types that are not plain scalars,
    /// instead of a raw block copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyRangeOut(VectorCursor* p0, SlotListIterator p1, SlotListIterator p2, VectorCursor p3, std._Nonscalar_ptr_iterator_tag p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyStorageFrom(ViewHandle* p0, int p1, int p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyValueExtras(ValueExtras* p0, ValueExtras* p1);

    /// <summary>
    /// Releases one reference of a reference-count block.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DecrementReference(uint p0);

    /// <summary>
    /// Releases the resources of an initialized critical section, as the Win32 function of this
    /// name does; the section must not be owned by any thread at that point and must not be entered
    /// again unless it is initialized anew.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyAllocationBase(std.AllocationBase* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DisposeTrack(gdb.Track_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void EnterRuntimeScope();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EraseTree(std.Tree* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeArjStorage(ArjAllocator* p0, uint p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeArvStorage(ArvAllocator* p0, uint p1);

    /// <summary>
    /// The two FreeMemory overloads differ only in arity; C# picks the one-argument or two-argument
    /// native function from the number of arguments at the call site, and each binds to its own
    /// native entry point.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeMemory(void* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeMemory(void* p0, void* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetColorToInt(@base.graphics.Color_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetCurrentTime(glo.Time_t* p0);

    /// <summary>
    /// Returns a ref into native memory rather than a copy, so writes through the returned
    /// reference change the engine object itself, and the reference is only usable while that
    /// native object exists.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ref graphics.Engine_t GetEngine();

    /// <summary>
    /// Its void* first parameter has the same type that GetLanguageTable returns, and its ushort
    /// result has the type of cachedLanguageId.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort GetLanguageById(void* p0, ushort p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetLanguageTable();

    /// <summary>
    /// Win32 GetLastError returns the calling thread's last-error code; any later Win32 call on the
    /// same thread may overwrite it, so it has to be read straight after the call whose failure it
    /// explains.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe string GetLogCString(std.StringAssignment* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitEmptyNodeRange(std.NodeRange* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitOwnerFromView(OwnerHandle* p0, ViewHandle* p1, std._Dynamic_tag* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InitializeCriticalSectionSpin(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void InitializeDefaultAppDomain();

    /// <summary>
    /// The return: MarshalAs(U1) attribute applies the one-byte bool rule to the result; native
    /// code that sets only the low byte would otherwise be read as a four-byte BOOL, with the upper
    /// bytes taken as part of the value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsFirstInitializationRequired();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsGroupExpanded(hud.GroupComponent_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsLessPointer(std.RefPointer* p0, std.RefPointer* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsSecondInitializationRequired();

    /// <summary>
    /// MoveClipsCore and TransferClips both take three ClipMetadata_t pointers, a ClipStorage
    /// pointer and the nonscalar tag, and return a ClipMetadata_t pointer; TransferClips adds an
    /// int before the tag. A returned pointer refers into native element storage and is only valid
    /// while that storage is neither freed nor reallocated.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Overlays.ClipMetadata_t* MoveClipsCore(Overlays.ClipMetadata_t* p0, Overlays.ClipMetadata_t* p1, Overlays.ClipMetadata_t* p2, ClipStorage* p3, std._Nonscalar_ptr_iterator_tag p4);

    /// <summary>
    /// Win32 RaiseException: p0 is the exception code, p1 the flags and p3 points to p2 argument
    /// values; p3 may be null when p2 is 0, and at most 15 arguments (EXCEPTION_MAXIMUM_PARAMETERS)
    /// are accepted. When the non-continuable flag is set, trying to continue after the exception
    /// raises a further exception instead of returning.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RaiseException(uint p0, uint p1, uint p2, uint* p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ReleaseClassFactoriesAtExit();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseContainerBase(std._Container_base0* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseExceptionObject(std.exception* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseNodeList(std.NodeListBase* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveAllNodes(std.WidgetList* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ReportAssertionCore(double p0, sbyte* p1, ushort p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetTrackPointerFromOwner(std.NativeBlockB* p0, gdb.Track_t* p1, std.TrackDeleter p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetErrorMessage(ErrorMessageHolder* p0, string p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetPosition(@base.location.Position_t* p0, int p1, int p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetWidgetValueType(hud.WidgetType_t* p0, hud.ValueDataType_t p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SpliceNodes(SlotVector* p0, IterTag p1, SlotVector* p2, IterTag p3, IterTag p4, uint p5);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StartTrack(gdb.Track_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool StringsEqual2(std.StringRef* p0, std.StringRef* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SwapContainers(std.ContainerBase* p0, std.ContainerBase* p1);

    /// <summary>
    /// OLE Automation SysAllocStringByteLen allocates a BSTR of p1 bytes copied from p0 plus a
    /// terminator; when p0 is null the bytes are left uninitialized, and the result is null if
    /// allocation fails. It is typed char* because a BSTR points at wide characters, even though
    /// its length here is counted in bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* SysAllocStringByteLen(sbyte* p0, uint p1);

    /// <summary>
    /// Returns the byte length stored in front of the BSTR, not counting the terminator, and 0 for
    /// a null BSTR; a BSTR allocated by SysAllocStringByteLen with p1 = 5 reports 5 here.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint SysStringByteLen(char* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowAtlException(int p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TidyLogString(std.StringAssignment* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TidyString(std.StringRef* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Overlays.ClipMetadata_t* TransferClips(Overlays.ClipMetadata_t* p0, Overlays.ClipMetadata_t* p1, Overlays.ClipMetadata_t* p2, ClipStorage* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

    /// <summary>
    /// Win32 VariantCopy clears the destination p0 before copying p1 into it, so p0 must already
    /// hold a valid VARIANT, for example one set up by VariantInit; the int result is an HRESULT,
    /// negative on failure, which PreserveSig leaves for the caller to check.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    /// <summary>
    /// VariantInit sets the VARIANT's type to VT_EMPTY without releasing anything it held, so it
    /// belongs on fresh memory; on a VARIANT that still owns a BSTR or interface, that resource
    /// would no longer be released.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VariantInit(tagVARIANT* p0);

    /// <summary>
    /// Registers a function to run when the module exits; delegate*&lt;void&gt; is a C# function
    /// pointer to a static method with no arguments, so no delegate object is created and no target
    /// instance is kept alive. As with C atexit, 0 means the registration succeeded.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _atexit_m(delegate*<void> p0);

    /// <summary>
    /// From the COM support library (comdef.h): reports an HRESULT by throwing _com_error, so
    /// control does not return normally to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _com_issue_error(int p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cza(std.StringRef* p0, std.StringRef* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StringRef* czq(std.StringRef* p0, std.StringRef* p1, uint p2, uint p3);

    /// <summary>
    /// dav takes the same parameter types as TidyString, and ddk the same as TidyLogString; in each
    /// the bool goes over as one byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dav(std.StringRef* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ddk(std.StringAssignment* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dzm(std.vj* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* eab(std.ElementList* p0, std.RefPointer* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.SlotEntry* edf(std.zq* p0, uint p1, int p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ListNode* eec(ListRoot* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.TreeNode* eee(TreeRoot* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void efn(std.ComponentHandle* p0, std.ComponentHandle* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void efw(std.SharedValue* p0, std.SharedValue* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void efx(std.SharedPointer* p0, std.SharedPointer* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void egf(DataRecord* p0, int p1, sbyte* p2, ushort p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ekv(std.ResettableHandle* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ekw(std.xo* p0, std.xo* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void emm(std.ElementPointer* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe geo.Position_t* enq(geo.Position_t* p0, geo.Position_t* p1, geo.Position_t* p2, std.DestroyAllocator* p3, std._Nonscalar_ptr_iterator_tag p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ListNode* enr(std.zc* p0, std.IndexEntry* p1);

    /// <summary>
    /// std.piecewise_construct_t is the standard tag for building a pair's two members from
    /// separate argument tuples; like the other tag types it carries no data, and here it travels
    /// by pointer beside the tuple and key arguments, as it does for ezs and fbn.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void enx(std.HashAllocatorRef* p0, std.ElementPointer* p1, std.piecewise_construct_t* p2, std.PointerWrapper* p3, std.KeyRef* p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gdb.TrackLinePointBlock_t* eoq(gdb.TrackLinePointBlock_t* p0, gdb.TrackLinePointBlock_t* p1, gdb.TrackLinePointBlock_t* p2, std.abi* p3, std._Nonscalar_ptr_iterator_tag p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int epg(std.StringAssignment* p0, uint p1, uint p2, sbyte* p3, uint p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StringRef* epk(std.StringRef* p0, std.StringRef* p1, uint p2, uint p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void epv(graphics.RenderIntf_t.SmartState_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int eqg(int p0, sbyte* p1, ushort p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eti(std.MapHeadPointer* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void etj(std.afj* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ValueSlot* eup(std.ahp* p0, int p1, int p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.MapNode* evc(std.MapBase* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.MapNode* exg(std.NodeHelper* p0, hud.ValueDataType_t* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void exr(hud.ValueData_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.TreeNode* eyt(std.TreeBase* p0, hud.ValueDataType_t* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.TreeNode* ezs(std.ais* p0, std.piecewise_construct_t* p1, std.PairTuple* p2, std.KeyRef* p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ezt(std.TreeBase* p0, std.AllocationHolder* p1, std.TreeIteratorBase p2, std.TreeValue* p3, std.TreeNode* p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fah(std.AllocationBase* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fai(std.AllocationBase* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fbn(std.NodeAllocatorTree* p0, std.TreeValue* p1, std.piecewise_construct_t* p2, std.PairTuple* p3, std.KeyRef* p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fbw(hud.ValueData_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fcw(Overlays.NativeSharingManagerWrapper_t* p0);

    /// <summary>
    /// ffl and ffm return OverlayData_t by value, so each caller receives its own copy; changes to
    /// that copy do not reach the native object it came from.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Overlays.OverlayData_t ffl(ajf* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Overlays.OverlayData_t ffm(Overlays.NativeSharingManagerWrapper_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gwf(std.NodeIteratorBase* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gxj(std.HandleHolder* p0, std.HandleHolder* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hen(std.ContainerBase* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hfq(std.FunctionVectorBase* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hgb(std.NodeIteratorHolder* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* hkp(std.MapNodeHolder* p0, void* p1, void* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* hkt(std.SetNodeHolder* p0, void* p1, void* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* hlq(std.TreeNodeHolder* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hmj(std.TrackHolderBase* p0, std.TrackHolderBase* p1);

    /// <summary>
    /// The bool goes over as one byte, and the std._Nil argument is passed by value, the type of
    /// the static field clv.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hmq(std.MapIterator3* p0, std.MapResult* p1, [MarshalAs(UnmanagedType.U1)] bool p2, std.MapKeyRef* p3, std._Nil p4);

    /// <summary>
    /// C runtime memmove copies p2 bytes from p1 to p0 and returns p0; unlike memcpy it gives the
    /// right result when the ranges overlap. p2 counts bytes, not elements, so copying 3 elements
    /// of 8 bytes needs p2 = 24.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);
}
