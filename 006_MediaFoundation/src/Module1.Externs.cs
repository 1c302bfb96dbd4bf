/*
 * Holds plain static fields beside extern functions that have no managed body and bind to native
 * code, each marked PreserveSig and SuppressUnmanagedCodeSecurity. The fields start at their C#
 * defaults of zero or false, apart from __native_dllmain_reason, and the two function-pointer
 * fields start null. Many functions take two pointers of one type, so their argument order is
 * fixed by the native function, and nothing in C# catches a swap. The odd names have to match
 * their native definitions exactly.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using b = CrtImplementationDetails;

/// <summary>
/// The native functions and globals that this part's native file uses and does not define: the
/// C++ library's string, pointer, list and tree members, ATL's error raiser, the C runtime's
/// start-up and exit state, and the native video pipeline's own functions.
/// </summary>
internal unsafe partial class Module1
{
    /// <summary>
    /// Starts at uint.MaxValue, 4294967295, rather than zero, so a read before anything stores a
    /// value gets that number instead of 0.
    /// </summary>
    internal static uint __native_dllmain_reason = uint.MaxValue;

    /// <summary>
    /// Starts at the default value of its type.
    /// </summary>
    internal static __enative_startup_state __native_startup_state;

    /// <summary>
    /// ago and agp are unsigned, 16 and 32 bits wide, and both start at 0.
    /// </summary>
    internal static ushort ago;

    internal static uint agp;

    /// <summary>
    /// axg has the type of cit's last parameter, std._Nil, which cit takes by value.
    /// </summary>
    internal static std._Nil axg;

    /// <summary>
    /// azf, azg, azh and azq are bools that start false.
    /// </summary>
    internal static bool azf;

    internal static bool azg;

    internal static bool azh;

    /// <summary>
    /// azi is a signed int and azu an unsigned one; both start at 0.
    /// </summary>
    internal static int azi;

    internal static bool azq;

    internal static uint azu;

    /// <summary>
    /// azv and azw point at function pointers of the kind _atexit_m takes; both are null until
    /// something sets them.
    /// </summary>
    internal static delegate*<void>* azv;

    internal static delegate*<void>* azw;

    /// <summary>
    /// MarshalAs U1 passes the bool as one byte, the size of a C++ bool; without it the bool would
    /// go out as a four-byte Win32 BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bcp(std.al* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    /// <summary>
    /// bbk has two overloads, one taking a char pointer and a uint, the other a second std.al
    /// pointer and two uints; the argument types decide which native function a call binds to.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.al* bbk(std.al* p0, char* p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.al* bbk(std.al* p0, std.al* p1, uint p2, uint p3);

    /// <summary>
    /// bcr is the only function here that returns a managed string, taking a std.cb pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern string bcr(std.cb* p0);

    /// <summary>
    /// Same shape as bcp, a pointer, a one-byte bool, then a uint, but on std.cb instead of std.al.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bfe(std.cb* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bgd(std.dg* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.cb* bhg(std.cb* p0, std.cb* p1, uint p2, uint p3);

    /// <summary>
    /// This bhg overload takes an sbyte pointer, text in 8-bit units, while bbk's takes char,
    /// 16-bit UTF-16 units; passing the wrong width compiles only if the pointer is cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.cb* bhg(std.cb* p0, sbyte* p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void biu(std.hf* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bjh(int p0);

    /// <summary>
    /// Takes a parameterless void function pointer, the same kind azv and azw point at, and returns
    /// an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _atexit_m(delegate*<void> p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void blr();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bry(uint p0);

    /// <summary>
    /// bqx, bte, btf, bwp, cfv and cax take pointers to the opaque MediaFoundation types declared
    /// in NativeTypes.cs.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bqx(std.sy* p0, MediaFoundation.Analyzer_t* p1);

    /// <summary>
    /// brg takes std.tb by value, so the whole struct is copied into the call, and its managed size
    /// must match the native one for the call to line up.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void brg(std.tf* p0, video.Tag_t.Info_t* p1, std.tb p2);

    /// <summary>
    /// bsw, bsx, bwf, byr, bys, bxu, cvh, cfl, cfm, cfn and bxq each take two pointers of one type;
    /// swapping the two still compiles, so calls must follow the native parameter order.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bsw(std.wr* p0, std.wr* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bsx(std.wf* p0, std.wf* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bte(std.um* p0, MediaFoundation.ClipDescriptor_t* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void btf(std.um* p0, MediaFoundation.PhotoClipDescriptor_t* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bwf(std.zq* p0, std.zq* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bvs(std.zm* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bwp(std.zl* p0, MediaFoundation.ExportProgressReporter_t* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bxq(MediaFoundation.Exporter_t* p0, MediaFoundation.Exporter_t* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void byr(std.zp* p0, std.zp* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bys(std.aai* p0, std.aai* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bxu(std.aae* p0, std.aae* p1);

    /// <summary>
    /// cvh has exactly the same signature as bxu, so calling the wrong one of the two also
    /// compiles.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cvh(std.aae* p0, std.aae* p1);

    /// <summary>
    /// The bool** parameter needs no MarshalAs, since pointer arguments are not marshalled; the
    /// bool it points at is read in place as one byte, the size of a managed bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bzm(std.zd* p0, std.yv* p1, bool** p2);

    /// <summary>
    /// ccm returns a std.abw pointer, a different type from its std.abs argument, and takes a uint
    /// and a signed int after it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.abw* ccm(std.abs* p0, uint p1, int p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cax(MediaFoundation.OverlayExportManager_t* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cbo(std.abl* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cbx(std.abn* p0);

    /// <summary>
    /// The @ lets base, a C# keyword, serve as the namespace name.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cfl(@base.containers.xs* p0, @base.containers.xs* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cfm(@base.containers.xt* p0, @base.containers.xt* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cfn(@base.containers.xu* p0, @base.containers.xu* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cfv(std.yv* p0, MediaFoundation.ProjectDescriptor_t* p1);

    /// <summary>
    /// The double pointer lets native code read or write the caller's double in place; the bool at
    /// the end goes as one byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cgy(std.acw* p0, uint p1, double* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    /// <summary>
    /// cit and chj both take a std.adc pointer and a pointer to a NativeVideoObserverIntf_t
    /// pointer; cit also takes a one-byte bool and a std._Nil by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.adb* cit(std.adc* p0, std.adb* p1, [MarshalAs(UnmanagedType.U1)] bool p2, MediaFoundation.NativeVideoObserverIntf_t** p3, std._Nil p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.adg* chj(std.adc* p0, std.adg* p1, MediaFoundation.NativeVideoObserverIntf_t** p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cim(std.adm* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cjc(std.adm* p0);

    /// <summary>
    /// cjw takes a std.adf pointer and the same NativeVideoObserverIntf_t double pointer as cit and
    /// chj.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.adi* cjw(std.adf* p0, MediaFoundation.NativeVideoObserverIntf_t** p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cly(std.adv* p0);

    /// <summary>
    /// cnw and cnx take nothing and return a one-byte bool; without MarshalAs U1 the result would
    /// be read as a four-byte BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool cnw();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool cnx();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void coa();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _app_exit_callback();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _exit_callback();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cor();

    /// <summary>
    /// b is the alias that the using line at the top sets for CrtImplementationDetails, so this
    /// parameter is a CrtImplementationDetails.LanguageSupport pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void coo(b.LanguageSupport* p0);

    /// <summary>
    /// cpe passes a managed object to native code and cpf returns one; these are the only
    /// object-typed signatures here.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cpe(object p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern object cpf();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cpg();
}
