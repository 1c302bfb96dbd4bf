/*
 * Declares the native functions and constants that the rest of Module1 calls into. Each extern is
 * bound through MethodImplOptions.Unmanaged, so the call goes to native code without a DllImport.
 * PreserveSig keeps every return value as declared, so HRESULTs and error codes come back as plain
 * ints rather than exceptions. SuppressUnmanagedCodeSecurity skips the security stack walk on each
 * call. Every pointer argument must stay valid for the whole call, and must be pinned if it refers
 * to managed memory. Sizes pass as uint, the width of size_t in a 32-bit process.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The native functions that this part's native files call and none of them defines, and the
/// native global they read.
/// </summary>
internal unsafe partial class Module1
{
    /// <summary>
    /// The native global pi the easing curves use (some of them read it as Pi).
    /// </summary>
    internal const double exz = System.Math.PI;
    /// <summary>
    /// Pi is an alias of exz, so both names hold the same double and neither can drift from
    /// System.Math.PI.
    /// </summary>
    internal const double Pi = exz;

    /// <summary>
    /// The cached resource locale id (buy) and its set flag in bit 0 of buz.
    /// </summary>
    internal static uint buz;
    /// <summary>
    /// As static fields, both start at zero, so bit 0 of buz reads clear before any assignment.
    /// </summary>
    internal static ushort buy;

    /// <summary>
    /// As with every extern here, this signature must match the native one exactly, because
    /// PreserveSig passes arguments and result through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fgi();

    /// <summary>
    /// Copies the exception_ptr at p1 into p0, so the destination comes first; reversing the
    /// arguments overwrites the source instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __ExceptionPtrCopy(std.exception_ptr* p0, std.exception_ptr* p1);

    /// <summary>
    /// The argument is a delegate* to a static method with no parameters and no result; a lambda or
    /// instance method cannot be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _atexit_m(delegate*<void> p0);

    /// <summary>
    /// Returns the square root of p0² + p1² without overflowing on the intermediate squares; for
    /// example, 3 and 4 give 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double _hypot(double p0, double p1);

    /// <summary>
    /// Takes a ClipSharedRef pointer, a ControlBlockBase pointer and a std._Dynamic_tag pointer.
    /// AssignClipTransitionFromControl and AssignMusicFromControl keep the last two types, while
    /// the ProjectChanged and ProjectIndexChanged pair take a SharedOwnerSource instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AssignClipFromControl(std.ClipSharedRef* p0, std.ControlBlockBase* p1, std._Dynamic_tag* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AssignClipTransitionFromControl(std.BufferStorage* p0, std.ControlBlockBase* p1, std._Dynamic_tag* p2);

    /// <summary>
    /// AssignList alone in this group has no tag argument and takes just two pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AssignList(std.ListNodeBase* p0, std.ProjectChangedSource* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AssignMusicFromControl(std.ListNodeBase2* p0, std.ControlBlockBase* p1, std._Dynamic_tag* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AssignProjectChangedFromSource(std.ProjectChangedControl* p0, std.SharedOwnerSource* p1, std._Dynamic_tag* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AssignProjectIndexChangedFromSource(std.ProjectIndexChangedControl* p0, std.SharedOwnerSource* p1, std._Dynamic_tag* p2);

    /// <summary>
    /// The three CastFromSource overloads differ only in their first pointer type; C# picks one by
    /// that type at each call site, and all of them take the same source and tag types.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CastFromSource(std.ClipObjectHandle* p0, std.ObjectSourceHandle* p1, std._Dynamic_tag* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CastFromSource(std.ClipTransitionSlot* p0, std.ObjectSourceHandle* p1, std._Dynamic_tag* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CastFromSource(std.MapHeaderBase* p0, std.ObjectSourceHandle* p1, std._Dynamic_tag* p2);

    /// <summary>
    /// Mixes a NativeString pointer with a raw sbyte buffer of 8-bit characters; the three uint
    /// values pass unchanged, so their order must match the native signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CompareStrings(std.NativeString* p0, uint p1, uint p2, sbyte* p3, uint p4);

    /// <summary>
    /// Both arguments share one type, so swapping them still compiles. The same holds for
    /// MovePointerPair, eyr, lfp, lvj and the fup to fux family, where the order must follow the
    /// native definition.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CopyPointerPair(std.RenderTimerBridgeSlot* p0, std.RenderTimerBridgeSlot* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DecrementWeakReference(uint p0);

    /// <summary>
    /// Win32 DeleteCriticalSection: the section must be unowned when this runs, and it cannot be
    /// entered again until it is reinitialized.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyRenderer(video.TimeLineRenderer_t* p0);

    /// <summary>
    /// These easing externs, together with fpe, fpf, ntw, ntx and the hiu to hjv group, each take a
    /// graphics pointer and four floats by value and return one float. The floats pass unchanged,
    /// so their order must match the native definition.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float EaseBounceIn(graphics.EaseCurveHandle27* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float EaseBounceInOut(graphics.EaseCurveHandle28* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float EaseInBounce(graphics.GraphicsHandle27* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float EaseInOutBounce(graphics.GraphicsHandle28* p0, float p1, float p2, float p3, float p4);

    /// <summary>
    /// EaseProgressCurveSierra and fpe share the exact signature, as do EaseProgressCurveTango and
    /// fpf; the compiler cannot tell which one a call meant, so the name is the only guard.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float EaseProgressCurveSierra(graphics.ProgressCurveSierra* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float EaseProgressCurveTango(graphics.ProgressCurveTango* p0, float p1, float p2, float p3, float p4);

    /// <summary>
    /// Unlike the by-value easing externs, this one and ikn, ovc, owq and owv take the four floats
    /// by address. Each pointer must reference a live float for the call, so a float field of a
    /// managed object needs fixed first.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float EvaluateCurveParams(std.CurveParamsBhy* p0, float* p1, float* p2, float* p3, float* p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void eyr(std.cb* p0, std.cb* p1);

    /// <summary>
    /// The two ezh overloads differ: this one takes a 16-bit char buffer and a uint and returns a
    /// BufferNode pointer, while the next takes a second BufferNode and two uints and returns
    /// nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.BufferNode* ezh(std.BufferNode* p0, char* p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ezh(std.BufferNode* p0, std.BufferNode* p1, uint p2, uint p3);

    /// <summary>
    /// MarshalAs U1 passes the bool as one byte, 0 or 1, matching a C++ bool rather than the
    /// four-byte Win32 BOOL default; both fam overloads and fdb do this.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fam(std.BufferNode* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fam(std.cb* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fdb(std.NativeString* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fdq(std.ListHead* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fdy(int p0);

    /// <summary>
    /// Takes the address of an ATL.ComponentBase, the twelve-byte opaque type, so the caller must
    /// own storage of at least that size.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fiu(ATL.ComponentBase* p0);

    /// <summary>
    /// Paired like ezh: this overload takes an 8-bit sbyte buffer and returns a NativeString
    /// pointer, while the next takes a second NativeString with two uints and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.NativeString* fiy(std.NativeString* p0, sbyte* p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fiy(std.NativeString* p0, std.NativeString* p1, uint p2, uint p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float fpe(graphics.ProgressCurveSierra* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float fpf(graphics.ProgressCurveTango* p0, float p1, float p2, float p3, float p4);

    /// <summary>
    /// C runtime free ignores a null pointer, and the block must come from the same runtime's
    /// allocator or the heap is corrupted.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void free(void* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void FreeSentinelNode(std.SentinelNode* p0);

    /// <summary>
    /// Both FreeTracked overloads and fuy end in the same int, sbyte* and ushort parameters and
    /// differ only in the record pointer type that comes first.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void FreeTracked(@base.memory.MemoryBlockPtrA* p0, int p1, sbyte* p2, ushort p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void FreeTracked(@base.memory.MemoryBlockPtrB* p0, int p1, sbyte* p2, ushort p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void frp(std.SentinelBase* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fsc(std.ConstIterator* p0);

    /// <summary>
    /// The two ints pass by value after the tree pointer, and the returned TreeNode pointer is the
    /// only result.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.TreeNode* ftb(std.TreeBase* p0, int p1, int p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fup(std.ClipSharedRef* p0, std.ClipSharedRef* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fuq(std.ListNodeBase2* p0, std.ListNodeBase2* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fus(std.HeaderBase* p0, std.HeaderBase* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fut(std.ClipObjectHandle* p0, std.ClipObjectHandle* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fuu(std.MapHeaderBase* p0, std.MapHeaderBase* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fuv(std.ObjectSourceHandle* p0, std.ObjectSourceHandle* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fux(std.BufferStorage* p0, std.BufferStorage* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void fuy(@base.memory.AllocationRecord* p0, int p1, sbyte* p2, ushort p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void gao(std.SharedPointerStorage* p0, std.BlockData* p1);

    /// <summary>
    /// Win32 GetLastError returns the calling thread's last error code, so it must be read before
    /// any other native call that could overwrite it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hiu(graphics.aed* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hix(graphics.aeg* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hja(graphics.aej* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hjc(graphics.ael* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hjd(graphics.aem* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hjj(graphics.aes* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hjk(graphics.aet* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hjl(graphics.aeu* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hjm(graphics.aev* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hjn(graphics.aew* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hjo(graphics.aex* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hjp(graphics.aey* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hjq(graphics.aez* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hjr(graphics.afa* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hjs(graphics.afb* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float hjv(graphics.afe* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float ikn(std.QuartOutEasingLambda* p0, float* p1, float* p2, float* p3, float* p4);

    /// <summary>
    /// The third argument, std.aml, is passed by value, so its declared size must equal the native
    /// type's or the stack frame is misread.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ivx(std.amn* p0, video.Tag_t.Info_t* p1, std.aml p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void lfp(std.azb* p0, std.azb* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.azm* lvg(std.ayl* p0, std.azt* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void lvj(std.azd* p0, std.azd* p1);

    /// <summary>
    /// C memmove copies p2 bytes from p1 to p0 even when the ranges overlap, and returns p0. For
    /// example, shifting 8 bytes from offset 0 to offset 4 of one buffer gives the same result as
    /// copying through a temporary buffer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* memmove(void* p0, void* p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void MovePointerPair(std.RendererPointerPairB* p0, std.RendererPointerPairB* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void nrk(graphics.RenderIntf_t.SmartState_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float ntw(graphics.NativeCurveHandle27* p0, float p1, float p2, float p3, float p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float ntx(graphics.NativeCurveHandle28* p0, float p1, float p2, float p3, float p4);

    /// <summary>
    /// ovc, owq and owv differ only in their first pointer type, each a distinct std composite
    /// curve struct.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float ovc(std.CompositeCurveA* p0, float* p1, float* p2, float* p3, float* p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float owq(std.CompositeCurveB* p0, float* p1, float* p2, float* p3, float* p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float owv(std.CompositeCurveC* p0, float* p1, float* p2, float* p3, float* p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int pgz(@base.containers.axn* p0);

    /// <summary>
    /// pju returns a Languages_t pointer, and pjv takes such a pointer with a ushort and returns a
    /// ushort, the same width as buy.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern @base.system.Languages_t* pju();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ushort pjv(@base.system.Languages_t* p0, ushort p1);

    /// <summary>
    /// Takes the same Win32 critical section structure as DeleteCriticalSection, plus two uint
    /// values, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int pjz(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    /// <summary>
    /// pkf and pkn each take one exception object by pointer and return nothing: pkf takes the std
    /// kind and pkn the base.except kind.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void pkf(std.exception* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void pkn(@base.except.Exception_t* p0);

    /// <summary>
    /// Win32 RaiseException takes the exception code, then the flags, then the count of uint
    /// entries that p3 points to; p3 may be null when the count is zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void RaiseException(uint p0, uint p1, uint p2, uint* p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ReportAllocationFailure();

    /// <summary>
    /// OLE Automation SysAllocStringByteLen copies p1 bytes from p0, or leaves them uninitialized
    /// when p0 is null, then adds a terminating null. It returns null when allocation fails, and
    /// the caller owns the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* SysAllocStringByteLen(sbyte* p0, uint p1);

    /// <summary>
    /// Returns the byte length stored before the string, not counting the terminator; a null
    /// pointer gives 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint SysStringByteLen(char* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void TakeOwnership(std.SharedBlockPtr* p0, Velmevex.View.TimeLine.RenderTimerBridge_t* p1);

    /// <summary>
    /// OLE VariantCopy clears the destination p0 and then copies p1 into it, duplicating strings
    /// and adding references to interfaces; the int result is an HRESULT, negative on failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);
}
