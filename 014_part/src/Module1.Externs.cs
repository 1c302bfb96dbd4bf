/*
 * Binds managed code to native functions and to static pointers that native code also sets. Each
 * method is extern with an unmanaged body, so a call runs native code directly, keeps its
 * signature as written and, through SuppressUnmanagedCodeSecurity, skips the per-call permission
 * stack walk. Messages cross as raw pointers to the CSM.Proto structs, whose declared sizes and
 * offsets assume 4-byte pointers and must match the native objects. Bools cross as single bytes,
 * and lengths as 32-bit uints.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The native functions that this part's native files call and none of them defines: the C runtime,
/// std strings and vectors, the protobuf coded streams, wire format and repeated fields, and the
/// constructors, sizes and serializers of the messages whose code lives on the native side.
/// </summary>
internal partial class Module1
{
    // Default instances of the messages, built lazily by cwd, dyq and elo, and the cached language id.
    internal static unsafe CSM.Proto.Common.Place* ani;
    /// <summary>
    /// Static pointer fields start as null and are neither traced nor moved by the garbage
    /// collector, so what they point to lies outside managed lifetime rules.
    /// </summary>
    internal static unsafe CSM.Proto.Common.PricingInfo* anj;
    internal static unsafe CSM.Proto.Common.ScPoint* anm;
    internal static unsafe CSM.Proto.Common.MyDorlerenCustomerInfo* apq;
    internal static unsafe CSM.Proto.Common.SSID* aps;
    internal static unsafe CSM.Proto.Common.DeviceIdentifier* apt;
    /// <summary>
    /// Locale and Language (aqd) share one layout, with name_ and val_ at offsets 16 and 20, yet
    /// are distinct pointer types, so one stands in for the other only through a cast.
    /// </summary>
    internal static unsafe CSM.Proto.Common.Locale* apv;
    internal static unsafe CSM.Proto.Common.ReviewsSummary* apw;
    internal static unsafe CSM.Proto.Common.Person* apx;
    internal static unsafe CSM.Proto.Common.DeltaTrackLog* apy;
    internal static unsafe CSM.Proto.Common.Bbox* aqa;
    internal static unsafe CSM.Proto.Common.ASEG* aqb;
    /// <summary>
    /// Polygon's point_ at offset 16 is the only RepeatedPtrFieldBase in the laid-out structs, so
    /// &amp;aqc-&gt;point_ has the shape of argument the repeated-field functions below take.
    /// </summary>
    internal static unsafe CSM.Proto.Common.Polygon* aqc;
    internal static unsafe CSM.Proto.Common.Language* aqd;
    internal static unsafe CSM.Proto.Common.Location* aqe;
    /// <summary>
    /// The only std.ca pointer among these statics; eqd takes this type, and dtn and dto return it.
    /// </summary>
    internal static unsafe std.ca* ass;
    /// <summary>
    /// This pointer and the five after it point at structs with no reachable fields, so managed
    /// code can only pass them to functions typed for them, such as dyx, dzr, elt and emn.
    /// </summary>
    internal static unsafe CSM.Proto.DeviceAsset.DeviceAssetRequest* ast;
    internal static unsafe CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* asu;
    internal static unsafe CSM.Proto.DeviceAsset.DeviceAssetResponse* atg;
    internal static unsafe CSM.Proto.DeviceAsset.DeviceAssetInfoResponse* ath;
    internal static unsafe CSM.Proto.TransactionRequest* axo;
    internal static unsafe CSM.Proto.TransactionResponse* axp;
    /// <summary>
    /// Has the ushort type that fey takes as its second argument and returns.
    /// </summary>
    internal static ushort aym;
    internal static uint ayn;

    // C runtime and operators
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    /// <summary>
    /// Chosen only when two arguments are given; the second is untyped too, so any pointer compiles
    /// there.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, void* p1);

    /// <summary>
    /// Copies _Size bytes and, as the C function does, allows overlapping source and destination;
    /// _Size is a uint, so no length above 4,294,967,295 bytes can be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* _Dst, void* _Src, uint _Size);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fcj(void* p0);

    // std strings and vectors
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bwn(std.ca* h, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize);

    /// <summary>
    /// _Roff and _Count are uints, the width every length and offset in this file uses, in line
    /// with the 32-bit layouts.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bsk(std.ca* h, std.ca* _Right, uint _Roff, uint _Count);

    /// <summary>
    /// MarshalAs(U1) declares _Built as one byte, the size of a native bool, instead of the
    /// four-byte Win32 BOOL that bool defaults to in marshalling.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bxd(std.bx* h, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bry(std.bx* h, std.bx* _Right);

    /// <summary>
    /// std.cq here and std.qc in erp are separate types despite their shared letters, so a pointer
    /// to one reaches the other only through an explicit cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void esb(std.cq* h, uint _Count);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void erp(std.qc* h);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe string eqd(std.ca* h);

    // language table
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe @base.system.Languages_t* fex();

    /// <summary>
    /// Its first argument has the table pointer type fex returns, and its ushort result has the
    /// same width as aym.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort fey(@base.system.Languages_t* p0, ushort p1);

    // coded streams, wire format
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool ctb(google.protobuf.io.CodedInputStream* input, uint* value);

    /// <summary>
    /// value is a pointer, so the caller passes the address of its own ulong: &amp;local for a
    /// local, or an address pinned by fixed for a field of a managed object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool ctc(google.protobuf.io.CodedInputStream* input, ulong* value);

    /// <summary>
    /// fcq and fcr differ only in the width of value, and a uint converts implicitly to ulong, so
    /// the name chosen, not the argument, decides which one runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fcq(google.protobuf.io.CodedOutputStream* h, uint value);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fcr(google.protobuf.io.CodedOutputStream* h, ulong value);

    /// <summary>
    /// When target points into a managed byte[], the array must stay pinned by fixed for the whole
    /// call, since the collector may otherwise move it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* fcs(ulong value, byte* target);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fct(ulong value);

    /// <summary>
    /// Same argument shapes as fcs, with uint in place of ulong; fcv likewise mirrors fct.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* fcu(uint value, byte* target);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fcv(uint value);

    /// <summary>
    /// Takes the value as a std.ca pointer instead of a number, under the same pinning rule for
    /// target as fcs.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* fco(std.ca* value, byte* target);

    /// <summary>
    /// data and field_name are sbyte pointers, the C# form of native char pointers, so text goes in
    /// as bytes rather than as a managed string; size is an int, unlike the uint lengths elsewhere.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fdy(sbyte* data, int size, google.protobuf.@internal.WireFormat.Operation op, sbyte* field_name);

    /// <summary>
    /// fec, fed and fef differ only in the type of value (long, uint, int); an int argument also
    /// converts implicitly to fec's long, so pick by the value type the field needs.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fec(int field_number, long value, google.protobuf.io.CodedOutputStream* output);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fed(int field_number, uint value, google.protobuf.io.CodedOutputStream* output);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fef(int field_number, int value, google.protobuf.io.CodedOutputStream* output);

    /// <summary>
    /// The CSM.Proto structs share no base type with MessageLite, so a message pointer reaches
    /// value only through an explicit cast such as (google.protobuf.MessageLite*)p.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fel(int field_number, google.protobuf.MessageLite* value, google.protobuf.io.CodedOutputStream* output);

    /// <summary>
    /// Messages such as Bbox hold _unknown_fields_ by value at offset 4, so the argument is
    /// &amp;msg-&gt;_unknown_fields_: for a message at address p, that is p + 4.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fdv(google.protobuf.UnknownFieldSet* unknown_fields, google.protobuf.io.CodedOutputStream* output);

    /// <summary>
    /// Takes the same unknown-field pointer as fdv, with a byte* target that must stay pinned if it
    /// points into a managed array.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* fdw(google.protobuf.UnknownFieldSet* unknown_fields, byte* target);

    /// <summary>
    /// Returns an int, the same type the laid-out messages keep in _cached_size_.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fdx(google.protobuf.UnknownFieldSet* unknown_fields);

    /// <summary>
    /// drf, dux, duy and duz take tag_size and tag ahead of input, while drg takes input first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool drf(int tag_size, uint tag, google.protobuf.io.CodedInputStream* input, google.protobuf.ck* values);

    /// <summary>
    /// Same result and final pointer type as drf, without the tag_size and tag arguments.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool drg(google.protobuf.io.CodedInputStream* input, google.protobuf.ck* values);

    /// <summary>
    /// dux and duy take identical argument types, so only the name selects between them.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool dux(int tag_size, uint tag, google.protobuf.io.CodedInputStream* input, google.protobuf.cg* values);

    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool duy(int tag_size, uint tag, google.protobuf.io.CodedInputStream* input, google.protobuf.cg* values);

    /// <summary>
    /// Takes the ce pointer type that dqq takes with an index, as dux and duy take the cg type of
    /// dqi, and drf and drg the ck type of dqy.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool duz(int tag_size, uint tag, google.protobuf.io.CodedInputStream* input, google.protobuf.ce* values);

    // repeated fields
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* dqi(google.protobuf.cg* h, int index);

    /// <summary>
    /// index is a signed int, and the int* result can be read or written only in an unsafe context.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* dqq(google.protobuf.ce* h, int index);

    /// <summary>
    /// Returns a float* for a ck pointer and an index, the same pattern as dqi and dqq.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe float* dqy(google.protobuf.ck* h, int index);

    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool drp(google.protobuf.el* h);

    /// <summary>
    /// Every function from here to bpf takes a RepeatedPtrFieldBase*, and element types appear only
    /// in some return types, so the compiler cannot check that a field holds what a call expects;
    /// in fdr, dtq, dtw, eor and eov both pointers share one type, so mismatched fields still
    /// compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void fdr(google.protobuf.@internal.RepeatedPtrFieldBase* h, google.protobuf.@internal.RepeatedPtrFieldBase* other);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dtm(google.protobuf.@internal.RepeatedPtrFieldBase* h);

    /// <summary>
    /// index is a signed int, as for every indexed call in this group.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ca* dtn(google.protobuf.@internal.RepeatedPtrFieldBase* h, int index);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ca* dto(google.protobuf.@internal.RepeatedPtrFieldBase* h);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dtp(google.protobuf.@internal.RepeatedPtrFieldBase* h);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dtq(google.protobuf.@internal.RepeatedPtrFieldBase* h, google.protobuf.@internal.RepeatedPtrFieldBase* other);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dts(google.protobuf.@internal.RepeatedPtrFieldBase* h);

    /// <summary>
    /// Returns ScPoint*, the same pointer type as Bbox's each_ and all_.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.Common.ScPoint* dtt(google.protobuf.@internal.RepeatedPtrFieldBase* h, int index);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.Common.ScPoint* dtu(google.protobuf.@internal.RepeatedPtrFieldBase* h);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dtv(google.protobuf.@internal.RepeatedPtrFieldBase* h);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dtw(google.protobuf.@internal.RepeatedPtrFieldBase* h, google.protobuf.@internal.RepeatedPtrFieldBase* other);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eoo(google.protobuf.@internal.RepeatedPtrFieldBase* h);

    /// <summary>
    /// The only function here that returns ServiceRequest*.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.Service.ServiceRequest* eop(google.protobuf.@internal.RepeatedPtrFieldBase* h, int index);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eoq(google.protobuf.@internal.RepeatedPtrFieldBase* h);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eor(google.protobuf.@internal.RepeatedPtrFieldBase* h, google.protobuf.@internal.RepeatedPtrFieldBase* other);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eos(google.protobuf.@internal.RepeatedPtrFieldBase* h);

    /// <summary>
    /// Returns ServiceResponse* with no index, while bpf returns the same type for an index.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.Service.ServiceResponse* eot(google.protobuf.@internal.RepeatedPtrFieldBase* h);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eou(google.protobuf.@internal.RepeatedPtrFieldBase* h);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eov(google.protobuf.@internal.RepeatedPtrFieldBase* h, google.protobuf.@internal.RepeatedPtrFieldBase* other);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.Service.ServiceResponse* bpf(google.protobuf.@internal.RepeatedPtrFieldBase* h, int index);

    // default instances and constructors
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cwd();

    /// <summary>
    /// Takes no arguments and returns nothing, as do cwd and elo; the default pointers they set
    /// stay null until the matching call has run.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dyq();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void elo();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.Common.ScPoint* cwo(CSM.Proto.Common.ScPoint* h);

    /// <summary>
    /// A Bbox needs 24 bytes: its last pointer, all_, sits at offset 20 and ends at 20 + 4 = 24.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.Common.Bbox* cxi(CSM.Proto.Common.Bbox* h);

    /// <summary>
    /// A Polygon needs 32 bytes, its declared Size, with the repeated field starting at offset 16.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.Common.Polygon* cyc(CSM.Proto.Common.Polygon* h);

    /// <summary>
    /// An SSID needs 24 bytes: field2_ at offset 20 plus 4.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.Common.SSID* cyw(CSM.Proto.Common.SSID* h);

    /// <summary>
    /// A DeltaTrackLog needs 308 bytes, its declared Size.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.Common.DeltaTrackLog* deg(CSM.Proto.Common.DeltaTrackLog* h);

    /// <summary>
    /// A ReviewsSummary needs 32 bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.Common.ReviewsSummary* dno(CSM.Proto.Common.ReviewsSummary* h);

    /// <summary>
    /// A DeviceAssetRequest needs 20 bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.DeviceAsset.DeviceAssetRequest* dyx(CSM.Proto.DeviceAsset.DeviceAssetRequest* h);

    /// <summary>
    /// A DeviceAssetResponse needs 24 bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.DeviceAsset.DeviceAssetResponse* dzr(CSM.Proto.DeviceAsset.DeviceAssetResponse* h);

    /// <summary>
    /// A TransactionRequest needs 72 bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.TransactionRequest* elt(CSM.Proto.TransactionRequest* h);

    /// <summary>
    /// A TransactionResponse needs 56 bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.TransactionResponse* emn(CSM.Proto.TransactionResponse* h);

    /// <summary>
    /// A ServiceResponse needs 36 bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSM.Proto.Service.ServiceResponse* eht(CSM.Proto.Service.ServiceResponse* h);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int efh();

    // merge, size and serialization of messages
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cxd(CSM.Proto.Common.ScPoint* h, CSM.Proto.Common.ScPoint* from);

    /// <summary>
    /// h and from are the same pointer type, so the compiler will not catch them swapped; eii has
    /// the same shape for ServiceResponse.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eeu(CSM.Proto.Service.ServiceRequest* h, CSM.Proto.Service.ServiceRequest* from);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eii(CSM.Proto.Service.ServiceResponse* h, CSM.Proto.Service.ServiceResponse* from);

    /// <summary>
    /// Place declares only _cached_size_ at 12 and loc_ at 16 of its 68 bytes; target must stay
    /// pinned if it points into a managed array.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* dcl(CSM.Proto.Common.Place* h, byte* target);

    /// <summary>
    /// Returns an int, the type Place stores at offset 12 in _cached_size_.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dcm(CSM.Proto.Common.Place* h);

    /// <summary>
    /// Location exposes no fields, so managed code reaches its 108 bytes only through calls such as
    /// this one and ddg.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* ddf(CSM.Proto.Common.Location* h, byte* target);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ddg(CSM.Proto.Common.Location* h);

    /// <summary>
    /// Returns an int for a DeviceAssetInfoRequest, a 44-byte struct with no reachable fields.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int eaz(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* h);

    /// <summary>
    /// field_number comes first, as in fec, fed, fef and fel, followed by the message pointer and
    /// the byte* target.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* ecd(int field_number, CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* value, byte* target);

    /// <summary>
    /// ees and eet pair a byte* target call with an int-returning call on one ServiceRequest, as
    /// dcl and dcm do for Place.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* ees(CSM.Proto.Service.ServiceRequest* h, byte* target);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int eet(CSM.Proto.Service.ServiceRequest* h);

    /// <summary>
    /// TransactionContext is 16 bytes with no reachable fields; efm takes a byte* target, which
    /// must stay pinned if it points into a managed array.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* efm(CSM.Proto.Service.TransactionContext* h, byte* target);

    /// <summary>
    /// Returns an int for the same TransactionContext pointer efm takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int efn(CSM.Proto.Service.TransactionContext* h);

    /// <summary>
    /// The same pairing for ServiceResponse: a byte* target call here, an int result from eih.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* eig(CSM.Proto.Service.ServiceResponse* h, byte* target);

    /// <summary>
    /// Its int result has the type _cached_size_ holds in the laid-out messages.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int eih(CSM.Proto.Service.ServiceResponse* h);
}
