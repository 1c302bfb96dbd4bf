/*
 * Computes protobuf wire sizes for the Place, Location and Person messages, swaps message
 * contents, and supplies default instances for Location, Person and DeltaTrackLog. It works on raw
 * 32-bit message layouts. In each message, offset 4 points to the unknown-field storage, offset 8
 * holds the has-bits word and offset 12 holds the cached size. The ByteSize methods read the
 * has-bits to decide which fields count, add each field's tag, length prefix and payload, then
 * store the total at offset 12 and return it. The Swap methods exchange every field slot, then the
 * has-bits, unknown fields and cached size.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Adds one entry per set has-bit; n starts at 0, so a Place with no bits set and no unknown
	/// fields returns and caches 0.
	/// </summary>
	internal static unsafe Int32 PlaceByteSize(CSM.Proto.Common.Place* h)
	{
		Int32 n = 0;
		// The low byte of the has-bits word gates bits 0 to 7; the whole block is skipped when
		// none of them is set.
		UInt32 flags = (UInt32)(*(Int32*)((byte*)h + 8));
		if ((flags & 255u) != 0u)
		{
			if ((flags & 1u) != 0u)
			{
				UInt32 point = (UInt32)(*(Int32*)((byte*)h + 16));
				// A null nested pointer is sized using the pointer held at the same offset in ani,
				// so a set-but-empty field still counts.
				if (point == 0u)
					point = (UInt32)(*(Int32*)((byte*)ani + 16));
				Int32 size = cxc((CSM.Proto.Common.ScPoint*)point);
				Int32 sizeLength = (UInt32)size < 128u ? 1 : fcv((UInt32)size);
				// Adds the nested message size, its length prefix and one tag byte; for example, a
				// nested size of 10 adds 12.
				n = size + sizeLength + 1;
			}
			if ((flags >> 1 & 1u) != 0u)
			{
				// Each string field points to an object whose int at offset 16 is taken as its
				// byte length; a 5-byte string adds 1 tag + 1 length byte + 5 = 7.
				byte* text = (byte*)*(Int32*)((byte*)h + 20);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 2 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 24);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 3 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 28);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 4 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 32);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 5 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 36);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 6 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 40);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 7 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 44);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
		}
		// The has-bits are read again for the second byte, which gates bits 8 to 12.
		flags = (UInt32)(*(Int32*)((byte*)h + 8));
		if ((flags & 65280u) != 0u)
		{
			if ((flags >> 8 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 48);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 9 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 52);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 10 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 56);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 11 & 1u) != 0u)
			{
				Int32 value = *(Int32*)((byte*)h + 64);
				Int32 valueSize;
				// A negative int is counted as 10 bytes, the protobuf varint width for a
				// sign-extended 32-bit value, so -1 adds 11 with its tag.
				if (value < 0)
					valueSize = 10;
				else
					valueSize = (UInt32)value < 128u ? 1 : fcv((UInt32)value);
				n = valueSize + n + 1;
			}
			if ((flags >> 12 & 1u) != 0u)
			{
				// Bit 12 reads the string at offset 60, while bit 11 reads the int at 64; has-bit
				// order and slot order differ here.
				byte* text = (byte*)*(Int32*)((byte*)h + 60);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = lengthSize + *(Int32*)(text + 16) + n + 1;
			}
		}
		// Unknown fields are added only when the list at offset 4 exists and its first two words
		// differ; otherwise they contribute nothing.
		byte* unknownFields = (byte*)h + 4;
		UInt32 fieldList = (UInt32)(*(Int32*)unknownFields);
		if (fieldList != 0u)
		{
			byte* list = (byte*)fieldList;
			if (*(Int32*)list != *(Int32*)(list + 4))
				n = fdx((google.protobuf.UnknownFieldSet*)unknownFields) + n;
		}
		*(Int32*)((byte*)h + 12) = n;
		// The same total was just cached at offset 12, the slot that SetLocationCachedSize and the
		// other setters also write.
		return n;
	}

	/// <summary>
	/// Exchanges every Place field slot between the two messages by value, so pointers to nested
	/// messages and strings change owners without copying.
	/// </summary>
	internal static unsafe void SwapPlace(CSM.Proto.Common.Place* h, CSM.Proto.Common.Place* other)
	{
		// Swapping a message with itself returns at once, leaving it unchanged.
		if (other == h)
			return;
		byte* left = (byte*)h;
		byte* right = (byte*)other;
		Int32 temp;

		temp = *(Int32*)(left + 16);
		*(Int32*)(left + 16) = *(Int32*)(right + 16);
		*(Int32*)(right + 16) = temp;

		temp = *(Int32*)(left + 20);
		*(Int32*)(left + 20) = *(Int32*)(right + 20);
		*(Int32*)(right + 20) = temp;

		temp = *(Int32*)(left + 24);
		*(Int32*)(left + 24) = *(Int32*)(right + 24);
		*(Int32*)(right + 24) = temp;

		temp = *(Int32*)(left + 28);
		*(Int32*)(left + 28) = *(Int32*)(right + 28);
		*(Int32*)(right + 28) = temp;

		temp = *(Int32*)(left + 32);
		*(Int32*)(left + 32) = *(Int32*)(right + 32);
		*(Int32*)(right + 32) = temp;

		temp = *(Int32*)(left + 36);
		*(Int32*)(left + 36) = *(Int32*)(right + 36);
		*(Int32*)(right + 36) = temp;

		temp = *(Int32*)(left + 40);
		*(Int32*)(left + 40) = *(Int32*)(right + 40);
		*(Int32*)(right + 40) = temp;

		temp = *(Int32*)(left + 44);
		*(Int32*)(left + 44) = *(Int32*)(right + 44);
		*(Int32*)(right + 44) = temp;

		temp = *(Int32*)(left + 48);
		*(Int32*)(left + 48) = *(Int32*)(right + 48);
		*(Int32*)(right + 48) = temp;

		temp = *(Int32*)(left + 52);
		*(Int32*)(left + 52) = *(Int32*)(right + 52);
		*(Int32*)(right + 52) = temp;

		temp = *(Int32*)(left + 56);
		*(Int32*)(left + 56) = *(Int32*)(right + 56);
		*(Int32*)(right + 56) = temp;

		temp = *(Int32*)(left + 64);
		*(Int32*)(left + 64) = *(Int32*)(right + 64);
		*(Int32*)(right + 64) = temp;

		temp = *(Int32*)(left + 60);
		*(Int32*)(left + 60) = *(Int32*)(right + 60);
		*(Int32*)(right + 60) = temp;

		// The has-bits, unknown-field pointer and cached size move too, so each message's sizes
		// and presence stay consistent with its swapped fields.
		temp = *(Int32*)(left + 8);
		*(Int32*)(left + 8) = *(Int32*)(right + 8);
		*(Int32*)(right + 8) = temp;

		temp = *(Int32*)(left + 4);
		*(Int32*)(left + 4) = *(Int32*)(right + 4);
		*(Int32*)(right + 4) = temp;

		temp = *(Int32*)(left + 12);
		*(Int32*)(left + 12) = *(Int32*)(right + 12);
		*(Int32*)(right + 12) = temp;
	}

	/// <summary>
	/// Points the nested field at offset 48 at anm, calling cwd first when anm is still null so the
	/// pointer is read after that call.
	/// </summary>
	internal static unsafe void InitLocationAsDefault(CSM.Proto.Common.Location* h)
	{
		if (anm == null)
			cwd();
		*(Int32*)((byte*)h + 48) = (Int32)anm;
	}

	/// <summary>
	/// Overwrites the cached size at offset 12 without checking it against the fields.
	/// </summary>
	internal static unsafe void SetLocationCachedSize(CSM.Proto.Common.Location* h, Int32 size)
	{
		*(Int32*)((byte*)h + 12) = size;
	}

	/// <summary>
	/// Returns aqe, calling cwd first when it is null; LocationByteSize also reads aqe for its
	/// fallback.
	/// </summary>
	internal static unsafe CSM.Proto.Common.Location* LocationDefaultInstance()
	{
		if (aqe == null)
			cwd();
		return aqe;
	}

	/// <summary>
	/// Works like PlaceByteSize but also sizes 64-bit, enum, fixed-width and zigzag fields across
	/// three has-bit bytes.
	/// </summary>
	internal static unsafe Int32 LocationByteSize(CSM.Proto.Common.Location* h)
	{
		Int32 n = 0;
		UInt32 flags = (UInt32)(*(Int32*)((byte*)h + 8));
		if ((flags & 255u) != 0u)
		{
			if ((flags & 1u) != 0u)
				n = fct((UInt64)(*(Int64*)((byte*)h + 16))) + 1;
			if ((flags >> 1 & 1u) != 0u)
				n = fct((UInt64)(*(Int64*)((byte*)h + 24))) + n + 1;
			if ((flags >> 2 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 32);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 3 & 1u) != 0u)
				n = fct((UInt64)(*(Int64*)((byte*)h + 40))) + n + 1;
			if ((flags >> 4 & 1u) != 0u)
			{
				CSM.Proto.Common.LocationFixType fixType = (CSM.Proto.Common.LocationFixType)(*(Int32*)((byte*)h + 52));
				Int32 fixTypeSize;
				// A negative fix type costs 10 bytes like any negative int; a value of 2 costs 1,
				// so the field adds 2.
				if ((Int32)fixType < 0)
					fixTypeSize = 10;
				else
					fixTypeSize = (UInt32)(Int32)fixType < 128u ? 1 : fcv((UInt32)(Int32)fixType);
				n = fixTypeSize + n + 1;
			}
			if ((flags >> 5 & 1u) != 0u)
			{
				UInt32 point = (UInt32)(*(Int32*)((byte*)h + 48));
				// When the nested pointer at offset 48 is null, the one at offset 48 of aqe is
				// sized instead.
				if (point == 0u)
					point = (UInt32)(*(Int32*)((byte*)aqe + 48));
				Int32 size = cxc((CSM.Proto.Common.ScPoint*)point);
				Int32 sizeLength = (UInt32)size < 128u ? 1 : fcv((UInt32)size);
				n = sizeLength + size + n + 1;
			}
			// The has-bits are read again after the nested size call, before testing bits 6 and 7.
			flags = (UInt32)(*(Int32*)((byte*)h + 8));
			if ((flags >> 6 & 1u) != 0u)
				n = n + 5;
			if ((flags >> 7 & 1u) != 0u)
			{
				Int32 value = *(Int32*)((byte*)h + 60);
				// Zigzag maps signed values to small unsigned ones: 3 becomes 6 and -3 becomes 5,
				// so either adds 2 with the tag.
				UInt32 zigZag = (UInt32)(value >> 31 ^ value << 1);
				Int32 valueSize = zigZag < 128u ? 1 : fcv(zigZag);
				n = valueSize + n + 1;
			}
		}
		// The second has-bits byte gates bits 8 to 15; bit 8 is another fixed 5-byte entry.
		flags = (UInt32)(*(Int32*)((byte*)h + 8));
		if ((flags & 65280u) != 0u)
		{
			if ((flags >> 8 & 1u) != 0u)
				n = n + 5;
			if ((flags >> 9 & 1u) != 0u)
			{
				// These uint fields are never treated as negative; a value above 127 is measured
				// by fcv.
				UInt32 value = (UInt32)(*(Int32*)((byte*)h + 72));
				Int32 valueSize = value < 128u ? 1 : fcv(value);
				n = valueSize + n + 1;
			}
			if ((flags >> 10 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 68);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 11 & 1u) != 0u)
			{
				UInt32 value = (UInt32)(*(Int32*)((byte*)h + 76));
				Int32 valueSize = value < 128u ? 1 : fcv(value);
				n = valueSize + n + 1;
			}
			if ((flags >> 12 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 80);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 13 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 84);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 14 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 88);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
			if ((flags >> 15 & 1u) != 0u)
			{
				UInt32 value = (UInt32)(*(Int32*)((byte*)h + 104));
				Int32 valueSize = value < 128u ? 1 : fcv(value);
				// Bit 15 adds 2 rather than 1 for its tag, so a value of 100 adds 3.
				n = valueSize + n + 2;
			}
		}
		flags = (UInt32)(*(Int32*)((byte*)h + 8));
		// Only bit 16 of the third byte is used; its 64-bit value also carries a two-byte tag.
		if ((flags & 16711680u) != 0u && (flags >> 16 & 1u) != 0u)
			n = fct((UInt64)(*(Int64*)((byte*)h + 96))) + n + 2;
		byte* unknownFields = (byte*)h + 4;
		UInt32 fieldList = (UInt32)(*(Int32*)unknownFields);
		if (fieldList != 0u)
		{
			byte* list = (byte*)fieldList;
			if (*(Int32*)list != *(Int32*)(list + 4))
				n = fdx((google.protobuf.UnknownFieldSet*)unknownFields) + n;
		}
		*(Int32*)((byte*)h + 12) = n;
		// The returned total equals the value now cached at offset 12.
		return n;
	}

	/// <summary>
	/// Swaps each Location slot with the width it holds: 64-bit at 16, 24, 40 and 96, floats at 56
	/// and 64, 32-bit elsewhere.
	/// </summary>
	internal static unsafe void SwapLocation(CSM.Proto.Common.Location* h, CSM.Proto.Common.Location* other)
	{
		if (other == h)
			return;
		byte* left = (byte*)h;
		byte* right = (byte*)other;
		Int64 wide;
		Int32 temp;
		Single real;

		wide = *(Int64*)(left + 16);
		*(Int64*)(left + 16) = *(Int64*)(right + 16);
		*(Int64*)(right + 16) = wide;

		wide = *(Int64*)(left + 24);
		*(Int64*)(left + 24) = *(Int64*)(right + 24);
		*(Int64*)(right + 24) = wide;

		temp = *(Int32*)(left + 32);
		*(Int32*)(left + 32) = *(Int32*)(right + 32);
		*(Int32*)(right + 32) = temp;

		wide = *(Int64*)(left + 40);
		*(Int64*)(left + 40) = *(Int64*)(right + 40);
		*(Int64*)(right + 40) = wide;

		temp = *(Int32*)(left + 52);
		*(Int32*)(left + 52) = *(Int32*)(right + 52);
		*(Int32*)(right + 52) = temp;

		temp = *(Int32*)(left + 48);
		*(Int32*)(left + 48) = *(Int32*)(right + 48);
		*(Int32*)(right + 48) = temp;

		// The floats are swapped as Single, whose bits move unchanged.
		real = *(Single*)(left + 56);
		*(Single*)(left + 56) = *(Single*)(right + 56);
		*(Single*)(right + 56) = real;

		temp = *(Int32*)(left + 60);
		*(Int32*)(left + 60) = *(Int32*)(right + 60);
		*(Int32*)(right + 60) = temp;

		real = *(Single*)(left + 64);
		*(Single*)(left + 64) = *(Single*)(right + 64);
		*(Single*)(right + 64) = real;

		temp = *(Int32*)(left + 72);
		*(Int32*)(left + 72) = *(Int32*)(right + 72);
		*(Int32*)(right + 72) = temp;

		temp = *(Int32*)(left + 68);
		*(Int32*)(left + 68) = *(Int32*)(right + 68);
		*(Int32*)(right + 68) = temp;

		temp = *(Int32*)(left + 76);
		*(Int32*)(left + 76) = *(Int32*)(right + 76);
		*(Int32*)(right + 76) = temp;

		temp = *(Int32*)(left + 80);
		*(Int32*)(left + 80) = *(Int32*)(right + 80);
		*(Int32*)(right + 80) = temp;

		temp = *(Int32*)(left + 84);
		*(Int32*)(left + 84) = *(Int32*)(right + 84);
		*(Int32*)(right + 84) = temp;

		temp = *(Int32*)(left + 88);
		*(Int32*)(left + 88) = *(Int32*)(right + 88);
		*(Int32*)(right + 88) = temp;

		temp = *(Int32*)(left + 104);
		*(Int32*)(left + 104) = *(Int32*)(right + 104);
		*(Int32*)(right + 104) = temp;

		wide = *(Int64*)(left + 96);
		*(Int64*)(left + 96) = *(Int64*)(right + 96);
		*(Int64*)(right + 96) = wide;

		// As in SwapPlace, the has-bits, unknown fields and cached size follow the fields.
		temp = *(Int32*)(left + 8);
		*(Int32*)(left + 8) = *(Int32*)(right + 8);
		*(Int32*)(right + 8) = temp;

		temp = *(Int32*)(left + 4);
		*(Int32*)(left + 4) = *(Int32*)(right + 4);
		*(Int32*)(right + 4) = temp;

		temp = *(Int32*)(left + 12);
		*(Int32*)(left + 12) = *(Int32*)(right + 12);
		*(Int32*)(right + 12) = temp;
	}

	internal static unsafe void InitPersonAsDefault(CSM.Proto.Common.Person* h)
	{
	}

	/// <summary>
	/// Sets the value later read from offset 12 by callers of the cached size.
	/// </summary>
	internal static unsafe void SetPersonCachedSize(CSM.Proto.Common.Person* h, Int32 size)
	{
		*(Int32*)((byte*)h + 12) = size;
	}

	/// <summary>
	/// Returns apx, running cwd first when it is null.
	/// </summary>
	internal static unsafe CSM.Proto.Common.Person* PersonDefaultInstance()
	{
		if (apx == null)
			cwd();
		return apx;
	}

	/// <summary>
	/// Counts only the two strings at offsets 16 and 20 plus unknown fields; a Person holding
	/// strings of 3 and 0 bytes returns 5 + 2 = 7.
	/// </summary>
	internal static unsafe Int32 PersonByteSize(CSM.Proto.Common.Person* h)
	{
		Int32 n = 0;
		UInt32 flags = (UInt32)(*(Int32*)((byte*)h + 8));
		if ((flags & 255u) != 0u)
		{
			if ((flags & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 16);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				// n is assigned here rather than added, since nothing has been counted yet.
				n = *(Int32*)(text + 16) + lengthSize + 1;
			}
			if ((flags >> 1 & 1u) != 0u)
			{
				byte* text = (byte*)*(Int32*)((byte*)h + 20);
				UInt32 length = (UInt32)(*(Int32*)(text + 16));
				Int32 lengthSize = length < 128u ? 1 : fcv(length);
				n = *(Int32*)(text + 16) + lengthSize + n + 1;
			}
		}
		byte* unknownFields = (byte*)h + 4;
		UInt32 fieldList = (UInt32)(*(Int32*)unknownFields);
		if (fieldList != 0u)
		{
			byte* list = (byte*)fieldList;
			if (*(Int32*)list != *(Int32*)(list + 4))
				n = fdx((google.protobuf.UnknownFieldSet*)unknownFields) + n;
		}
		*(Int32*)((byte*)h + 12) = n;
		// The total was cached at offset 12 just before this return.
		return n;
	}

	/// <summary>
	/// Reports every Person as initialized, whatever its fields hold; the result is marshalled as a
	/// one-byte boolean.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean PersonIsInitialized(CSM.Proto.Common.Person* h)
	{
		return true;
	}

	/// <summary>
	/// Exchanges the two string pointers and the bookkeeping words; self-swap returns early.
	/// </summary>
	internal static unsafe void SwapPerson(CSM.Proto.Common.Person* h, CSM.Proto.Common.Person* other)
	{
		if (other == h)
			return;
		byte* left = (byte*)h;
		byte* right = (byte*)other;
		Int32 temp;

		temp = *(Int32*)(left + 16);
		*(Int32*)(left + 16) = *(Int32*)(right + 16);
		*(Int32*)(right + 16) = temp;

		temp = *(Int32*)(left + 20);
		*(Int32*)(left + 20) = *(Int32*)(right + 20);
		*(Int32*)(right + 20) = temp;

		temp = *(Int32*)(left + 8);
		*(Int32*)(left + 8) = *(Int32*)(right + 8);
		*(Int32*)(right + 8) = temp;

		temp = *(Int32*)(left + 4);
		*(Int32*)(left + 4) = *(Int32*)(right + 4);
		*(Int32*)(right + 4) = temp;

		temp = *(Int32*)(left + 12);
		*(Int32*)(left + 12) = *(Int32*)(right + 12);
		*(Int32*)(right + 12) = temp;
	}

	/// <summary>
	/// Points the field at offset 16 at aqe, the Location default instance, running cwd first when
	/// it is null.
	/// </summary>
	internal static unsafe void InitDeltaTrackLogAsDefault(CSM.Proto.Common.DeltaTrackLog* h)
	{
		if (aqe == null)
			cwd();
		*(Int32*)((byte*)h + 16) = (Int32)aqe;
	}

	/// <summary>
	/// Writes the cached size slot at offset 12.
	/// </summary>
	internal static unsafe void SetDeltaTrackLogCachedSize(CSM.Proto.Common.DeltaTrackLog* h, Int32 size)
	{
		*(Int32*)((byte*)h + 12) = size;
	}

	/// <summary>
	/// Returns apy, running cwd first when it is null.
	/// </summary>
	internal static unsafe CSM.Proto.Common.DeltaTrackLog* DeltaTrackLogDefaultInstance()
	{
		if (apy == null)
			cwd();
		return apy;
	}

	internal static unsafe CSM.Proto.Common.DeltaTrackLog* NewDeltaTrackLog(CSM.Proto.Common.DeltaTrackLog* h)
	{
		// Allocates a raw 308-byte block through @new before running deg on it.
		CSM.Proto.Common.DeltaTrackLog* n = (CSM.Proto.Common.DeltaTrackLog*)@new(308u);
		Boolean constructed = false;
		CSM.Proto.Common.DeltaTrackLog* result;
		try
		{
			// A null allocation skips deg and yields a null result.
			if (n != null)
				result = deg(n);
			else
				result = null;
			// Set only once deg returns, so the finally block can tell a throw from success.
			constructed = true;
		}
		finally
		{
			// If deg throws, the raw block is deleted before the exception leaves, so no
			// half-built message is leaked.
			if (!constructed)
				delete((void*)n);
		}
		// Returns what deg returned, or null when the allocation was null.
		return result;
	}
}
