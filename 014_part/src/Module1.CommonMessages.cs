/*
 * Computes encoded sizes, serializes, swaps and hands out default instances for several message
 * types stored at fixed byte offsets, and adds small helpers for repeated fields and plain value
 * swaps. In these messages the unknown-field set sits at +4, the presence bits at +8, the cached
 * encoded size at +12 and the field values from +16 on. The size methods recompute the size and
 * store it at +12. The setters write that slot directly, and drk reads it back when it writes an
 * embedded ScPoint. Each default-instance accessor calls cwd first whenever its static pointer is
 * still null.
 */
using System;

internal unsafe partial class Module1
{
  /// <summary>
  /// Swaps two MobileUserAccountIdentity records one word at a time: the value at +16, then the
  /// presence bits, unknown fields and cached size. When both pointers are the same, nothing
  /// happens.
  /// </summary>
  internal static void dly(CSM.Proto.Common.MobileUserAccountIdentity* h, CSM.Proto.Common.MobileUserAccountIdentity* other)
  {
    if ((IntPtr)other != (IntPtr)h)
    {
      dpm((int*)((IntPtr)h + 16), (int*)((IntPtr)other + 16));
      dpm((int*)((IntPtr)h + 8), (int*)((IntPtr)other + 8));
      dpm((int*)((IntPtr)h + 4), (int*)((IntPtr)other + 4));
      dpm((int*)((IntPtr)h + 12), (int*)((IntPtr)other + 12));
    }
  }

  /// <summary>
  /// Has an empty body, so calling it leaves the record untouched.
  /// </summary>
  internal static void dmc(CSM.Proto.Common.DeviceIdentifier* h)
  {
  }

  /// <summary>
  /// Stores the given size in the cached-size slot at +12, the same slot that dmo fills.
  /// </summary>
  internal static void dmg(CSM.Proto.Common.DeviceIdentifier* h, int size)
  {
    ((int*)((IntPtr)h + 12))[0] = size;
  }

  /// <summary>
  /// Returns apt, first calling cwd when apt is null, so the result depends on cwd having set apt.
  /// </summary>
  internal static CSM.Proto.Common.DeviceIdentifier* dmi()
  {
    if (apt == null) cwd();
    return apt;
  }

  /// <summary>
  /// Sums the encoded size of up to six length-delimited string fields plus any unknown fields,
  /// then stores the total at +12 and returns it.
  /// </summary>
  internal static int dmo(CSM.Proto.Common.DeviceIdentifier* h)
  {
    int total_size;
    total_size = 0;
    uint has_bits = ((uint*)((IntPtr)h + 8))[0];
    // The low eight presence bits cover all six fields here, so the loop is skipped entirely when
    // none of them is set.
    if ((has_bits & 0xffu) != 0)
    {
      for (int field = 0; field < 6; field++)
      {
        if ((has_bits & (1u << field)) != 0)
        {
          // Field n keeps its string pointer at +16 + 4n, so field 0 is at +16 and field 5 at +36;
          // the string's length is read at +16 inside it.
          std.ca* value = (std.ca*)((int*)((IntPtr)h + 16 + 4 * field))[0];
          int length = ((int*)((IntPtr)value + 16))[0];
          // Each field costs one tag byte, the payload and the length prefix; a length below 128
          // takes one prefix byte, for example length 5 gives 1 + 5 + 1 = 7, while a length of 200
          // gives 1 + 200 + fcv(200).
          total_size += 1 + length + ((uint)length < 128u ? 1 : fcv((uint)length));
        }
      }
    }
    google.protobuf.UnknownFieldSet* unknown_fields = (google.protobuf.UnknownFieldSet*)((IntPtr)h + 4);
    std.cx* fields = (std.cx*)((int*)unknown_fields)[0];
    // The unknown-field set counts as non-empty when its two leading words differ, the reverse of
    // the test in dph; a null set adds nothing.
    if (fields != null && ((int*)fields)[0] != ((int*)((IntPtr)fields + 4))[0])
    {
      total_size += fdx(unknown_fields);
    }
    ((int*)((IntPtr)h + 12))[0] = total_size;
    return total_size;
  }

  /// <summary>
  /// Reports the record as initialized whatever it holds.
  /// </summary>
  internal static bool dmr(CSM.Proto.Common.DeviceIdentifier* h)
  {
    return true;
  }

  /// <summary>
  /// Swaps the six string pointers at +16 through +36, which are the same slots dmo reads, and then
  /// the presence bits, unknown fields and cached size.
  /// </summary>
  internal static void dms(CSM.Proto.Common.DeviceIdentifier* h, CSM.Proto.Common.DeviceIdentifier* other)
  {
    if ((IntPtr)other != (IntPtr)h)
    {
      for (int offset = 16; offset <= 36; offset += 4)
      {
        dpm((int*)((IntPtr)h + offset), (int*)((IntPtr)other + offset));
      }
      dpm((int*)((IntPtr)h + 8), (int*)((IntPtr)other + 8));
      dpm((int*)((IntPtr)h + 4), (int*)((IntPtr)other + 4));
      dpm((int*)((IntPtr)h + 12), (int*)((IntPtr)other + 12));
    }
  }

  internal static void dmw(CSM.Proto.Common.PricingInfo* h)
  {
  }

  /// <summary>
  /// Stores the given size in the cached-size slot at +12.
  /// </summary>
  internal static void dna(CSM.Proto.Common.PricingInfo* h, int size)
  {
    ((int*)((IntPtr)h + 12))[0] = size;
  }

  /// <summary>
  /// Returns anj, first calling cwd when anj is null.
  /// </summary>
  internal static CSM.Proto.Common.PricingInfo* dnc()
  {
    if (anj == null) cwd();
    return anj;
  }

  /// <summary>
  /// Computes the PricingInfo size from a fixed-width first field and two string fields, then
  /// caches the total at +12.
  /// </summary>
  internal static int dni(CSM.Proto.Common.PricingInfo* h)
  {
    int total_size;
    total_size = 0;
    uint has_bits = ((uint*)((IntPtr)h + 8))[0];
    if ((has_bits & 0xffu) != 0)
    {
      if ((has_bits & 1u) != 0)
      {
        // Bit 0 marks the four-byte value kept at +24 (dnm swaps it as a float), costing one tag
        // byte plus four bytes, so 5 in total; the total starts with a plain assignment because it
        // is still zero here.
        total_size = 1 + 4;
      }
      for (int field = 1; field < 3; field++)
      {
        if ((has_bits & (1u << field)) != 0)
        {
          // Fields 1 and 2 read their string pointers at +16 and +20, which is 12 + 4n, unlike the
          // 16 + 4n layout used in dmo.
          std.ca* value = (std.ca*)((int*)((IntPtr)h + 12 + 4 * field))[0];
          int length = ((int*)((IntPtr)value + 16))[0];
          total_size += 1 + length + ((uint)length < 128u ? 1 : fcv((uint)length));
        }
      }
    }
    google.protobuf.UnknownFieldSet* unknown_fields = (google.protobuf.UnknownFieldSet*)((IntPtr)h + 4);
    std.cx* fields = (std.cx*)((int*)unknown_fields)[0];
    if (fields != null && ((int*)fields)[0] != ((int*)((IntPtr)fields + 4))[0])
    {
      total_size += fdx(unknown_fields);
    }
    ((int*)((IntPtr)h + 12))[0] = total_size;
    return total_size;
  }

  internal static bool dnl(CSM.Proto.Common.PricingInfo* h)
  {
    return true;
  }

  /// <summary>
  /// Swaps the float at +24 directly, then both string pointers and the bookkeeping words, so each
  /// slot dni reads is exchanged.
  /// </summary>
  internal static void dnm(CSM.Proto.Common.PricingInfo* h, CSM.Proto.Common.PricingInfo* other)
  {
    if ((IntPtr)other != (IntPtr)h)
    {
      float value;
      value = ((float*)((IntPtr)h + 24))[0];
      ((float*)((IntPtr)h + 24))[0] = ((float*)((IntPtr)other + 24))[0];
      ((float*)((IntPtr)other + 24))[0] = value;
      dpm((int*)((IntPtr)h + 16), (int*)((IntPtr)other + 16));
      dpm((int*)((IntPtr)h + 20), (int*)((IntPtr)other + 20));
      dpm((int*)((IntPtr)h + 8), (int*)((IntPtr)other + 8));
      dpm((int*)((IntPtr)h + 4), (int*)((IntPtr)other + 4));
      dpm((int*)((IntPtr)h + 12), (int*)((IntPtr)other + 12));
    }
  }

  internal static void dnq(CSM.Proto.Common.ReviewsSummary* h)
  {
  }

  internal static void dnt(CSM.Proto.Common.ReviewsSummary* h)
  {
  }

  /// <summary>
  /// Stores the given size in the cached-size slot at +12.
  /// </summary>
  internal static void dnu(CSM.Proto.Common.ReviewsSummary* h, int size)
  {
    ((int*)((IntPtr)h + 12))[0] = size;
  }

  /// <summary>
  /// Returns apw, first calling cwd when apw is null.
  /// </summary>
  internal static CSM.Proto.Common.ReviewsSummary* dnw()
  {
    if (apw == null) cwd();
    return apw;
  }

  /// <summary>
  /// Allocates 32 bytes, builds a ReviewsSummary in them with dno and returns it; a null allocation
  /// returns null without calling dno.
  /// </summary>
  internal static CSM.Proto.Common.ReviewsSummary* dnx(CSM.Proto.Common.ReviewsSummary* h)
  {
    CSM.Proto.Common.ReviewsSummary* memory = (CSM.Proto.Common.ReviewsSummary*)@new(32u);
    bool constructed;
    constructed = false;
    CSM.Proto.Common.ReviewsSummary* result;
    try {
      if (memory != null) {
        result = dno(memory);
      } else {
        result = null;
      }
      // This is set only after dno returns, so if dno throws, the finally block passes the block
      // to delete before the exception propagates.
      constructed = true;
    } finally {
      if (!constructed) {
        delete((void*)memory);
      }
    }
    return result;
  }

  /// <summary>
  /// Writes the two 64-bit fields through the output stream as fields 1 and 2, but only those whose
  /// presence bit is set, followed by any unknown fields.
  /// </summary>
  internal static void doa(CSM.Proto.Common.ReviewsSummary* h, google.protobuf.io.CodedOutputStream* output)
  {
    uint has_bits = ((uint*)((IntPtr)h + 8))[0];
    if ((has_bits & 0x00000001u) != 0) {
      fec(1, ((long*)((IntPtr)h + 16))[0], output);
    }
    if ((has_bits & 0x00000002u) != 0) {
      fec(2, ((long*)((IntPtr)h + 24))[0], output);
    }
    google.protobuf.UnknownFieldSet* unknown_fields = (google.protobuf.UnknownFieldSet*)((IntPtr)h + 4);
    std.cx* fields = (std.cx*)((int*)unknown_fields)[0];
    if (fields != null && ((int*)fields)[0] != ((int*)((IntPtr)fields + 4))[0]) {
      fdv(unknown_fields, output);
    }
  }

  /// <summary>
  /// Encodes the same fields straight into a byte buffer and returns the position just past the
  /// last written byte; the caller must supply enough room, as sized by doc.
  /// </summary>
  internal static byte* dob(CSM.Proto.Common.ReviewsSummary* h, byte* output)
  {
    uint has_bits = ((uint*)((IntPtr)h + 8))[0];
    if ((has_bits & 0x00000001u) != 0) {
      ulong value = ((ulong*)((IntPtr)h + 16))[0];
      // Tag 8 is field 1 with wire type 0 (1 << 3 | 0); the tag 16 below is field 2 with wire type
      // 0.
      byte* field_target = ctp(8u, output);
      output = fcs(value, field_target);
    }
    if ((has_bits & 0x00000002u) != 0) {
      ulong value = ((ulong*)((IntPtr)h + 24))[0];
      byte* field_target = ctp(16u, output);
      output = fcs(value, field_target);
    }
    google.protobuf.UnknownFieldSet* unknown_fields = (google.protobuf.UnknownFieldSet*)((IntPtr)h + 4);
    std.cx* fields = (std.cx*)((int*)unknown_fields)[0];
    if (fields != null && ((int*)fields)[0] != ((int*)((IntPtr)fields + 4))[0]) {
      output = fdw(unknown_fields, output);
    }
    return output;
  }

  /// <summary>
  /// Each set 64-bit field costs one tag byte plus fct of its value; the total, including unknown
  /// fields, is cached at +12 so later writers can use it without recomputing.
  /// </summary>
  internal static int doc(CSM.Proto.Common.ReviewsSummary* h)
  {
    int total_size;
    total_size = 0;
    uint has_bits = ((uint*)((IntPtr)h + 8))[0];
    if ((has_bits & 0xffu) != 0)
    {
      if ((has_bits & (1u << 0)) != 0) {
        total_size = 1 + fct(((ulong*)((IntPtr)h + 16))[0]);
      }
      if ((has_bits & (1u << 1)) != 0) {
        total_size += 1 + fct(((ulong*)((IntPtr)h + 24))[0]);
      }
    }
    google.protobuf.UnknownFieldSet* unknown_fields = (google.protobuf.UnknownFieldSet*)((IntPtr)h + 4);
    std.cx* fields = (std.cx*)((int*)unknown_fields)[0];
    if (fields != null && ((int*)fields)[0] != ((int*)((IntPtr)fields + 4))[0]) {
      total_size += fdx(unknown_fields);
    }
    ((int*)((IntPtr)h + 12))[0] = total_size;
    return total_size;
  }

  /// <summary>
  /// Reports the record as initialized whatever it holds.
  /// </summary>
  internal static bool dof(CSM.Proto.Common.ReviewsSummary* h)
  {
    return true;
  }

  /// <summary>
  /// Swaps both 64-bit fields with dpn and the 32-bit bookkeeping words with dpm.
  /// </summary>
  internal static void dog(CSM.Proto.Common.ReviewsSummary* h, CSM.Proto.Common.ReviewsSummary* other)
  {
    if ((IntPtr)other != (IntPtr)h)
    {
      dpn((long*)((IntPtr)h + 16), (long*)((IntPtr)other + 16));
      dpn((long*)((IntPtr)h + 24), (long*)((IntPtr)other + 24));
      dpm((int*)((IntPtr)h + 8), (int*)((IntPtr)other + 8));
      dpm((int*)((IntPtr)h + 4), (int*)((IntPtr)other + 4));
      dpm((int*)((IntPtr)h + 12), (int*)((IntPtr)other + 12));
    }
  }

  /// <summary>
  /// Points the Place slot at +36 to ani, calling cwd first when ani is null.
  /// </summary>
  internal static void dok(CSM.Proto.Common.MyDorlerenCustomerInfo* h)
  {
    if (ani == null) cwd();
    ((int*)((IntPtr)h + 36))[0] = (int)ani;
  }

  /// <summary>
  /// Stores the given size in the cached-size slot at +12.
  /// </summary>
  internal static void doo(CSM.Proto.Common.MyDorlerenCustomerInfo* h, int size)
  {
    ((int*)((IntPtr)h + 12))[0] = size;
  }

  /// <summary>
  /// Returns apq, first calling cwd when apq is null.
  /// </summary>
  internal static CSM.Proto.Common.MyDorlerenCustomerInfo* doq()
  {
    if (apq == null) cwd();
    return apq;
  }

  /// <summary>
  /// Sizes five string fields at +16 to +32 and one embedded Place at +36, plus unknown fields, and
  /// caches the total at +12.
  /// </summary>
  internal static int dow(CSM.Proto.Common.MyDorlerenCustomerInfo* h)
  {
    int total_size;
    total_size = 0;
    uint has_bits = ((uint*)((IntPtr)h + 8))[0];
    if ((has_bits & 0xffu) != 0)
    {
      for (int field = 0; field < 5; field++)
      {
        if ((has_bits & (1u << field)) != 0)
        {
          std.ca* value = (std.ca*)((int*)((IntPtr)h + 16 + 4 * field))[0];
          int length = ((int*)((IntPtr)value + 16))[0];
          total_size += 1 + length + ((uint)length < 128u ? 1 : fcv((uint)length));
        }
      }
      if ((has_bits & (1u << 5)) != 0)
      {
        // When the Place pointer is null, the one held by the apq instance at +36 is sized
        // instead, so a set bit 5 with no Place of its own still contributes that instance's size.
        CSM.Proto.Common.Place* place = (CSM.Proto.Common.Place*)((int*)((IntPtr)h + 36))[0];
        if (place == null)
        {
          place = (CSM.Proto.Common.Place*)((int*)((IntPtr)apq + 36))[0];
        }
        int place_size = dcm(place);
        // An embedded message is sized like a string: one tag byte, a length prefix and the body
        // size that dcm returns; for a body of 10 bytes this gives 1 + 10 + 1 = 12.
        total_size += 1 + place_size + ((uint)place_size < 128u ? 1 : fcv((uint)place_size));
      }
    }
    google.protobuf.UnknownFieldSet* unknown_fields = (google.protobuf.UnknownFieldSet*)((IntPtr)h + 4);
    std.cx* fields = (std.cx*)((int*)unknown_fields)[0];
    if (fields != null && ((int*)fields)[0] != ((int*)((IntPtr)fields + 4))[0])
    {
      total_size += fdx(unknown_fields);
    }
    ((int*)((IntPtr)h + 12))[0] = total_size;
    return total_size;
  }

  /// <summary>
  /// The loop covers +16 through +36, which are the five string pointers and the Place pointer, so
  /// the Place is exchanged by pointer and not copied.
  /// </summary>
  internal static void dpa(CSM.Proto.Common.MyDorlerenCustomerInfo* h, CSM.Proto.Common.MyDorlerenCustomerInfo* other)
  {
    if ((IntPtr)other != (IntPtr)h)
    {
      for (int offset = 16; offset <= 36; offset += 4)
      {
        dpm((int*)((IntPtr)h + offset), (int*)((IntPtr)other + offset));
      }
      dpm((int*)((IntPtr)h + 8), (int*)((IntPtr)other + 8));
      dpm((int*)((IntPtr)h + 4), (int*)((IntPtr)other + 4));
      dpm((int*)((IntPtr)h + 12), (int*)((IntPtr)other + 12));
    }
  }

  /// <summary>
  /// Assigns _Right into h through bsk unless both are the same object, and returns h so calls can
  /// be chained.
  /// </summary>
  internal static std.ca* dpc(std.ca* h, std.ca* _Right)
  {
    if ((IntPtr)h != (IntPtr)_Right)
    {
      bsk(h, _Right, 0u, uint.MaxValue);
    }
    return h;
  }

  /// <summary>
  /// Returns the word at +16, the same length field the size methods read from string values.
  /// </summary>
  internal static uint dpg(std.ca* h)
  {
    return ((uint*)((IntPtr)h + 16))[0];
  }

  /// <summary>
  /// Returns true when the two leading words are equal, the state the size and write methods treat
  /// as an empty unknown-field set.
  /// </summary>
  internal static bool dph(std.cx* h)
  {
    return ((int*)h)[0] == ((int*)((IntPtr)h + 4))[0];
  }

  internal static void dpi(std.ik* h, std.ib* A_0)
  {
  }

  /// <summary>
  /// Exchanges two ints through a temporary; the swap methods above rely on it for pointer and
  /// bookkeeping words.
  /// </summary>
  internal static void dpm(int* _Left, int* _Right)
  {
    int h = _Left[0];
    _Left[0] = _Right[0];
    _Right[0] = h;
  }

  internal static void dpn(long* _Left, long* _Right)
  {
    long h = _Left[0];
    _Left[0] = _Right[0];
    _Right[0] = h;
  }

  /// <summary>
  /// Zeroes the four header words and returns h, leaving an empty repeated-pointer field.
  /// </summary>
  internal static google.protobuf.cn* dpo(google.protobuf.cn* h)
  {
    ((uint*)h)[0] = 0;
    ((uint*)((IntPtr)h + 4))[0] = 0;
    ((uint*)((IntPtr)h + 8))[0] = 0;
    ((uint*)((IntPtr)h + 12))[0] = 0;
    return h;
  }

  internal static void dpp(google.protobuf.cn* h)
  {
    dtm((google.protobuf.@internal.RepeatedPtrFieldBase*)h);
  }

  /// <summary>
  /// Reads the element count at +4.
  /// </summary>
  internal static int dpq(google.protobuf.cn* h)
  {
    return ((int*)((IntPtr)h + 4))[0];
  }

  internal static std.ca* dpr(google.protobuf.cn* h, int index)
  {
    return (std.ca*)dtn((google.protobuf.@internal.RepeatedPtrFieldBase*)h, index);
  }

  internal static std.ca* dps(google.protobuf.cn* h)
  {
    return (std.ca*)dto((google.protobuf.@internal.RepeatedPtrFieldBase*)h);
  }

  internal static void dpt(google.protobuf.cn* h)
  {
    dtp((google.protobuf.@internal.RepeatedPtrFieldBase*)h);
  }

  internal static void dpu(google.protobuf.cn* h, google.protobuf.cn* other)
  {
    dtq((google.protobuf.@internal.RepeatedPtrFieldBase*)h, (google.protobuf.@internal.RepeatedPtrFieldBase*)other);
  }

  /// <summary>
  /// Casts both headers and passes them to fdr, as dqe does for the ScPoint list.
  /// </summary>
  internal static void dpv(google.protobuf.cn* h, google.protobuf.cn* other)
  {
    fdr((google.protobuf.@internal.RepeatedPtrFieldBase*)h, (google.protobuf.@internal.RepeatedPtrFieldBase*)other);
  }

  internal static void dpw(std.cx** _Left, std.cx** _Right)
  {
    std.cx* h = _Left[0];
    _Left[0] = _Right[0];
    _Right[0] = h;
  }

  /// <summary>
  /// Zeroes the four header words of the ScPoint list and returns it.
  /// </summary>
  internal static google.protobuf.el* dpx(google.protobuf.el* h)
  {
    ((uint*)h)[0] = 0;
    ((uint*)((IntPtr)h + 4))[0] = 0;
    ((uint*)((IntPtr)h + 8))[0] = 0;
    ((uint*)((IntPtr)h + 12))[0] = 0;
    return h;
  }

  internal static void dpy(google.protobuf.el* h)
  {
    dts((google.protobuf.@internal.RepeatedPtrFieldBase*)h);
  }

  internal static int dpz(google.protobuf.el* h)
  {
    return ((int*)((IntPtr)h + 4))[0];
  }

  /// <summary>
  /// Fetches the element at index through dtt and casts it to ScPoint.
  /// </summary>
  internal static CSM.Proto.Common.ScPoint* dqa(google.protobuf.el* h, int index)
  {
    return (CSM.Proto.Common.ScPoint*)dtt((google.protobuf.@internal.RepeatedPtrFieldBase*)h, index);
  }

  internal static CSM.Proto.Common.ScPoint* dqb(google.protobuf.el* h)
  {
    return (CSM.Proto.Common.ScPoint*)dtu((google.protobuf.@internal.RepeatedPtrFieldBase*)h);
  }

  internal static void dqc(google.protobuf.el* h)
  {
    dtv((google.protobuf.@internal.RepeatedPtrFieldBase*)h);
  }

  internal static void dqd(google.protobuf.el* h, google.protobuf.el* other)
  {
    dtw((google.protobuf.@internal.RepeatedPtrFieldBase*)h, (google.protobuf.@internal.RepeatedPtrFieldBase*)other);
  }

  internal static void dqe(google.protobuf.el* h, google.protobuf.el* other)
  {
    fdr((google.protobuf.@internal.RepeatedPtrFieldBase*)h, (google.protobuf.@internal.RepeatedPtrFieldBase*)other);
  }

  /// <summary>
  /// Zeroes the buffer pointer, count and capacity words of a repeated scalar field.
  /// </summary>
  internal static google.protobuf.cg* dqf(google.protobuf.cg* h)
  {
    ((uint*)h)[0] = 0;
    ((uint*)((IntPtr)h + 4))[0] = 0;
    ((uint*)((IntPtr)h + 8))[0] = 0;
    return h;
  }

  /// <summary>
  /// Passes the buffer pointer at offset 0 to fcj; the header words themselves are not reset.
  /// </summary>
  internal static void dqg(google.protobuf.cg* h)
  {
    fcj((void*)((int*)h)[0]);
  }

  internal static int dqh(google.protobuf.cg* h)
  {
    return ((int*)((IntPtr)h + 4))[0];
  }

  /// <summary>
  /// Sets the count to zero but keeps the buffer and capacity, so the storage can be reused.
  /// </summary>
  internal static void dqk(google.protobuf.cg* h)
  {
    ((int*)((IntPtr)h + 4))[0] = 0;
  }

  /// <summary>
  /// Exchanges the buffer pointer, count and capacity words between the two headers; no elements
  /// are copied, and a self-swap is skipped.
  /// </summary>
  internal static void dqm(google.protobuf.cg* h, google.protobuf.cg* other)
  {
    if ((IntPtr)h != (IntPtr)other)
    {
      long* elements;
      int current_size;
      int total_size;
      elements = (long*)((int*)h)[0];
      current_size = ((int*)((IntPtr)h + 4))[0];
      total_size = ((int*)((IntPtr)h + 8))[0];
      ((int*)h)[0] = ((int*)other)[0];
      ((int*)((IntPtr)h + 4))[0] = ((int*)((IntPtr)other + 4))[0];
      ((int*)((IntPtr)h + 8))[0] = ((int*)((IntPtr)other + 8))[0];
      ((int*)other)[0] = (int)elements;
      ((int*)((IntPtr)other + 4))[0] = current_size;
      ((int*)((IntPtr)other + 8))[0] = total_size;
    }
  }

  internal static google.protobuf.ce* dqn(google.protobuf.ce* h)
  {
    ((uint*)h)[0] = 0;
    ((uint*)((IntPtr)h + 4))[0] = 0;
    ((uint*)((IntPtr)h + 8))[0] = 0;
    return h;
  }

  internal static void dqo(google.protobuf.ce* h)
  {
    fcj((void*)((int*)h)[0]);
  }

  internal static int dqp(google.protobuf.ce* h)
  {
    return ((int*)((IntPtr)h + 4))[0];
  }

  internal static void dqs(google.protobuf.ce* h)
  {
    ((int*)((IntPtr)h + 4))[0] = 0;
  }

  /// <summary>
  /// Swaps the same three header words as dqm, here for a field typed with int elements.
  /// </summary>
  internal static void dqu(google.protobuf.ce* h, google.protobuf.ce* other)
  {
    if ((IntPtr)h != (IntPtr)other)
    {
      int* elements;
      int current_size;
      int total_size;
      elements = (int*)((int*)h)[0];
      current_size = ((int*)((IntPtr)h + 4))[0];
      total_size = ((int*)((IntPtr)h + 8))[0];
      ((int*)h)[0] = ((int*)other)[0];
      ((int*)((IntPtr)h + 4))[0] = ((int*)((IntPtr)other + 4))[0];
      ((int*)((IntPtr)h + 8))[0] = ((int*)((IntPtr)other + 8))[0];
      ((int*)other)[0] = (int)elements;
      ((int*)((IntPtr)other + 4))[0] = current_size;
      ((int*)((IntPtr)other + 8))[0] = total_size;
    }
  }

  internal static google.protobuf.ck* dqv(google.protobuf.ck* h)
  {
    ((uint*)h)[0] = 0;
    ((uint*)((IntPtr)h + 4))[0] = 0;
    ((uint*)((IntPtr)h + 8))[0] = 0;
    return h;
  }

  internal static void dqw(google.protobuf.ck* h)
  {
    fcj((void*)((int*)h)[0]);
  }

  internal static int dqx(google.protobuf.ck* h)
  {
    return ((int*)((IntPtr)h + 4))[0];
  }

  /// <summary>
  /// Sets the count to zero and keeps the buffer.
  /// </summary>
  internal static void dra(google.protobuf.ck* h)
  {
    ((int*)((IntPtr)h + 4))[0] = 0;
  }

  /// <summary>
  /// Swaps the same three header words as dqm, here for a field typed with float elements.
  /// </summary>
  internal static void drc(google.protobuf.ck* h, google.protobuf.ck* other)
  {
    if ((IntPtr)h != (IntPtr)other)
    {
      float* elements;
      int current_size;
      int total_size;
      elements = (float*)((int*)h)[0];
      current_size = ((int*)((IntPtr)h + 4))[0];
      total_size = ((int*)((IntPtr)h + 8))[0];
      ((int*)h)[0] = ((int*)other)[0];
      ((int*)((IntPtr)h + 4))[0] = ((int*)((IntPtr)other + 4))[0];
      ((int*)((IntPtr)h + 8))[0] = ((int*)((IntPtr)other + 8))[0];
      ((int*)other)[0] = (int)elements;
      ((int*)((IntPtr)other + 4))[0] = current_size;
      ((int*)((IntPtr)other + 8))[0] = total_size;
    }
  }

  /// <summary>
  /// Stores a uint at offset 0 and one bool byte at +4, then returns h; dre does the same.
  /// </summary>
  internal static std.ks* drd(std.ks* h, uint* _Val1, bool* _Val2)
  {
    ((uint*)h)[0] = _Val1[0];
    ((byte*)((IntPtr)h + 4))[0] = ((byte*)_Val2)[0];
    return h;
  }

  internal static std.ks* dre(std.ks* h, uint* _Val1, bool* _Val2)
  {
    ((uint*)h)[0] = _Val1[0];
    ((byte*)((IntPtr)h + 4))[0] = ((byte*)_Val2)[0];
    return h;
  }

  internal static void dri(uint* _Left, uint* _Right)
  {
    uint h = _Left[0];
    _Left[0] = _Right[0];
    _Right[0] = h;
  }

  /// <summary>
  /// Writes the tag with wire type 2, the length prefix and then the ScPoint body; the length is
  /// taken from the cached size at +12, so that size must be up to date first. For field 3 the tag
  /// value is 3 &lt;&lt; 3 | 2 = 26.
  /// </summary>
  internal static byte* drk(int field_number, CSM.Proto.Common.ScPoint* value, byte* target)
  {
    target = ctp((uint)(field_number << 3 | 2), target);
    int cached_size = ((int*)((IntPtr)value + 12))[0];
    if ((uint)cached_size < 128u)
    {
      // A cached size below 128 fits in a single prefix byte and is written directly.
      target[0] = (byte)cached_size;
      target++;
    }
    else
    {
      target = fcu((uint)cached_size, target);
    }
    return cxb(value, target);
  }

  /// <summary>
  /// Returns the body size from cxc plus its length-prefix bytes, without the tag byte; for example
  /// a 10-byte body gives 11.
  /// </summary>
  internal static int drl(CSM.Proto.Common.ScPoint* value)
  {
    int size;
    size = cxc(value);
    int length_size;
    if ((uint)size < 128u)
    {
      length_size = 1;
    }
    else
    {
      length_size = fcv((uint)size);
    }
    return size + length_size;
  }

  /// <summary>
  /// Exchanges two ScPoint pointers; the elements themselves are not moved.
  /// </summary>
  internal static void drn(CSM.Proto.Common.ScPoint** _Left, CSM.Proto.Common.ScPoint** _Right)
  {
    CSM.Proto.Common.ScPoint* h = _Left[0];
    _Left[0] = _Right[0];
    _Right[0] = h;
  }

  internal static void drt(std.ca** _Left, std.ca** _Right)
  {
    std.ca* h = _Left[0];
    _Left[0] = _Right[0];
    _Right[0] = h;
  }

  internal static void drx(ulong* _Left, ulong* _Right)
  {
    ulong h = _Left[0];
    _Left[0] = _Right[0];
    _Right[0] = h;
  }
}
