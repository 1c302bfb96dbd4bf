/*
 * Reads and writes fields of protobuf message structs through raw pointer offsets, and provides
 * the varint, tag and ZigZag helpers that the serializers use. Each message keeps a has-bits word
 * at offset 8: a "has" accessor tests one bit, a setter ORs the bit in, and a getter reads the
 * slot without checking the bit. The array writers take a target pointer and return it advanced
 * past what they wrote, so calls chain. The size helpers count bytes the same way, so a size pass
 * and a write pass agree. The routines for ScPoint and Bbox use these to serialize, size,
 * validate, swap and lazily obtain shared instances.
 */
using System;
using System.Runtime.InteropServices;
using google.protobuf;
using google.protobuf.io;
using google.protobuf.@internal;
using CSM.Proto.Common;
using std;

internal partial class Module1
{
    /// <summary>
    /// Tests bit 0x10 of the has-bits word. cqt sets that same bit, and cqu reads the pointer slot
    /// at offset 32 that belongs with it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cqs(DeviceIdentifier* h) => (*(uint*)((nint)h + 8) & 0x10) != 0;
    internal unsafe static void cqt(DeviceIdentifier* h)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 16;
    }
    /// <summary>
    /// The slot is read as a 32-bit int and cast to a pointer, so these layouts assume 4-byte
    /// pointers. The same holds for every pointer slot in this class.
    /// </summary>
    internal unsafe static ca* cqu(DeviceIdentifier* h) => (ca*)*(int*)((nint)h + 32);
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cqx(DeviceIdentifier* h) => (*(uint*)((nint)h + 8) & 0x20) != 0;
    internal unsafe static void cqy(DeviceIdentifier* h)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 32;
    }
    /// <summary>
    /// Reads the slot at offset 36, which goes with has-bit 0x20 (cqx/cqy). Unlike csz, it returns
    /// whatever is stored there, zero included.
    /// </summary>
    internal unsafe static ca* cqz(DeviceIdentifier* h) => (ca*)*(int*)((nint)h + 36);
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool crc(PricingInfo* h) => (*(uint*)((nint)h + 8) & 1) != 0;
    internal unsafe static void crd(PricingInfo* h)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 1;
    }
    internal unsafe static float cre(PricingInfo* h) => *(float*)((nint)h + 24);
    /// <summary>
    /// Sets has-bit 1 before storing the float at offset 24, so a value written here is always
    /// reported as present by crc. cre reads offset 24 whatever the bit says.
    /// </summary>
    internal unsafe static void crf(PricingInfo* h, float value)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 1;
        *(float*)((nint)h + 24) = value;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool crg(PricingInfo* h) => (*(uint*)((nint)h + 8) & 2) != 0;
    internal unsafe static void crh(PricingInfo* h)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 2;
    }
    internal unsafe static ca* cri(PricingInfo* h) => (ca*)*(int*)((nint)h + 16);
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool crl(PricingInfo* h) => (*(uint*)((nint)h + 8) & 4) != 0;
    internal unsafe static void crm(PricingInfo* h)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 4;
    }
    internal unsafe static ca* crn(PricingInfo* h) => (ca*)*(int*)((nint)h + 20);
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool crq(ReviewsSummary* h) => (*(uint*)((nint)h + 8) & 1) != 0;
    internal unsafe static void crr(ReviewsSummary* h)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 1;
    }
    internal unsafe static long crs(ReviewsSummary* h) => *(long*)((nint)h + 16);
    /// <summary>
    /// Sets has-bit 1 and stores a 64-bit value at offset 16. crx does the same with bit 2 and
    /// offset 24.
    /// </summary>
    internal unsafe static void crt(ReviewsSummary* h, long value)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 1;
        *(long*)((nint)h + 16) = value;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cru(ReviewsSummary* h) => (*(uint*)((nint)h + 8) & 2) != 0;
    internal unsafe static void crv(ReviewsSummary* h)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 2;
    }
    internal unsafe static long crw(ReviewsSummary* h) => *(long*)((nint)h + 24);
    internal unsafe static void crx(ReviewsSummary* h, long value)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 2;
        *(long*)((nint)h + 24) = value;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cry(MyDorlerenCustomerInfo* h) => (*(uint*)((nint)h + 8) & 1) != 0;
    internal unsafe static void crz(MyDorlerenCustomerInfo* h)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 1;
    }
    internal unsafe static ca* csa(MyDorlerenCustomerInfo* h) => (ca*)*(int*)((nint)h + 16);
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool csd(MyDorlerenCustomerInfo* h) => (*(uint*)((nint)h + 8) & 2) != 0;
    internal unsafe static void cse(MyDorlerenCustomerInfo* h)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 2;
    }
    internal unsafe static ca* csf(MyDorlerenCustomerInfo* h) => (ca*)*(int*)((nint)h + 20);
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool csi(MyDorlerenCustomerInfo* h) => (*(uint*)((nint)h + 8) & 4) != 0;
    internal unsafe static void csj(MyDorlerenCustomerInfo* h)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 4;
    }
    internal unsafe static ca* csk(MyDorlerenCustomerInfo* h) => (ca*)*(int*)((nint)h + 24);
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool csn(MyDorlerenCustomerInfo* h) => (*(uint*)((nint)h + 8) & 8) != 0;
    internal unsafe static void cso(MyDorlerenCustomerInfo* h)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 8;
    }
    internal unsafe static ca* csp(MyDorlerenCustomerInfo* h) => (ca*)*(int*)((nint)h + 28);
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool css(MyDorlerenCustomerInfo* h) => (*(uint*)((nint)h + 8) & 0x10) != 0;
    internal unsafe static void cst(MyDorlerenCustomerInfo* h)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 16;
    }
    internal unsafe static ca* csu(MyDorlerenCustomerInfo* h) => (ca*)*(int*)((nint)h + 32);
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool csx(MyDorlerenCustomerInfo* h) => (*(uint*)((nint)h + 8) & 0x20) != 0;
    internal unsafe static void csy(MyDorlerenCustomerInfo* h)
    {
        *(int*)((nint)h + 8) = *(int*)((nint)h + 8) | 32;
    }
    /// <summary>
    /// If the pointer at offset 36 is zero, it returns the pointer at offset 36 of apq instead. An
    /// unset field therefore yields apq's value rather than zero, provided apq has been set up.
    /// </summary>
    internal unsafe static Place* csz(MyDorlerenCustomerInfo* h) => (Place*)((uint)(*(int*)((nint)h + 36)) == 0 ? (*(int*)((nint)apq + 36)) : (*(int*)((nint)h + 36)));
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ctg(CodedInputStream* h) => *(byte*)((nint)h + 24) != 0;
    /// <summary>
    /// Matches an expected tag against the raw bytes in its varint form and returns the pointer
    /// just past it, or null on a mismatch. Tag 8 matches the single byte 0x08. Tag 200 matches
    /// 0xC8 0x01, because 200|0x80 is 0xC8 and 200&gt;&gt;7 is 1. Tags of 16384 or more always
    /// return null here, so callers need another path for them.
    /// </summary>
    internal unsafe static byte* cti(byte* buffer, uint expected)
    {
        if (expected < 128)
        {
            if (*buffer == expected)
            {
                return buffer + 1;
            }
            return null;
        }
        if (expected < 16384 && *buffer == (byte)(expected | 0x80) && *(buffer + 1) == (byte)(expected >> 7))
        {
            return buffer + 2;
        }
        return null;
    }
    /// <summary>
    /// Hands out the unread part of the current buffer: *data gets the current position (offset 4)
    /// as a 32-bit value, and *size gets end (offset 8) minus current. It does not consume
    /// anything; cts advances the position afterwards.
    /// </summary>
    internal unsafe static void ctj(CodedInputStream* h, void** data, int* size)
    {
        *(int*)data = *(int*)((nint)h + 4);
        *size = *(int*)((nint)h + 8) - *(int*)((nint)h + 4);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ctk(CodedInputStream* h)
    {
        // Succeeds only when the position equals the end and either the word at offset 32 is
        // nonzero or the words at offsets 12 and 28 are equal. On success it zeroes offset 20 and
        // sets the flag that ctg reads.
        if (*(int*)((nint)h + 4) == *(int*)((nint)h + 8) && (*(int*)((nint)h + 32) != 0 || *(int*)((nint)h + 12) == *(int*)((nint)h + 28)))
        {
            *(int*)((nint)h + 20) = 0;
            *(sbyte*)((nint)h + 24) = 1;
            return true;
        }
        return false;
    }
    /// <summary>
    /// Values below 128 fit in one byte with the high bit clear. Larger values go to fcu.
    /// </summary>
    internal unsafe static byte* ctl(uint value, byte* target)
    {
        if (value < 128)
        {
            *(sbyte*)target = (sbyte)((byte)value);
            return target + 1;
        }
        return fcu(value, target);
    }
    /// <summary>
    /// A negative int32 is sign-extended to 64 bits and written through fcs. So -1 becomes
    /// 0xFFFFFFFFFFFFFFFF, which is why ctr and cvp count 10 bytes for any negative value.
    /// </summary>
    internal unsafe static byte* ctm(int value, byte* target)
    {
        if (value < 0)
        {
            return fcs((ulong)value, target);
        }
        if ((uint)value < 128)
        {
            *(sbyte*)target = (sbyte)value;
            return target + 1;
        }
        return fcu((uint)value, target);
    }
    internal unsafe static void cto(CodedOutputStream* h, uint value)
    {
        fcq(h, value);
    }
    /// <summary>
    /// Writes the two-byte varint inline for values below 16384. For 300 it writes 300|0x80 as
    /// 0xAC, then 300&gt;&gt;7 = 2, giving AC 02. Anything larger goes to fcu.
    /// </summary>
    internal unsafe static byte* ctp(uint value, byte* target)
    {
        if (value < 128)
        {
            *(sbyte*)target = (sbyte)((byte)value);
            return target + 1;
        }
        if (value < 16384)
        {
            *(sbyte*)target = (sbyte)((byte)value | 0x80);
            *(sbyte*)(target + 1) = (sbyte)((int)value >> 7);
            return target + 2;
        }
        return fcu(value, target);
    }
    /// <summary>
    /// Byte count that ctl writes for the same value: 1 below 128, otherwise whatever fcv computes.
    /// </summary>
    internal unsafe static int ctq(uint value)
    {
        if (value < 128)
        {
            return 1;
        }
        return fcv(value);
    }
    /// <summary>
    /// Must agree with ctm: negative values take the 10-byte sign-extended form, 0 to 127 take one
    /// byte, and larger values are counted by fcv.
    /// </summary>
    internal unsafe static int ctr(int value)
    {
        if (value < 0)
        {
            return 10;
        }
        ulong num = (uint)value;
        return (int)(uint)((num >= 128) ? (uint)fcv((uint)value) : 1u);
    }
    /// <summary>
    /// Consumes bytes handed out by ctj. amount is not checked against the remaining size.
    /// </summary>
    internal unsafe static void cts(CodedInputStream* h, int amount)
    {
        *(int*)((nint)h + 4) = *(int*)((nint)h + 4) + amount;
    }
    /// <summary>
    /// Raises the nesting depth at offset 44 and returns false once it passes the limit at offset
    /// 48. Each call is meant to be paired with ctu, which lowers the depth but never below zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ctt(CodedInputStream* h)
    {
        *(int*)((nint)h + 44) = *(int*)((nint)h + 44) + 1;
        return *(int*)((nint)h + 44) <= *(int*)((nint)h + 48);
    }
    internal unsafe static void ctu(CodedInputStream* h)
    {
        int num = *(int*)((nint)h + 44);
        if (num > 0)
        {
            *(int*)((nint)h + 44) = num - 1;
        }
    }
    /// <summary>
    /// Bytes left between the position (offset 4) and the end (offset 8) of the current buffer.
    /// </summary>
    internal unsafe static int ctv(CodedInputStream* h)
    {
        return *(int*)((nint)h + 8) - *(int*)((nint)h + 4);
    }
    /// <summary>
    /// Packs a tag as field&lt;&lt;3 | wire type. Field 2 gives 16 as a varint and 18 as
    /// length-delimited.
    /// </summary>
    internal static uint ctw(int field_number, WireFormatLite.WireType type)
    {
        return (uint)(field_number << 3 | (int)type);
    }
    /// <summary>
    /// The low three bits of a tag hold the wire type, and cty recovers the field number from the
    /// rest.
    /// </summary>
    internal static WireFormatLite.WireType ctx(uint tag)
    {
        return (WireFormatLite.WireType)(tag & 7u);
    }
    internal static int cty(uint tag)
    {
        return (int)(tag >> 3);
    }
    /// <summary>
    /// ZigZag maps signed to unsigned so that small magnitudes stay small: 0→0, -1→1, 1→2, -2→3.
    /// n&gt;&gt;31 is all ones for negatives and zero otherwise.
    /// </summary>
    internal static uint cub(int n)
    {
        return (uint)(n >> 31 ^ n << 1);
    }
    /// <summary>
    /// Inverse of cub: 0-(n&amp;1) is all ones for odd n. So 3 becomes 0xFFFFFFFF ^ 1 = -2.
    /// </summary>
    internal static int cuc(uint n)
    {
        return (int)((0 - (n & 1)) ^ (n >> 1));
    }
    /// <summary>
    /// The 64-bit form of cub, with the sign mask from n&gt;&gt;63. cue reverses it.
    /// </summary>
    internal static ulong cud(long n)
    {
        return (ulong)(n >> 63 ^ n << 1);
    }
    internal static long cue(ulong n)
    {
        return (long)((0 - (n & 1)) ^ (n >> 1));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cuh(CodedInputStream* input, uint* value)
    {
        return ctb(input, value);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cui(CodedInputStream* input, ulong* value)
    {
        return ctc(input, value);
    }
    /// <summary>
    /// Thin forwarders to the reader and repeated-field helpers, with arguments passed through
    /// unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cup(int tag_size, uint tag, CodedInputStream* input, ck* values)
    {
        return drf(tag_size, tag, input, values);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cuq(CodedInputStream* input, ck* values)
    {
        return drg(input, values);
    }
    /// <summary>
    /// Writes the tag to the stream. It packs the tag the same way as ctw.
    /// </summary>
    internal unsafe static void cur(int field_number, WireFormatLite.WireType type, CodedOutputStream* output)
    {
        fcq(output, (uint)(field_number << 3 | (int)type));
    }
    /// <summary>
    /// An int64 is written as its raw unsigned bit pattern, so negative values take the full 64-bit
    /// varint.
    /// </summary>
    internal unsafe static void cus(long value, CodedOutputStream* output)
    {
        fcr(output, (ulong)value);
    }
    /// <summary>
    /// sint32 encoding: applies ZigZag and then a 32-bit varint, so -1 is written as the single
    /// byte 1.
    /// </summary>
    internal unsafe static void cut(int value, CodedOutputStream* output)
    {
        fcq(output, (uint)(value >> 31 ^ value << 1));
    }
    internal unsafe static void cuu(long value, CodedOutputStream* output)
    {
        fcr(output, (ulong)(value >> 63 ^ value << 1));
    }
    /// <summary>
    /// Array counterpart of cur, using the two-byte fast path in ctp.
    /// </summary>
    internal unsafe static byte* cuw(int field_number, WireFormatLite.WireType type, byte* target)
    {
        return ctp((uint)(field_number << 3 | (int)type), target);
    }
    internal unsafe static byte* cux(int value, byte* target)
    {
        return ctm(value, target);
    }
    internal unsafe static byte* cuy(long value, byte* target)
    {
        return fcs((ulong)value, target);
    }
    internal unsafe static byte* cuz(uint value, byte* target)
    {
        if (value < 128)
        {
            *(sbyte*)target = (sbyte)((byte)value);
            return target + 1;
        }
        return fcu(value, target);
    }
    internal unsafe static byte* cva(ulong value, byte* target)
    {
        return fcs(value, target);
    }
    /// <summary>
    /// ZigZag then varint, the same encoding as cut but into a buffer. -64 becomes 127 and takes
    /// one byte; 64 becomes 128 and goes to fcu.
    /// </summary>
    internal unsafe static byte* cvb(int value, byte* target)
    {
        uint num = (uint)(value >> 31 ^ value << 1);
        if (num < 128)
        {
            *(sbyte*)target = (sbyte)((byte)num);
            return target + 1;
        }
        return fcu(num, target);
    }
    internal unsafe static byte* cvc(long value, byte* target)
    {
        return fcs((ulong)(value >> 63 ^ value << 1), target);
    }
    /// <summary>
    /// A bool is always exactly one byte, 0 or 1.
    /// </summary>
    internal unsafe static byte* cve([MarshalAs(UnmanagedType.U1)] bool value, byte* target)
    {
        int num = (value ? 1 : 0);
        *(sbyte*)target = (sbyte)num;
        return target + 1;
    }
    internal unsafe static byte* cvf(int value, byte* target)
    {
        return ctm(value, target);
    }
    /// <summary>
    /// The tag uses wire type 0 (varint), so field&lt;&lt;3 alone is enough. Field 1 with value 5
    /// writes 08 05.
    /// </summary>
    internal unsafe static byte* cvg(int field_number, int value, byte* target)
    {
        target = ctp((uint)(field_number << 3), target);
        return ctm(value, target);
    }
    internal unsafe static byte* cvh(int field_number, long value, byte* target)
    {
        target = ctp((uint)(field_number << 3), target);
        return fcs((ulong)value, target);
    }
    internal unsafe static byte* cvi(int field_number, uint value, byte* target)
    {
        target = ctp((uint)(field_number << 3), target);
        if (value < 128)
        {
            *(sbyte*)target = (sbyte)((byte)value);
            return target + 1;
        }
        return fcu(value, target);
    }
    internal unsafe static byte* cvj(int field_number, ulong value, byte* target)
    {
        target = ctp((uint)(field_number << 3), target);
        return fcs(value, target);
    }
    /// <summary>
    /// Tag plus a ZigZag-encoded value, the layout used for ScPoint's fields in cxb.
    /// </summary>
    internal unsafe static byte* cvk(int field_number, int value, byte* target)
    {
        target = ctp((uint)(field_number << 3), target);
        uint num = (uint)(value >> 31 ^ value << 1);
        if (num < 128)
        {
            *(sbyte*)target = (sbyte)((byte)num);
            return target + 1;
        }
        return fcu(num, target);
    }
    internal unsafe static byte* cvm(int field_number, [MarshalAs(UnmanagedType.U1)] bool value, byte* target)
    {
        target = ctp((uint)(field_number << 3), target);
        int num = (value ? 1 : 0);
        *(sbyte*)target = (sbyte)num;
        return target + 1;
    }
    internal unsafe static byte* cvn(int field_number, int value, byte* target)
    {
        target = ctp((uint)(field_number << 3), target);
        return ctm(value, target);
    }
    /// <summary>
    /// Wire type 2 (length-delimited) goes into the tag, and the value's bytes are then written by
    /// fco.
    /// </summary>
    internal unsafe static byte* cvo(int field_number, ca* value, byte* target)
    {
        target = ctp((uint)(field_number << 3 | 2), target);
        return fco(value, target);
    }
    internal unsafe static int cvp(int value)
    {
        if (value < 0)
        {
            return 10;
        }
        ulong num = (uint)value;
        return (int)(uint)((num >= 128) ? (uint)fcv((uint)value) : 1u);
    }
    /// <summary>
    /// Goes through the 64-bit counter, so negative int64 values are counted at full length,
    /// matching cuy.
    /// </summary>
    internal unsafe static int cvq(long value)
    {
        return fct((ulong)value);
    }
    internal unsafe static int cvr(uint value)
    {
        if (value < 128)
        {
            return 1;
        }
        return fcv(value);
    }
    internal unsafe static int cvs(ulong value)
    {
        return fct(value);
    }
    /// <summary>
    /// Size of the ZigZag form, matching cvb and cvk: -64 maps to 127, which is 1 byte.
    /// </summary>
    internal unsafe static int cvt(int value)
    {
        uint num = (uint)(value >> 31 ^ value << 1);
        ulong num2 = num;
        return (int)(uint)((num2 >= 128) ? (uint)fcv(num) : 1u);
    }
    internal unsafe static int cvu(long value)
    {
        return fct((ulong)(value >> 63 ^ value << 1));
    }
    internal unsafe static int cvv(int value)
    {
        if (value < 0)
        {
            return 10;
        }
        ulong num = (uint)value;
        return (int)(uint)((num >= 128) ? (uint)fcv((uint)value) : 1u);
    }
    /// <summary>
    /// Length-delimited size: the varint size of the length stored at offset 16, plus the length
    /// itself. A length of 5 gives 1 + 5 = 6.
    /// </summary>
    internal unsafe static int cvw(ca* value)
    {
        uint num = (uint)(*(int*)((nint)value + 16));
        return ((num < 128) ? 1 : fcv(num)) + *(int*)((nint)value + 16);
    }
    /// <summary>
    /// Same sum as cvw, but for a length passed in directly.
    /// </summary>
    internal unsafe static int cvx(int length)
    {
        uint num = (uint)length;
        return ((num < 128) ? 1 : fcv(num)) + length;
    }
    internal unsafe static void cvy(sbyte* data, int size, WireFormat.Operation op, sbyte* field_name)
    {
        fdy(data, size, op, field_name);
    }
    /// <summary>
    /// Both entry points run cwd. cwf returns its argument so it can be used where the pointer is
    /// being built.
    /// </summary>
    internal static void cwe()
    {
        cwd();
    }
    internal unsafe static StaticDescriptorInitializer_dataTypes_2eproto* cwf(StaticDescriptorInitializer_dataTypes_2eproto* h)
    {
        cwd();
        return h;
    }
    /// <summary>
    /// The unsigned cast turns negative values into large ones, so one comparison accepts only 0
    /// and 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cwh(int value)
    {
        if ((uint)value > 1u)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Subtracting 1 before the unsigned compare accepts 1 through 5 and rejects 0 and negatives.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cwj(int value)
    {
        if ((uint)(value - 1) > 4u)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Accepts only 1 and 2.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cwl(int value)
    {
        if ((uint)(value - 1) > 1u)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Accepts 0 through 15 except 5. Every other value, negatives included, falls through to
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cwn(int value)
    {
        switch (value)
        {
            case 1:
            case 2:
            case 3:
            case 4:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
            case 15:
            case 0:
                return true;
            case 5:
                break;
        }
        return false;
    }
    internal unsafe static void cwq(ScPoint* h)
    {
    }
    internal unsafe static void cwt(ScPoint* h)
    {
    }
    /// <summary>
    /// Stores the cached byte size at offset 12, the same slot that cxc fills.
    /// </summary>
    internal unsafe static void cwu(ScPoint* h, int size)
    {
        *(int*)((nint)h + 12) = size;
    }
    /// <summary>
    /// Lazily obtains anm by running cwd the first time it is still null.
    /// </summary>
    internal unsafe static ScPoint* cww()
    {
        if (anm == null)
        {
            cwd();
        }
        return anm;
    }
    /// <summary>
    /// Allocates 24 bytes and builds the object with cwo. If construction throws, the block is
    /// freed before the exception is rethrown, so it does not leak.
    /// </summary>
    internal unsafe static ScPoint* cwx(ScPoint* h)
    {
        ScPoint* ptr = (ScPoint*)@new(24u);
        try
        {
            return ptr == null ? null : cwo(ptr);
        }
        catch
        {
            delete(ptr);
            throw;
        }
    }
    /// <summary>
    /// Writes field 1, then field 2, each only when its has-bit is set. Unknown fields are appended
    /// only when their set pointer is nonzero and its two header words differ.
    /// </summary>
    internal unsafe static void cxa(ScPoint* h, CodedOutputStream* output)
    {
        if ((*(uint*)((nint)h + 8) & 1) != 0)
        {
            fef(1, *(int*)((nint)h + 16), output);
        }
        if ((*(uint*)((nint)h + 8) & 2) != 0)
        {
            fef(2, *(int*)((nint)h + 20), output);
        }
        ScPoint* unknownFields = (ScPoint*)((nint)h + 4);
        uint num = (uint)(*(int*)unknownFields);
        if (!((num == 0 || *(int*)num == *(int*)((nint)num + 4)) ? true : false))
        {
            fdv((UnknownFieldSet*)unknownFields, output);
        }
    }
    /// <summary>
    /// The buffer form of cxa, writing both fields with cvk (tag plus ZigZag). It has to produce
    /// exactly the number of bytes cxc reports.
    /// </summary>
    internal unsafe static byte* cxb(ScPoint* h, byte* output)
    {
        if ((*(uint*)((nint)h + 8) & 1) != 0)
        {
            int a = *(int*)((nint)h + 16);
            output = cvk(1, a, output);
        }
        if ((*(uint*)((nint)h + 8) & 2) != 0)
        {
            int a = *(int*)((nint)h + 20);
            output = cvk(2, a, output);
        }
        ScPoint* unknownFields = (ScPoint*)((nint)h + 4);
        uint num = (uint)(*(int*)unknownFields);
        if (!((num == 0 || *(int*)num == *(int*)((nint)num + 4)) ? true : false))
        {
            output = fdw((UnknownFieldSet*)unknownFields, output);
        }
        return output;
    }
    /// <summary>
    /// Each present field costs 1 tag byte plus its ZigZag varint size. For example, field 1 = -3
    /// gives ZigZag 5, which is 1 byte, so 2 bytes in total. The low-byte mask skips both checks
    /// when no has-bit is set. The total is cached at offset 12 before it is returned.
    /// </summary>
    internal unsafe static int cxc(ScPoint* h)
    {
        int num = 0;
        uint hasBits = (uint)(*(int*)((nint)h + 8));
        if ((hasBits & 0xFF) != 0)
        {
            if ((hasBits & 1u) != 0)
            {
                int num4 = *(int*)((nint)h + 16);
                uint num5 = (uint)(num4 >> 31 ^ num4 << 1);
                ulong num6 = num5;
                num = (int)((uint)((num6 >= 128) ? (uint)fcv(num5) : 1u) + 1u);
            }
            if ((*(uint*)((nint)h + 8) & 2) != 0)
            {
                int num7 = *(int*)((nint)h + 20);
                uint num8 = (uint)(num7 >> 31 ^ num7 << 1);
                ulong num9 = num8;
                num = (int)((uint)((num9 >= 128) ? (uint)fcv(num8) : 1u) + num + 1u);
            }
        }
        ScPoint* unknownFields = (ScPoint*)((nint)h + 4);
        uint num10 = (uint)(*(int*)unknownFields);
        if (!((num10 == 0 || *(int*)num10 == *(int*)((nint)num10 + 4)) ? true : false))
        {
            num = fdx((UnknownFieldSet*)unknownFields) + num;
        }
        *(int*)((nint)h + 12) = num;
        return num;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cxf(ScPoint* h)
    {
        // True only when both has-bits 1 and 2 are set, so both fields are required.
        return (*(int*)((nint)h + 8) & 3) == 3;
    }
    /// <summary>
    /// Exchanges both values, the has-bits, the unknown-field pointer and the cached size. Together
    /// these make up the state the routines above read. Swapping an object with itself is skipped.
    /// </summary>
    internal unsafe static void cxg(ScPoint* h, ScPoint* other)
    {
        if ((nint)other != (nint)h)
        {
            int num = *(int*)((nint)h + 16);
            *(int*)((nint)h + 16) = *(int*)((nint)other + 16);
            *(int*)((nint)other + 16) = num;
            num = *(int*)((nint)h + 20);
            *(int*)((nint)h + 20) = *(int*)((nint)other + 20);
            *(int*)((nint)other + 20) = num;
            uint num2 = (uint)(*(int*)((nint)h + 8));
            *(int*)((nint)h + 8) = *(int*)((nint)other + 8);
            *(int*)((nint)other + 8) = (int)num2;
            int num3 = *(int*)((nint)h + 4);
            *(int*)((nint)h + 4) = *(int*)((nint)other + 4);
            *(int*)((nint)other + 4) = num3;
            num = *(int*)((nint)h + 12);
            *(int*)((nint)h + 12) = *(int*)((nint)other + 12);
            *(int*)((nint)other + 12) = num;
        }
    }
    /// <summary>
    /// Points both submessage slots at anm, running cwd first if anm has not been set yet.
    /// </summary>
    internal unsafe static void cxk(Bbox* h)
    {
        if (anm == null)
        {
            cwd();
        }
        *(int*)((nint)h + 16) = (int)anm;
        if (anm == null)
        {
            cwd();
        }
        *(int*)((nint)h + 20) = (int)anm;
    }
    internal unsafe static void cxo(Bbox* h, int size)
    {
        *(int*)((nint)h + 12) = size;
    }
    /// <summary>
    /// Lazily obtains aqa through cwd, the same way cww does for anm.
    /// </summary>
    internal unsafe static Bbox* cxq()
    {
        if (aqa == null)
        {
            cwd();
        }
        return aqa;
    }
    /// <summary>
    /// Same allocate-construct-free-on-throw pattern as cwx, but for Bbox via cxi.
    /// </summary>
    internal unsafe static Bbox* cxr(Bbox* h)
    {
        Bbox* ptr = (Bbox*)@new(24u);
        try
        {
            return ptr == null ? null : cxi(ptr);
        }
        catch
        {
            delete(ptr);
            throw;
        }
    }
    /// <summary>
    /// Each present submessage is written through fel. When a slot holds zero, the pointer in the
    /// same slot of aqa is used instead, so a set has-bit with no object still writes aqa's value.
    /// Unknown fields follow, under the same non-empty test as cxa.
    /// </summary>
    internal unsafe static void cxu(Bbox* h, CodedOutputStream* output)
    {
        if ((*(uint*)((nint)h + 8) & 1) != 0)
        {
            ScPoint* a = (ScPoint*)((*(int*)((nint)h + 16) == 0) ? (*(int*)((nint)aqa + 16)) : (*(int*)((nint)h + 16)));
            fel(1, (MessageLite*)a, output);
        }
        if ((*(uint*)((nint)h + 8) & 2) != 0)
        {
            ScPoint* a = (ScPoint*)((*(int*)((nint)h + 20) == 0) ? (*(int*)((nint)aqa + 20)) : (*(int*)((nint)h + 20)));
            fel(2, (MessageLite*)a, output);
        }
        Bbox* unknownFields = (Bbox*)((nint)h + 4);
        uint num = (uint)(*(int*)unknownFields);
        if (!((num == 0 || *(int*)num == *(int*)((nint)num + 4)) ? true : false))
        {
            fdv((UnknownFieldSet*)unknownFields, output);
        }
    }
}
