/*
 * Declares native functions as static extern members of the partial class Module1, together with
 * five static fields, so managed code can call into unmanaged code through raw pointers. None of
 * these members has a managed body. MethodImplOptions.Unmanaged with no DllImport makes the
 * runtime bind each call to native code in the same image rather than to a library loaded by name.
 * PreserveSig passes the signature through unchanged, with no HRESULT-to-exception translation,
 * and SuppressUnmanagedCodeSecurity skips the security stack walk a call into unmanaged code would
 * otherwise trigger. Every pointer argument must stay valid for the whole call, so pointers into
 * managed objects have to be pinned first.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The native functions that this part's native files call and none of them defines.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// These static doubles are shared by all code in Module1 across its partial files, and they
    /// read as 0.0 until something assigns them.
    /// </summary>
    internal static double bjk;
    internal static double bjm;
    internal static double bwl;
    internal static double bwn;
    /// <summary>
    /// This field has the same type as the _Newnode argument that eis takes by value, and it holds
    /// its type's default until assigned.
    /// </summary>
    internal static std._Nil bnv;

    /// <summary>
    /// Both parameters are untyped void pointers, so neither side checks what they point to, and
    /// callers must pass exactly the pointers the native code expects.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, void* p1);

    /// <summary>
    /// _Ptr is sbyte*, the signed 8-bit type that matches a native char. _Count is unsigned, so an
    /// int count needs an explicit cast. The return has the same pointer type as self.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bd* cjl(std.bd* self, sbyte* _Ptr, uint _Count);

    /// <summary>
    /// Takes two pointers of the same type, self and _Right, and returns nothing, so any effect
    /// lands in the pointed-to memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ccq(std.v* self, std.v* _Right);

    /// <summary>
    /// _Roff and _Count are unsigned 32-bit values, so a negative int cast to uint becomes a large
    /// positive number. For example, -1 becomes 4294967295, which the native side receives
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cdg(std.v* self, std.v* _Right, uint _Roff, uint _Count);

    /// <summary>
    /// MarshalAs U1 sends _Built as a single byte, 1 for true and 0 for false, matching a one-byte
    /// native bool instead of the four-byte default for bool parameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cel(std.v* self, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize);

    /// <summary>
    /// Takes no arguments and returns an unsigned 16-bit value, so results range from 0 to 65535.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ushort cfv();

    /// <summary>
    /// Has the same shape as cel, with a one-byte bool and an unsigned size, but it takes a std.bd
    /// pointer instead of std.v.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cha(std.bd* self, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize);

    /// <summary>
    /// This is one of two cod overloads. This one takes a second pointer, rhs, and returns nothing,
    /// while the other takes only self and returns a gdb.SegmentHandling_t pointer. C# picks
    /// between them by argument count.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cod(glo.lx* self, gdb.SegmentHandling_t* rhs);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gdb.SegmentHandling_t* cod(glo.lx* self);

    /// <summary>
    /// aControlBlock is passed as a plain uint, not a pointer, so its 32 bits cross unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cof(uint aControlBlock);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cpu(win.Handle_t* self, win.Handle_t* other);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void crh(std.op* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void crj(std.oq* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void csy(std.ps* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ctu(std.ol* self);

    /// <summary>
    /// Returns an int for a std.ob key pointer against self; dbl below takes two pointers of the
    /// same std.ob type.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int cva(std.oc* self, std.ob* _Keyval);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cwr(std.ms* self);

    /// <summary>
    /// Returns an untyped pointer, so callers must cast it to the type they expect; dag, dai and
    /// dal below also return void pointers for other self types.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* daa(std.ri* self, int p1, int p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* dag(std.pr* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* dai(std.qa* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* dal(std.gc* self);

    /// <summary>
    /// The return is also marshalled as one byte: 0 reads as false, and any nonzero byte reads as
    /// true.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool dbl(std.ob* _Left, std.ob* _Right);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dgw(std.oe* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dxa(std.yc* self);

    /// <summary>
    /// Both arguments point to vrb.RawMovieTime_t values, the same type that ebu and gly work with.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ebk(vrb.RawMovieTime_t* _Ptr, vrb.RawMovieTime_t* _Val);

    /// <summary>
    /// Takes three RawMovieTime_t pointers, a std.zv pointer, an int, and a
    /// std._Nonscalar_ptr_iterator_tag passed by value rather than by pointer, and returns a
    /// RawMovieTime_t pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe vrb.RawMovieTime_t* ebu(vrb.RawMovieTime_t* _First, vrb.RawMovieTime_t* _Last, vrb.RawMovieTime_t* _Dest, std.zv* _Al, int p4, std._Nonscalar_ptr_iterator_tag p5);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ecf(VelmevexShared.NativeMultiCamIndexWrapper_t* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void edc(vrb.MultiCamIndex_t* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void edh(std.aao* self);

    /// <summary>
    /// efi and efl both return a std.v pointer, the type of self. efi also takes an unsigned offset
    /// _Off into self, beside the offset _Roff and count _Count for _Right.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.v* efi(std.v* self, uint _Off, std.v* _Right, uint _Roff, uint _Count);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.v* efl(std.v* self, std.v* _Right, uint _Roff, uint _Count);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void egb(std.abc* self);

    /// <summary>
    /// Returns an int for a std.v key against self, the same pattern cva follows with std.ob keys.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ehe(std.abd* self, std.v* _Keyval);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int eii(std.abk* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eik(std.abn* self);

    /// <summary>
    /// Returns nothing but takes a std.abe pointer named result, so the caller supplies that
    /// storage. _Leftish crosses as one byte, and _Newnode is passed by value with the same type as
    /// the static field bnv.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eis(std.abd* self, std.abe* result, [MarshalAs(UnmanagedType.U1)] bool _Leftish, std.abc* _Val, std._Nil _Newnode);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ejl(std.abn* self);

    /// <summary>
    /// ekt and eku have identical parameter and return types, so only the name tells a call to one
    /// from a call to the other.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.abj* ekt(std.abh* self, std.abc* _Val);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.abj* eku(std.abh* self, std.abc* _Val);

    /// <summary>
    /// elt and elv both return pointers to the nested type telemetry.TelemetryIntf_t.DataRecord_t,
    /// each from a different self type.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe telemetry.TelemetryIntf_t.DataRecord_t* elt(std.abw* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe telemetry.TelemetryIntf_t.DataRecord_t* elv(std.aby* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void epd(std.zn* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int eqp(std.xj* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void equ(std.ym* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void esx(std.ve* self, telemetry.TelemetryIntf_t* _Px);

    /// <summary>
    /// p1 is unsigned, unlike the int parameters of daa, so an int argument needs a cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eur(std.yj* self, uint p1);

    /// <summary>
    /// _Tag is passed as a pointer to std._Dynamic_tag, not by value as the tag in ebu is.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void evk(std.acs* self, std.pn* _Other, std._Dynamic_tag* _Tag);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void faf(std.of* self, std.of* other);

    /// <summary>
    /// This is the only member here with neither parameters nor a return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void gjq();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gjz(std.exception* self);

    /// <summary>
    /// gkl and IncrementReference share one signature, a single uint handle and no return, so
    /// passing a handle to the wrong one still compiles.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void gkl(uint aHandle);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void IncrementReference(uint aHandle);

    /// <summary>
    /// aData is untyped, so aType and aSize travel as separate uints beside it, and nothing here
    /// ties aSize to the buffer behind aData. The name arrives as a std.v pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gko(win.RegKey_t* self, std.v* aName, uint aType, void* aData, uint aSize);

    /// <summary>
    /// gkp and gkq both work on std._Container_base0, while gmz and gna below share
    /// std._Container_base12.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gkp(std._Container_base0* self, std._Container_base0* _Right);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gkq(std._Container_base0* self);

    /// <summary>
    /// Latitude and longitude are ints, not doubles, so callers must pass them already in the
    /// integer form the native side uses.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void glu(@base.location.Position_t* self, int aLatitude, int aLongitude);

    /// <summary>
    /// glx and gly both start with an int index; glx then takes a std.zq pointer, and gly takes a
    /// single RawMovieTime_t pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void glx(int aIndex, std.zq* aRawMovieTimes);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gly(int aIndex, vrb.RawMovieTime_t* aRawMovieTime);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gmz(std._Container_base12* self);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gna(std._Container_base12* self);
}
