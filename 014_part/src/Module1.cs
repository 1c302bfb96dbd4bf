/*
 * Reads and writes fields of native message objects through raw byte offsets from the object
 * pointer. Each object keeps a 32-bit presence mask at offset 8 and its field values from offset
 * 16 upward. Has methods test one bit of that mask, SetHas methods only set the bit, and value
 * setters set the bit before storing the value. String and sub-object fields are held as 32-bit
 * pointer values, and the Mutable methods create a sub-object the first time it is asked for and
 * store its pointer in the owning object. Every offset and bit must match the native layout
 * exactly, because no method checks the type, size or null-ness of the pointer it is given.
 */
#pragma warning disable 1591

using global::System;
using global::System.Collections;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Runtime.Serialization;
using global::System.Security;
using global::System.Threading;
using global::CSM.Proto.Common;

internal partial class Module1 {
  /// <summary>
  /// Sets presence bit value 2 (bit 1) for the field at offset 20, then creates that point if the
  /// slot holds zero, so the caller always gets a writable point. The bit is set even when creation
  /// fails later, because it is written before allocation. A second call finds the slot non-zero
  /// and returns the same pointer without allocating again.
  /// </summary>
  internal static unsafe ScPoint* Bbox_MutableSw(Bbox* h) {
    *(int*)((byte*)h + 8) |= 2;
    if (*(int*)((byte*)h + 20) == 0) {
      // Allocates 24 bytes, the size this file uses for every ScPoint created here; cwo is then
      // run on the raw block and its result becomes the stored pointer.
      ScPoint* created = (ScPoint*)@new(24u);
      // The flag is set only after cwo returns normally, so the finally block can tell a completed
      // call from an exception.
      bool constructed = false;
      ScPoint* point;
      try {
        point = created != null ? cwo(created) : null;
        constructed = true;
      } finally {
        // If cwo throws, the raw 24-byte block is freed here before the exception moves on, so the
        // failed allocation is not leaked and no pointer is stored in the slot.
        if (!constructed) {
          delete((void*)created);
        }
      }
      *(int*)((byte*)h + 20) = (int)point;
    }
    // Reads the slot again instead of returning the local, so the new and the existing case share
    // one return; the int-to-pointer cast means the slot holds a 4-byte address.
    return (ScPoint*)*(int*)((byte*)h + 20);
  }

  /// <summary>
  /// The element count is read as the int at offset 20, which is 4 bytes into the repeated-field
  /// block that starts at offset 16 and is used by the three methods below.
  /// </summary>
  internal static unsafe int Polygon_PointsSize(Polygon* h) {
    return *(int*)((byte*)h + 20);
  }
  /// <summary>
  /// Passes the repeated-field block at offset 16 and the index to dtt, which produces the element
  /// pointer; no bounds check is done here, so callers should keep index below Polygon_PointsSize.
  /// </summary>
  internal static unsafe ScPoint* Polygon_Points(Polygon* h, int index) {
    return dtt((global::google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 16), index);
  }
  /// <summary>
  /// Hands the same block at offset 16 to dtu and returns the point pointer it gives back.
  /// </summary>
  internal static unsafe ScPoint* Polygon_AddPoints(Polygon* h) {
    return dtu((global::google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 16));
  }
  /// <summary>
  /// Returns the address of the embedded block itself, not a copy, so changes made through it
  /// change this polygon's points directly.
  /// </summary>
  internal static unsafe global::google.protobuf.el* Polygon_MutablePoints(Polygon* h) {
    return (global::google.protobuf.el*)((byte*)h + 16);
  }

  /// <summary>
  /// The U1 marshalling makes the bool cross the native boundary as a single byte, which is how
  /// every Has method in this file returns.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool SSID_HasSsid(SSID* h) {
    // Bit 0 of the mask at offset 8 marks the Ssid field. For example, a mask of 3 gives true here
    // and in SSID_HasBssid.
    return (*(int*)((byte*)h + 8) & 1) != 0;
  }
  /// <summary>
  /// Only the presence bit changes; the value at offset 16 stays as it was, so a Has check can be
  /// true while the stored value is still the old one.
  /// </summary>
  internal static unsafe void SSID_SetHasSsid(SSID* h) {
    *(int*)((byte*)h + 8) |= 1;
  }
  /// <summary>
  /// The stored int is reinterpreted as uint without any range change, so a stored -1 reads back as
  /// 4294967295.
  /// </summary>
  internal static unsafe uint SSID_Ssid(SSID* h) {
    return (uint)*(int*)((byte*)h + 16);
  }
  /// <summary>
  /// The bit is set first and the value written second; both steps are needed for SSID_HasSsid and
  /// SSID_Ssid to agree.
  /// </summary>
  internal static unsafe void SSID_SetSsid(SSID* h, uint value) {
    *(int*)((byte*)h + 8) |= 1;
    *(int*)((byte*)h + 16) = (int)value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool SSID_HasBssid(SSID* h) {
    // Shifting right by 1 and masking with 1 tests bit 1, the same bit that SSID_SetHasBssid sets
    // with the value 2.
    return ((*(int*)((byte*)h + 8) >> 1) & 1) != 0;
  }
  internal static unsafe void SSID_SetHasBssid(SSID* h) {
    *(int*)((byte*)h + 8) |= 2;
  }
  internal static unsafe uint SSID_Bssid(SSID* h) {
    return (uint)*(int*)((byte*)h + 20);
  }
  internal static unsafe void SSID_SetBssid(SSID* h, uint value) {
    *(int*)((byte*)h + 8) |= 2;
    *(int*)((byte*)h + 20) = (int)value;
  }

  /// <summary>
  /// ASEG uses the same scheme with four uint fields, bits 0 to 3 matched to offsets 16, 20, 24 and
  /// 28 in order.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ASEG_HasStartSsid(ASEG* h) {
    return (*(int*)((byte*)h + 8) & 1) != 0;
  }
  internal static unsafe void ASEG_SetHasStartSsid(ASEG* h) {
    *(int*)((byte*)h + 8) |= 1;
  }
  /// <summary>
  /// Returns whatever is at offset 16 even when bit 0 is clear, so callers that care whether the
  /// field was set must call ASEG_HasStartSsid first.
  /// </summary>
  internal static unsafe uint ASEG_StartSsid(ASEG* h) {
    return (uint)*(int*)((byte*)h + 16);
  }
  internal static unsafe void ASEG_SetStartSsid(ASEG* h, uint value) {
    *(int*)((byte*)h + 8) |= 1;
    *(int*)((byte*)h + 16) = (int)value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ASEG_HasEndSsid(ASEG* h) {
    return ((*(int*)((byte*)h + 8) >> 1) & 1) != 0;
  }
  internal static unsafe void ASEG_SetHasEndSsid(ASEG* h) {
    *(int*)((byte*)h + 8) |= 2;
  }
  internal static unsafe uint ASEG_EndSsid(ASEG* h) {
    return (uint)*(int*)((byte*)h + 20);
  }
  internal static unsafe void ASEG_SetEndSsid(ASEG* h, uint value) {
    *(int*)((byte*)h + 8) |= 2;
    *(int*)((byte*)h + 20) = (int)value;
  }
  /// <summary>
  /// Bit 2, value 4, pairs with the int at offset 24. For example, a mask of 12 gives true here and
  /// in ASEG_HasAge, and false for both SSID fields.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ASEG_HasMinSsids(ASEG* h) {
    return ((*(int*)((byte*)h + 8) >> 2) & 1) != 0;
  }
  internal static unsafe void ASEG_SetHasMinSsids(ASEG* h) {
    *(int*)((byte*)h + 8) |= 4;
  }
  internal static unsafe uint ASEG_MinSsids(ASEG* h) {
    return (uint)*(int*)((byte*)h + 24);
  }
  internal static unsafe void ASEG_SetMinSsids(ASEG* h, uint value) {
    *(int*)((byte*)h + 8) |= 4;
    *(int*)((byte*)h + 24) = (int)value;
  }
  /// <summary>
  /// Bit 3 is value 8; the matching setter ORs in 8 and writes offset 28.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ASEG_HasAge(ASEG* h) {
    return ((*(int*)((byte*)h + 8) >> 3) & 1) != 0;
  }
  internal static unsafe void ASEG_SetHasAge(ASEG* h) {
    *(int*)((byte*)h + 8) |= 8;
  }
  internal static unsafe uint ASEG_Age(ASEG* h) {
    return (uint)*(int*)((byte*)h + 28);
  }
  internal static unsafe void ASEG_SetAge(ASEG* h, uint value) {
    *(int*)((byte*)h + 8) |= 8;
    *(int*)((byte*)h + 28) = (int)value;
  }

  /// <summary>
  /// Language holds two string fields, bit 0 with the pointer at offset 16 and bit 1 with the
  /// pointer at offset 20.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Language_HasLanguage(Language* h) {
    return (*(int*)((byte*)h + 8) & 1) != 0;
  }
  internal static unsafe void Language_SetHasLanguage(Language* h) {
    *(int*)((byte*)h + 8) |= 1;
  }
  /// <summary>
  /// Returns the stored string pointer as it is, with no presence check and no fallback, so the
  /// result is whatever address sits at offset 16.
  /// </summary>
  internal static unsafe global::std.ca* Language_Language(Language* h) {
    return (global::std.ca*)*(int*)((byte*)h + 16);
  }
  /// <summary>
  /// Runs bwn on the string with true and 0 and then, only when bit 0 of A_0 is set, frees the
  /// memory itself; with A_0 equal to 0 the object is left allocated for its owner to release.
  /// </summary>
  internal static unsafe void* String_DeletingDestructor(global::std.ca* h, uint A_0) {
    bwn(h, true, 0u);
    if ((A_0 & 1u) != 0u) {
      delete((void*)h);
    }
    // The pointer is returned in both cases, including after delete, so callers must not use it
    // once bit 0 of A_0 was set.
    return (void*)h;
  }
  /// <summary>
  /// Tests bit 1, value 2, which Language_SetHasId sets; it says nothing about whether the pointer
  /// at offset 20 is non-zero.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Language_HasId(Language* h) {
    return ((*(int*)((byte*)h + 8) >> 1) & 1) != 0;
  }
  internal static unsafe void Language_SetHasId(Language* h) {
    *(int*)((byte*)h + 8) |= 2;
  }
  internal static unsafe global::std.ca* Language_Id(Language* h) {
    return (global::std.ca*)*(int*)((byte*)h + 20);
  }

  /// <summary>
  /// Locale has the same layout as Language: language string at offset 16 with bit 0, country
  /// string at offset 20 with bit 1.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Locale_HasLanguage(Locale* h) {
    return (*(int*)((byte*)h + 8) & 1) != 0;
  }
  internal static unsafe void Locale_SetHasLanguage(Locale* h) {
    *(int*)((byte*)h + 8) |= 1;
  }
  /// <summary>
  /// As with Language, the raw pointer is returned without looking at the presence bit.
  /// </summary>
  internal static unsafe global::std.ca* Locale_Language(Locale* h) {
    return (global::std.ca*)*(int*)((byte*)h + 16);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Locale_HasCountry(Locale* h) {
    return ((*(int*)((byte*)h + 8) >> 1) & 1) != 0;
  }
  internal static unsafe void Locale_SetHasCountry(Locale* h) {
    *(int*)((byte*)h + 8) |= 2;
  }
  internal static unsafe global::std.ca* Locale_Country(Locale* h) {
    return (global::std.ca*)*(int*)((byte*)h + 20);
  }

  /// <summary>
  /// Place uses bits 0 to 12 of the mask at offset 8; one point field and several string fields
  /// come first, then an int id.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Place_HasLoc(Place* h) {
    return (*(int*)((byte*)h + 8) & 1) != 0;
  }
  internal static unsafe void Place_SetHasLoc(Place* h) {
    *(int*)((byte*)h + 8) |= 1;
  }
  /// <summary>
  /// Unlike the string getters, this read never returns zero from the own slot: when offset 16
  /// holds 0, the pointer at offset 16 of ani is returned, so a read never causes an allocation.
  /// </summary>
  internal static unsafe ScPoint* Place_Loc(Place* h) {
    uint loc = (uint)*(int*)((byte*)h + 16);
    uint result;
    if (loc != 0u) {
      result = loc;
    } else {
      // The fallback uses the same offset inside ani, so it only gives a correct result while ani
      // has the Place layout.
      result = (uint)*(int*)((byte*)ani + 16);
    }
    return (ScPoint*)result;
  }
  /// <summary>
  /// Same lazy creation as Bbox_MutableSw, but with presence bit 0 and the slot at offset 16. After
  /// this call Place_Loc returns the new point instead of the ani fallback.
  /// </summary>
  internal static unsafe ScPoint* Place_MutableLoc(Place* h) {
    *(int*)((byte*)h + 8) |= 1;
    if (*(int*)((byte*)h + 16) == 0) {
      ScPoint* created = (ScPoint*)@new(24u);
      bool constructed = false;
      ScPoint* point;
      try {
        point = created != null ? cwo(created) : null;
        constructed = true;
      } finally {
        if (!constructed) {
          delete((void*)created);
        }
      }
      *(int*)((byte*)h + 16) = (int)point;
    }
    return (ScPoint*)*(int*)((byte*)h + 16);
  }
  /// <summary>
  /// From here each string field follows its bit in order: country bit 1 at offset 20, and each
  /// later bit adds 4 bytes up to the title at offset 56.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Place_HasCountry(Place* h) {
    return ((*(int*)((byte*)h + 8) >> 1) & 1) != 0;
  }
  internal static unsafe void Place_SetHasCountry(Place* h) {
    *(int*)((byte*)h + 8) |= 2;
  }
  internal static unsafe global::std.ca* Place_Country(Place* h) {
    return (global::std.ca*)*(int*)((byte*)h + 20);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Place_HasCountryCode(Place* h) {
    return ((*(int*)((byte*)h + 8) >> 2) & 1) != 0;
  }
  internal static unsafe void Place_SetHasCountryCode(Place* h) {
    *(int*)((byte*)h + 8) |= 4;
  }
  internal static unsafe global::std.ca* Place_CountryCode(Place* h) {
    return (global::std.ca*)*(int*)((byte*)h + 24);
  }
  /// <summary>
  /// Bit 3, value 8, marks the region pointer at offset 28.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Place_HasRegion(Place* h) {
    return ((*(int*)((byte*)h + 8) >> 3) & 1) != 0;
  }
  internal static unsafe void Place_SetHasRegion(Place* h) {
    *(int*)((byte*)h + 8) |= 8;
  }
  internal static unsafe global::std.ca* Place_Region(Place* h) {
    return (global::std.ca*)*(int*)((byte*)h + 28);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Place_HasRegionCode(Place* h) {
    return ((*(int*)((byte*)h + 8) >> 4) & 1) != 0;
  }
  internal static unsafe void Place_SetHasRegionCode(Place* h) {
    *(int*)((byte*)h + 8) |= 16;
  }
  internal static unsafe global::std.ca* Place_RegionCode(Place* h) {
    return (global::std.ca*)*(int*)((byte*)h + 32);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Place_HasLocality(Place* h) {
    return ((*(int*)((byte*)h + 8) >> 5) & 1) != 0;
  }
  internal static unsafe void Place_SetHasLocality(Place* h) {
    *(int*)((byte*)h + 8) |= 32;
  }
  internal static unsafe global::std.ca* Place_Locality(Place* h) {
    return (global::std.ca*)*(int*)((byte*)h + 36);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Place_HasLocalityCode(Place* h) {
    return ((*(int*)((byte*)h + 8) >> 6) & 1) != 0;
  }
  internal static unsafe void Place_SetHasLocalityCode(Place* h) {
    *(int*)((byte*)h + 8) |= 64;
  }
  internal static unsafe global::std.ca* Place_LocalityCode(Place* h) {
    return (global::std.ca*)*(int*)((byte*)h + 40);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Place_HasAdminArea(Place* h) {
    return ((*(int*)((byte*)h + 8) >> 7) & 1) != 0;
  }
  internal static unsafe void Place_SetHasAdminArea(Place* h) {
    *(int*)((byte*)h + 8) |= 128;
  }
  internal static unsafe global::std.ca* Place_AdminArea(Place* h) {
    return (global::std.ca*)*(int*)((byte*)h + 44);
  }
  /// <summary>
  /// Bit 8 is value 256. For example, a mask of 257 means the location point and the admin area
  /// code are marked present and nothing else.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Place_HasAdminAreaCode(Place* h) {
    return ((*(int*)((byte*)h + 8) >> 8) & 1) != 0;
  }
  internal static unsafe void Place_SetHasAdminAreaCode(Place* h) {
    *(int*)((byte*)h + 8) |= 256;
  }
  internal static unsafe global::std.ca* Place_AdminAreaCode(Place* h) {
    return (global::std.ca*)*(int*)((byte*)h + 48);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Place_HasPostcode(Place* h) {
    return ((*(int*)((byte*)h + 8) >> 9) & 1) != 0;
  }
  internal static unsafe void Place_SetHasPostcode(Place* h) {
    *(int*)((byte*)h + 8) |= 512;
  }
  internal static unsafe global::std.ca* Place_Postcode(Place* h) {
    return (global::std.ca*)*(int*)((byte*)h + 52);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Place_HasTitle(Place* h) {
    return ((*(int*)((byte*)h + 8) >> 10) & 1) != 0;
  }
  internal static unsafe void Place_SetHasTitle(Place* h) {
    *(int*)((byte*)h + 8) |= 1024;
  }
  internal static unsafe global::std.ca* Place_Title(Place* h) {
    return (global::std.ca*)*(int*)((byte*)h + 56);
  }
  /// <summary>
  /// From here bit order and offset order differ: the id uses bit 11 but sits at offset 64, while
  /// the name uses bit 12 at offset 60.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Place_HasId(Place* h) {
    return ((*(int*)((byte*)h + 8) >> 11) & 1) != 0;
  }
  internal static unsafe void Place_SetHasId(Place* h) {
    *(int*)((byte*)h + 8) |= 2048;
  }
  /// <summary>
  /// The id is read as a plain signed int, with no sign change as the uint getters have.
  /// </summary>
  internal static unsafe int Place_Id(Place* h) {
    return *(int*)((byte*)h + 64);
  }
  /// <summary>
  /// Setting the id ORs in 2048; other bits already in the mask stay set.
  /// </summary>
  internal static unsafe void Place_SetId(Place* h, int value) {
    *(int*)((byte*)h + 8) |= 2048;
    *(int*)((byte*)h + 64) = value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Place_HasName(Place* h) {
    return ((*(int*)((byte*)h + 8) >> 12) & 1) != 0;
  }
  internal static unsafe void Place_SetHasName(Place* h) {
    *(int*)((byte*)h + 8) |= 4096;
  }
  /// <summary>
  /// The name pointer comes from offset 60, which lies before the id at offset 64 even though its
  /// presence bit is the higher one.
  /// </summary>
  internal static unsafe global::std.ca* Place_Name(Place* h) {
    return (global::std.ca*)*(int*)((byte*)h + 60);
  }

  /// <summary>
  /// Location uses bits 0 to 16 and mixes 8-byte, 4-byte, float and pointer fields, so the offsets
  /// do not grow by a fixed step.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasTime(Location* h) {
    return (*(int*)((byte*)h + 8) & 1) != 0;
  }
  internal static unsafe void Location_SetHasTime(Location* h) {
    *(int*)((byte*)h + 8) |= 1;
  }
  /// <summary>
  /// The time is an 8-byte value at offset 16, so the next field starts at offset 24.
  /// </summary>
  internal static unsafe long Location_Time(Location* h) {
    return *(long*)((byte*)h + 16);
  }
  /// <summary>
  /// Only the presence mask is written as an int; the value itself is written as a full 8-byte
  /// long.
  /// </summary>
  internal static unsafe void Location_SetTime(Location* h, long value) {
    *(int*)((byte*)h + 8) |= 1;
    *(long*)((byte*)h + 16) = value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasSuplExposure(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 1) & 1) != 0;
  }
  internal static unsafe void Location_SetHasSuplExposure(Location* h) {
    *(int*)((byte*)h + 8) |= 2;
  }
  /// <summary>
  /// The 8 bytes at offset 24 are read as a long and cast to ulong, so the bit pattern stays the
  /// same and negative values show up as large unsigned numbers.
  /// </summary>
  internal static unsafe ulong Location_SuplExposure(Location* h) {
    return (ulong)*(long*)((byte*)h + 24);
  }
  internal static unsafe void Location_SetSuplExposure(Location* h, ulong value) {
    *(int*)((byte*)h + 8) |= 2;
    *(long*)((byte*)h + 24) = (long)value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasReferenceTime(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 2) & 1) != 0;
  }
  internal static unsafe void Location_SetHasReferenceTime(Location* h) {
    *(int*)((byte*)h + 8) |= 4;
  }
  /// <summary>
  /// The reference time is a string pointer at offset 32, placed between two 8-byte fields at
  /// offsets 24 and 40.
  /// </summary>
  internal static unsafe global::std.ca* Location_ReferenceTime(Location* h) {
    return (global::std.ca*)*(int*)((byte*)h + 32);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasSuplReqTime(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 3) & 1) != 0;
  }
  internal static unsafe void Location_SetHasSuplReqTime(Location* h) {
    *(int*)((byte*)h + 8) |= 8;
  }
  internal static unsafe ulong Location_SuplReqTime(Location* h) {
    return (ulong)*(long*)((byte*)h + 40);
  }
  internal static unsafe void Location_SetSuplReqTime(Location* h, ulong value) {
    *(int*)((byte*)h + 8) |= 8;
    *(long*)((byte*)h + 40) = (long)value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasFixType(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 4) & 1) != 0;
  }
  internal static unsafe void Location_SetHasFixType(Location* h) {
    *(int*)((byte*)h + 8) |= 16;
  }
  /// <summary>
  /// The int at offset 52 is cast straight to LocationFixType, so a number with no matching enum
  /// member still comes back as that raw number.
  /// </summary>
  internal static unsafe LocationFixType Location_FixType(Location* h) {
    return (LocationFixType)(*(int*)((byte*)h + 52));
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasPos(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 5) & 1) != 0;
  }
  internal static unsafe void Location_SetHasPos(Location* h) {
    *(int*)((byte*)h + 8) |= 32;
  }
  /// <summary>
  /// Reads the point slot at offset 48; when it holds zero the pointer at offset 48 of aqe is
  /// returned, the same fallback pattern Place_Loc uses with ani.
  /// </summary>
  internal static unsafe ScPoint* Location_Pos(Location* h) {
    uint pos = (uint)*(int*)((byte*)h + 48);
    uint result;
    if (pos != 0u) {
      result = pos;
    } else {
      result = (uint)*(int*)((byte*)aqe + 48);
    }
    return (ScPoint*)result;
  }
  /// <summary>
  /// Sets bit 5, value 32, and creates the point at offset 48 if it is missing, using the same
  /// allocate, construct and free-on-failure steps as Place_MutableLoc.
  /// </summary>
  internal static unsafe ScPoint* Location_MutablePos(Location* h) {
    *(int*)((byte*)h + 8) |= 32;
    if (*(int*)((byte*)h + 48) == 0) {
      ScPoint* created = (ScPoint*)@new(24u);
      bool constructed = false;
      ScPoint* point;
      try {
        point = created != null ? cwo(created) : null;
        constructed = true;
      } finally {
        if (!constructed) {
          delete((void*)created);
        }
      }
      *(int*)((byte*)h + 48) = (int)point;
    }
    return (ScPoint*)*(int*)((byte*)h + 48);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasAlt(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 6) & 1) != 0;
  }
  internal static unsafe void Location_SetHasAlt(Location* h) {
    *(int*)((byte*)h + 8) |= 64;
  }
  /// <summary>
  /// The altitude is read as a 4-byte float at offset 56; a float and not an int is needed because
  /// its bits are not an integer.
  /// </summary>
  internal static unsafe float Location_Alt(Location* h) {
    return *(float*)((byte*)h + 56);
  }
  internal static unsafe void Location_SetAlt(Location* h, float value) {
    *(int*)((byte*)h + 8) |= 64;
    *(float*)((byte*)h + 56) = value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasSimSource(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 7) & 1) != 0;
  }
  internal static unsafe void Location_SetHasSimSource(Location* h) {
    *(int*)((byte*)h + 8) |= 128;
  }
  internal static unsafe int Location_SimSource(Location* h) {
    return *(int*)((byte*)h + 60);
  }
  internal static unsafe void Location_SetSimSource(Location* h, int value) {
    *(int*)((byte*)h + 8) |= 128;
    *(int*)((byte*)h + 60) = value;
  }
  /// <summary>
  /// Bit 8, value 256, pairs with the float at offset 64.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasDeprecatedLatitude(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 8) & 1) != 0;
  }
  internal static unsafe void Location_SetHasDeprecatedLatitude(Location* h) {
    *(int*)((byte*)h + 8) |= 256;
  }
  internal static unsafe float Location_DeprecatedLatitude(Location* h) {
    return *(float*)((byte*)h + 64);
  }
  internal static unsafe void Location_SetDeprecatedLatitude(Location* h, float value) {
    *(int*)((byte*)h + 8) |= 256;
    *(float*)((byte*)h + 64) = value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasBssid(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 9) & 1) != 0;
  }
  internal static unsafe void Location_SetHasBssid(Location* h) {
    *(int*)((byte*)h + 8) |= 512;
  }
  /// <summary>
  /// The bssid uses bit 9 but is stored at offset 72, after the string pointer of bit 10 at offset
  /// 68.
  /// </summary>
  internal static unsafe uint Location_Bssid(Location* h) {
    return (uint)*(int*)((byte*)h + 72);
  }
  internal static unsafe void Location_SetBssid(Location* h, uint value) {
    *(int*)((byte*)h + 8) |= 512;
    *(int*)((byte*)h + 72) = (int)value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasPosComesFrom(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 10) & 1) != 0;
  }
  internal static unsafe void Location_SetHasPosComesFrom(Location* h) {
    *(int*)((byte*)h + 8) |= 1024;
  }
  /// <summary>
  /// The string pointer at offset 68 is returned without checking bit 10.
  /// </summary>
  internal static unsafe global::std.ca* Location_PosComesFrom(Location* h) {
    return (global::std.ca*)*(int*)((byte*)h + 68);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasHorizontalAccuracy(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 11) & 1) != 0;
  }
  internal static unsafe void Location_SetHasHorizontalAccuracy(Location* h) {
    *(int*)((byte*)h + 8) |= 2048;
  }
  internal static unsafe uint Location_HorizontalAccuracy(Location* h) {
    return (uint)*(int*)((byte*)h + 76);
  }
  internal static unsafe void Location_SetHorizontalAccuracy(Location* h, uint value) {
    *(int*)((byte*)h + 8) |= 2048;
    *(int*)((byte*)h + 76) = (int)value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasHorizontalAccuracySource(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 12) & 1) != 0;
  }
  internal static unsafe void Location_SetHasHorizontalAccuracySource(Location* h) {
    *(int*)((byte*)h + 8) |= 4096;
  }
  internal static unsafe global::std.ca* Location_HorizontalAccuracySource(Location* h) {
    return (global::std.ca*)*(int*)((byte*)h + 80);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasVerticalAccuracySource(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 13) & 1) != 0;
  }
  internal static unsafe void Location_SetHasVerticalAccuracySource(Location* h) {
    *(int*)((byte*)h + 8) |= 8192;
  }
  internal static unsafe global::std.ca* Location_VerticalAccuracySource(Location* h) {
    return (global::std.ca*)*(int*)((byte*)h + 84);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasOriginalLocation(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 14) & 1) != 0;
  }
  internal static unsafe void Location_SetHasOriginalLocation(Location* h) {
    *(int*)((byte*)h + 8) |= 16384;
  }
  internal static unsafe global::std.ca* Location_OriginalLocation(Location* h) {
    return (global::std.ca*)*(int*)((byte*)h + 88);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasVerticalAccuracy(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 15) & 1) != 0;
  }
  internal static unsafe void Location_SetHasVerticalAccuracy(Location* h) {
    *(int*)((byte*)h + 8) |= 32768;
  }
  /// <summary>
  /// Bit 15 pairs with offset 104, which comes after the 8-byte field of bit 16 at offset 96, so
  /// this is the highest offset read here.
  /// </summary>
  internal static unsafe uint Location_VerticalAccuracy(Location* h) {
    return (uint)*(int*)((byte*)h + 104);
  }
  internal static unsafe void Location_SetVerticalAccuracy(Location* h, uint value) {
    *(int*)((byte*)h + 8) |= 32768;
    *(int*)((byte*)h + 104) = (int)value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Location_HasAssistanceAvailable(Location* h) {
    return ((*(int*)((byte*)h + 8) >> 16) & 1) != 0;
  }
  internal static unsafe void Location_SetHasAssistanceAvailable(Location* h) {
    *(int*)((byte*)h + 8) |= 65536;
  }
  /// <summary>
  /// The 8-byte value at offset 96 is read as a long and cast to ulong, the same way as the other
  /// 8-byte unsigned fields.
  /// </summary>
  internal static unsafe ulong Location_AssistanceAvailable(Location* h) {
    return (ulong)*(long*)((byte*)h + 96);
  }
  /// <summary>
  /// Value 65536 is bit 16, the highest presence bit used by Location; the mask stays an int, so
  /// the flags fit well within its 32 bits.
  /// </summary>
  internal static unsafe void Location_SetAssistanceAvailable(Location* h, ulong value) {
    *(int*)((byte*)h + 8) |= 65536;
    *(long*)((byte*)h + 96) = (long)value;
  }

  /// <summary>
  /// Person follows the same scheme: bit 0 with the string pointer at offset 16 for the given name.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Person_HasGivenName(Person* h) {
    return (*(int*)((byte*)h + 8) & 1) != 0;
  }
  internal static unsafe void Person_SetHasGivenName(Person* h) {
    *(int*)((byte*)h + 8) |= 1;
  }
  /// <summary>
  /// As with the other string getters, this returns the raw pointer at offset 16 whether or not bit
  /// 0 is set.
  /// </summary>
  internal static unsafe global::std.ca* Person_GivenName(Person* h) {
    return (global::std.ca*)*(int*)((byte*)h + 16);
  }
  /// <summary>
  /// Bit 1, value 2, marks the family name field.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool Person_HasFamilyName(Person* h) {
    return ((*(int*)((byte*)h + 8) >> 1) & 1) != 0;
  }
}
