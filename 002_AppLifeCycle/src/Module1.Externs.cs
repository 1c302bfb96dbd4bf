/*
 * Declares the natively implemented static methods of Module1 that its managed helpers call into.
 * These cover allocation and freeing, tearing down native objects, string and vector operations,
 * registry writes and reference counting. None of these methods has a managed body, so every call
 * leaves managed code with exactly the signature given here. Many names are overloaded by pointer
 * type, and the argument types at the call site pick which native routine runs. Parameters and
 * returns marked U1 cross as single bytes, so the native side must use a one-byte boolean for
 * them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The native functions that the native files call and none of them defines.
/// </summary>
internal unsafe partial class Module1
{
    // Bit 0 of ty marks that tx holds the cached LCID (GetCachedLcid).
    internal static ushort tx;

    internal static uint ty;

    /// <summary>
    /// PreserveSig passes the native return value through unchanged, and Unmanaged marks the body
    /// as native code. SuppressUnmanagedCodeSecurity skips the runtime's permission stack walk on
    /// each call, which the declarations below all share.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void apf(std.u* p0, std.u* p1);

    /// <summary>
    /// The two WideString overloads differ in their source: a char pointer with one count, or
    /// another WideString with two counts.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.WideString* apv(std.WideString* p0, char* p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.WideString* apv(std.WideString* p0, std.WideString* p1, uint p2, uint p3);

    /// <summary>
    /// These mirror the WideString overloads above for std.u, with the same parameter shapes.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.u* apv(std.u* p0, char* p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.u* apv(std.u* p0, std.u* p1, uint p2, uint p3);

    /// <summary>
    /// Both the bool argument and the bool result cross as one byte because of U1.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqj(std.u* p0, uint p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// DestroyUnitRegion calls the std.u overload with true and 0 on the member at offset 8 of a
    /// region.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ara(std.WideString* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ara(std.u* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern string arc(std.NarrowString* p0);

    /// <summary>
    /// MoveConstructString and MoveAssignString call the std.bd overload with false and 0. They do
    /// this after zeroing length and capacity, and on the source after its contents are handed
    /// over.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void atp(std.NarrowString* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void atp(std.bd* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    /// <summary>
    /// This takes the same three shapes as apv, using narrow strings and sbyte pointers in place of
    /// wide ones.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.NarrowString* awa(std.NarrowString* p0, std.NarrowString* p1, uint p2, uint p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.NarrowString* awa(std.NarrowString* p0, sbyte* p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.bd* awa(std.bd* p0, sbyte* p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void awq(std.TreeIteratorBase* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void azy(uint p0);

    /// <summary>
    /// AssignHandle and AssignHandleInPlace call the two-argument overload only with a non-zero
    /// handle. A zero handle goes to bcj instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.u* bbv(glo.lg* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bbv(glo.lg* p0, uint p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool* bbx(Windows2.RegistryKeyHandle* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool* bca(glo.lk* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bca(glo.lk* p0, bool* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bco(boost.exception_detail.lm* p0, boost.exception_detail.error_info_container* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.u* bdh(std.u* p0, char* p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.u* bdh(std.u* p0, std.u* p1, uint p2, uint p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int bdr(std.u* p0, uint p1, uint p2, char* p3, uint p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bgm(win.Handle_t* p0, win.Handle_t* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bhh(std.od* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bhq(std.oe* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bhz(std.of* p0);

    /// <summary>
    /// ConstructElement and ConstructElementCopy call this only for a non-null target. If it
    /// throws, their finally block runs the matching placement delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bjx(std.og* p0, std.og* p1);

    /// <summary>
    /// UninitializedCopy and UninitializedMove both forward here with 0 and a default iterator tag,
    /// so a move performs the same element-by-element construction as a copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.og* bkr(std.og* p0, std.og* p1, std.og* p2, std.oo* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

    /// <summary>
    /// DestroyRange and the DestroyElement overloads call this with 0 for each 48-byte element and
    /// ignore the returned pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* bkt(std.og* p0, uint p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bma(std.bd* p0, std.bd* p1);

    /// <summary>
    /// DestroyClipText casts its clip-text pointer to OClipData_t and passes it here.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bmm(win.OClipData_t* p0);

    /// <summary>
    /// Unlike the other declarations here, this returns its struct by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern StopService_t bou();

    /// <summary>
    /// The firmware-update DestroyRange calls this once per 120-byte element, from first up to but
    /// not including last.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void boy(upd.UnitFirmwareUpdate_t* p0);

    /// <summary>
    /// This is called on each 108-byte product in DestroyRange. It is also called before delete in
    /// ResetProductPointer, DestroyProductPointer and DeletingDestructor, so it tears an object
    /// down without freeing its memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bpp(upd.UnitProduct_t* p0);

    /// <summary>
    /// PushBack calls this with 1 only when end equals the capacity end. Afterwards it rereads
    /// begin and end, because storage may have moved.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bqe(std.qm* p0, uint p1);

    /// <summary>
    /// DestroyVector for std.qo forwards here directly instead of going through a Tidy helper.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bqo(std.qo* p0);

    /// <summary>
    /// PushBack calls this with the slot at the current end as target. When the appended value lies
    /// inside the vector, the source address is first recomputed from the new begin.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void btj(upd.UnitProduct_t* p0, upd.UnitProduct_t* p1);

    /// <summary>
    /// The region-update DestroyRange calls this for each 100-byte element.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bvm(upd.UnitRegionUpdate_t* p0);

    /// <summary>
    /// Every Allocate helper calls this when the count exceeds its limit or new returns null. If it
    /// returns, the helper still returns null to its caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bys();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* byv();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ushort byw(void* p0, ushort p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bzb(std.exception* p0);

    /// <summary>
    /// Both WideString arguments are compared natively, and the result crosses as one byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bzf(std.WideString* p0, std.WideString* p1);

    /// <summary>
    /// The returned metadata is read by the GetMetaData helpers at fixed offsets 4, 52, 60, 84 and
    /// 204, so those offsets must match the native layout.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern @base.system.AppMetaData_t* caa();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cab(win.RegKey_t* p0, std.u* p1, uint p2, void* p3, uint p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cag(win.RegKey_t* p0, std.u* p1, std.u* p2);

    /// <summary>
    /// The ek group takes and returns sbyte pointers, while the ej group below has the same shapes
    /// using char pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* caj(std.ek* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* cal(std.ek* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cam(std.ek* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* can(std.ek* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cao(std.ek* p0, sbyte* p1, sbyte* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* cap(std.ej* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* car(std.ej* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cas(std.ej* p0, char* p1, char* p2, char* p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* cat(std.ej* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cau(std.ej* p0, char* p1, char* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cbj(std.ek* p0, int p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* cbl(std.ek* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cbq(std.ej* p0, int p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* cbs(std.ej* p0);

    /// <summary>
    /// Each Tidy helper calls this on a vector with a non-null begin, before destroying its
    /// elements and freeing its block.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cbw(std._Container_base0* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* cbx(std.ej* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* cby(std.ek* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ccv(std.ik* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ccy(std.il* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cdb(@base.@file.Exception_t* p0);

    /// <summary>
    /// ReleaseReference passes only non-zero values here, giving back the count taken by
    /// IncrementReference.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cdd(uint p0);

    /// <summary>
    /// CopyReference calls this only when the copied value is non-zero, so an empty reference is
    /// never counted.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void IncrementReference(uint p0);

    /// <summary>
    /// SetRegistryString forwards its key, name and value here unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cdq(win.RegKey_t* p0, std.u* p1, std.u* p2);

    /// <summary>
    /// DestroyServerSession reaches this by casting an upd.ServerSession_t pointer to
    /// net.ServerSession_t.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cdx(net.ServerSession_t* p0);

    /// <summary>
    /// CompareVersions forwards both versions here, and the result crosses as one byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool cep(@base.system.Version_t* p0, @base.system.Version_t* p1);

    /// <summary>
    /// This copies p2 bytes from p1 to p0 and handles overlapping ranges. MoveAssignString passes
    /// length + 1, so an inline string of 5 characters copies 6 bytes including its terminator.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* memmove(void* p0, void* p1, uint p2);

    /// <summary>
    /// The size is a 32-bit byte count. The Allocate helpers keep count times stride below 2^32
    /// before calling this, for example 39768215 * 108 for products.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* @new(uint p0);

    /// <summary>
    /// This frees blocks from new: whole vector blocks in Tidy and Deallocate, and single products
    /// after bpp.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* p0);

    /// <summary>
    /// This returns the square root of p0² + p1² without overflowing in the intermediate squares,
    /// so 3 and 4 give 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double _hypot(double p0, double p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __ExceptionPtrCopy(void* p0, void* p1);
}
