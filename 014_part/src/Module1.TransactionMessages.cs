/*
 * Computes wire sizes for the two transaction message layouts and swaps their contents. It
 * allocates new instances, releasing the memory if initialization throws, and writes
 * length-prefixed nested messages. Every size pass tests the has-bits word at offset 8, adds one
 * tag byte per present field plus each value's varint length, and caches the total at offset 12.
 * The writers later read that cached size as the length prefix, so a size pass must run before
 * writing. It also holds small helpers over raw buffers, a vector of 24-byte elements,
 * GCHandle-held byte arrays, pointer ownership, logging and a cached culture id.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Sets bit 4 (value 16) in the has-bits word at offset 8, the same word enb tests with
	/// "&gt;&gt; 4" for the field at offset 48.
	/// </summary>
	internal unsafe static void elg(CSM.Proto.TransactionResponse* h)
	{
		*(int*)((nint)h + 8) |= 16;
	}

	/// <summary>
	/// Returns the pointer stored at offset 48, which enb sizes as the length-prefixed field under
	/// has-bit 4.
	/// </summary>
	internal unsafe static std.ca* elh(CSM.Proto.TransactionResponse* h)
	{
		return (std.ca*)(*(int*)((byte*)h + 48));
	}

	internal static void elp()
	{
		elo();
	}

	internal unsafe static CSM.Proto.StaticDescriptorInitializer_transaction_2eproto* elq(CSM.Proto.StaticDescriptorInitializer_transaction_2eproto* h)
	{
		elo();
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool els(int value)
	{
		int num;
		if ((uint)value <= 3u)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Stores efh()'s result at offset 56. emh treats a zero there as "use the pointer at offset 56
	/// of axo".
	/// </summary>
	internal unsafe static void elv(CSM.Proto.TransactionRequest* h)
	{
		*(int*)((byte*)h + 56) = efh();
	}

	/// <summary>
	/// Overwrites the cached size that emh writes at offset 12.
	/// </summary>
	internal unsafe static void elz(CSM.Proto.TransactionRequest* h, int size)
	{
		*(int*)((byte*)h + 12) = size;
	}

	/// <summary>
	/// Runs elo only while axo is null, then returns whatever axo holds afterwards.
	/// </summary>
	internal unsafe static CSM.Proto.TransactionRequest* emb()
	{
		if (axo == null)
		{
			elo();
		}
		return axo;
	}

	/// <summary>
	/// Ignores h. It allocates 72 bytes and runs elt on them. The flag stays false only if elt
	/// throws, and then the finally block deletes the block so it does not leak. A null allocation
	/// yields null without calling elt.
	/// </summary>
	internal unsafe static CSM.Proto.TransactionRequest* emc(CSM.Proto.TransactionRequest* h)
	{
		CSM.Proto.TransactionRequest* ptr = (CSM.Proto.TransactionRequest*)@new(72u);
		bool flag = false;
		CSM.Proto.TransactionRequest* result;
		try
		{
			if (ptr != null)
			{
				result = elt(ptr);
			}
			else
			{
				result = null;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr);
			}
		}
		return result;
	}

	/// <summary>
	/// Sums one tag byte, a varint length prefix where needed, and the payload for each present
	/// field. For example, a text field of length 5 adds 5 + 1 + 1 = 7. Values below 128 take one
	/// varint byte; larger ones are sized by fcv. The total is cached at offset 12, and enz/eoa/eog
	/// read it there as the length prefix.
	/// </summary>
	internal unsafe static int emh(CSM.Proto.TransactionRequest* h)
	{
		int size = 0;
		uint hasBits = (uint)(*(int*)((byte*)h + 8));
		// Skips all the low-byte field checks when none of has-bits 0 to 7 are set.
		if ((hasBits & 0xFFu) != 0)
		{
			if ((byte)(hasBits & 1u) != 0)
			{
				// The pointed-to object's length sits at its offset 16.
				void* text = (void*)(*(int*)((byte*)h + 16));
				uint textLength = (uint)(*(int*)((byte*)text + 16));
				int lengthSize;
				if (textLength < 128)
				{
					lengthSize = 1;
				}
				else
				{
					lengthSize = fcv(textLength);
				}
				// size is still 0 here, so assigning instead of adding loses nothing.
				size = *(int*)((byte*)text + 16) + lengthSize + 1;
			}
			if ((byte)((uint)(*(int*)((byte*)h + 8) >> 1) & 1u) != 0)
			{
				uint value = (uint)(*(int*)((byte*)h + 24));
				int lengthSize;
				if (value < 128)
				{
					lengthSize = 1;
				}
				else
				{
					lengthSize = fcv(value);
				}
				size = lengthSize + size + 1;
			}
			if ((byte)((uint)(*(int*)((byte*)h + 8) >> 2) & 1u) != 0)
			{
				void* text = (void*)(*(int*)((byte*)h + 20));
				uint textLength = (uint)(*(int*)((byte*)text + 16));
				int lengthSize;
				if (textLength < 128)
				{
					lengthSize = 1;
				}
				else
				{
					lengthSize = fcv(textLength);
				}
				size = lengthSize + *(int*)((byte*)text + 16) + size + 1;
			}
			if ((byte)((uint)(*(int*)((byte*)h + 8) >> 3) & 1u) != 0)
			{
				uint value = (uint)(*(int*)((byte*)h + 28));
				int lengthSize;
				if (value < 128)
				{
					lengthSize = 1;
				}
				else
				{
					lengthSize = fcv(value);
				}
				size = lengthSize + size + 1;
			}
			if ((byte)((uint)(*(int*)((byte*)h + 8) >> 4) & 1u) != 0)
			{
				// The 64-bit value at offset 32 is sized by fct, plus its tag byte.
				size = fct((ulong)(*(long*)((byte*)h + 32))) + size + 1;
			}
			if ((byte)((uint)(*(int*)((byte*)h + 8) >> 6) & 1u) != 0)
			{
				uint context = (uint)(*(int*)((byte*)h + 56));
				uint usedContext;
				// A null pointer at offset 56 falls back to the pointer at offset 56 of axo, so
				// axo must be set before sizing a request with has-bit 6.
				if (context != 0)
				{
					usedContext = context;
				}
				else
				{
					usedContext = (uint)(*(int*)((byte*)axo + 56));
				}
				// The nested size from efn counts as a length-delimited payload: payload plus
				// prefix plus one tag byte.
				int contextSize = efn((CSM.Proto.Service.TransactionContext*)usedContext);
				int lengthSize;
				if ((uint)contextSize < 128)
				{
					lengthSize = 1;
				}
				else
				{
					lengthSize = fcv((uint)contextSize);
				}
				size = lengthSize + contextSize + size + 1;
			}
			if ((byte)((uint)(*(int*)((byte*)h + 8) >> 7) & 1u) != 0)
			{
				uint value = (uint)(*(int*)((byte*)h + 64));
				int lengthSize;
				if (value < 128)
				{
					lengthSize = 1;
				}
				else
				{
					lengthSize = fcv(value);
				}
				size = lengthSize + size + 1;
			}
		}
		uint highBits = (uint)(*(int*)((byte*)h + 8));
		// Has-bit 8 lives in the second byte, so it is tested apart from the low-byte group.
		if ((highBits & 0xFF00u) != 0 && (byte)((uint)(highBits >> 8) & 1u) != 0)
		{
			void* text = (void*)(*(int*)((byte*)h + 60));
			uint textLength = (uint)(*(int*)((byte*)text + 16));
			int lengthSize;
			if (textLength < 128)
			{
				lengthSize = 1;
			}
			else
			{
				lengthSize = fcv(textLength);
			}
			size = lengthSize + *(int*)((byte*)text + 16) + size + 1;
		}
		// Adds one tag byte per repeated element first; each element's body and length prefix are
		// added in the loop.
		int count = *(int*)((byte*)h + 44);
		size = count + size;
		int index = 0;
		if (0 < count)
		{
			google.protobuf.@internal.RepeatedPtrFieldBase* requests = (google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 40);
			// The loop re-reads the count at offset 44 on each pass and sizes each element with
			// eet plus its length prefix.
			do
			{
				int itemSize = eet(eop(requests, index));
				uint itemLength = (uint)itemSize;
				int lengthSize;
				if (itemLength < 128)
				{
					lengthSize = 1;
				}
				else
				{
					lengthSize = fcv(itemLength);
				}
				size = itemSize + lengthSize + size;
				index++;
			}
			while (index < *(int*)((byte*)h + 44));
		}
		// The pointer at offset 4 counts as empty when it is null or its first two ints are equal.
		// In that case fdx is not called.
		google.protobuf.UnknownFieldSet* unknownFields = (google.protobuf.UnknownFieldSet*)((byte*)h + 4);
		uint fieldsPointer = (uint)(*(int*)unknownFields);
		bool isEmpty;
		if (fieldsPointer != 0)
		{
			std.cx* fields = (std.cx*)fieldsPointer;
			isEmpty = (byte)((*(int*)fields == *(int*)((byte*)fields + 4)) ? 1 : 0) != 0;
		}
		else
		{
			isEmpty = true;
		}
		if (!isEmpty)
		{
			size = fdx(unknownFields) + size;
		}
		*(int*)((byte*)h + 12) = size;
		return size;
	}

	/// <summary>
	/// Exchanges every field, the has-bits and the cached size between the two requests, so each
	/// has-bit stays matched to its value. Swapping an object with itself is skipped.
	/// </summary>
	internal unsafe static void eml(CSM.Proto.TransactionRequest* h, CSM.Proto.TransactionRequest* other)
	{
		if (other != h)
		{
			int num = *(int*)((byte*)h + 16);
			*(int*)((byte*)h + 16) = *(int*)((byte*)other + 16);
			*(int*)((byte*)other + 16) = num;
			uint num2 = (uint)(*(int*)((byte*)h + 24));
			*(int*)((byte*)h + 24) = *(int*)((byte*)other + 24);
			*(int*)((byte*)other + 24) = (int)num2;
			CSM.Proto.Service.TransactionContext* ptr = (CSM.Proto.Service.TransactionContext*)(*(int*)((byte*)h + 20));
			*(int*)((byte*)h + 20) = *(int*)((byte*)other + 20);
			*(int*)((byte*)other + 20) = (int)ptr;
			uint num3 = (uint)(*(int*)((byte*)h + 28));
			*(int*)((byte*)h + 28) = *(int*)((byte*)other + 28);
			*(int*)((byte*)other + 28) = (int)num3;
			ulong num4 = (ulong)(*(long*)((byte*)h + 32));
			*(long*)((byte*)h + 32) = *(long*)((byte*)other + 32);
			*(long*)((byte*)other + 32) = (long)num4;
			// The repeated block at offset 40 is exchanged by fdr rather than word by word.
			fdr((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 40), (google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)other + 40));
			std.ca* ptr2 = (std.ca*)(*(int*)((byte*)h + 56));
			*(int*)((byte*)h + 56) = *(int*)((byte*)other + 56);
			*(int*)((byte*)other + 56) = (int)ptr2;
			uint num5 = (uint)(*(int*)((byte*)h + 64));
			*(int*)((byte*)h + 64) = *(int*)((byte*)other + 64);
			*(int*)((byte*)other + 64) = (int)num5;
			Common.Dispatcher_t* ptr3 = (Common.Dispatcher_t*)(*(int*)((byte*)h + 60));
			*(int*)((byte*)h + 60) = *(int*)((byte*)other + 60);
			*(int*)((byte*)other + 60) = (int)ptr3;
			uint num6 = (uint)(*(int*)((byte*)h + 8));
			*(int*)((byte*)h + 8) = *(int*)((byte*)other + 8);
			*(int*)((byte*)other + 8) = (int)num6;
			// Also swaps the pointer at offset 4, which the size passes treat as the unknown-field
			// set.
			int* ptr4 = (int*)(*(int*)((byte*)h + 4));
			*(int*)((byte*)h + 4) = *(int*)((byte*)other + 4);
			*(int*)((byte*)other + 4) = (int)ptr4;
			int num7 = *(int*)((byte*)h + 12);
			*(int*)((byte*)h + 12) = *(int*)((byte*)other + 12);
			*(int*)((byte*)other + 12) = num7;
		}
	}

	internal unsafe static void emp(CSM.Proto.TransactionResponse* h)
	{
	}

	internal unsafe static void emt(CSM.Proto.TransactionResponse* h, int size)
	{
		*(int*)((byte*)h + 12) = size;
	}

	/// <summary>
	/// Same lazy pattern as emb, for axp.
	/// </summary>
	internal unsafe static CSM.Proto.TransactionResponse* emv()
	{
		if (axp == null)
		{
			elo();
		}
		return axp;
	}

	/// <summary>
	/// Ignores h. It allocates 56 bytes and runs emn; if emn throws, the finally block deletes the
	/// block.
	/// </summary>
	internal unsafe static CSM.Proto.TransactionResponse* emw(CSM.Proto.TransactionResponse* h)
	{
		CSM.Proto.TransactionResponse* ptr = (CSM.Proto.TransactionResponse*)@new(56u);
		bool flag = false;
		CSM.Proto.TransactionResponse* result;
		try
		{
			if (ptr != null)
			{
				result = emn(ptr);
			}
			else
			{
				result = null;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr);
			}
		}
		return result;
	}

	/// <summary>
	/// Same scheme as emh for the response layout. It checks has-bits 0, 1, 3 and 4, then the
	/// repeated block at offset 24 with its count at 28, then the unknown fields at offset 4, and
	/// caches the total at offset 12.
	/// </summary>
	internal unsafe static int enb(CSM.Proto.TransactionResponse* h)
	{
		int size = 0;
		uint hasBits = (uint)(*(int*)((byte*)h + 8));
		if ((hasBits & 0xFFu) != 0)
		{
			if ((byte)(hasBits & 1u) != 0)
			{
				CSM.Proto.TransactionStatus status = (CSM.Proto.TransactionStatus)(*(int*)((byte*)h + 52));
				int statusSize;
				// A negative enum value is sized at 10 bytes, because protobuf sign-extends
				// negative int32 values to 64 bits on the wire.
				if ((int)status < 0)
				{
					statusSize = 10;
				}
				else
				{
					int lengthSize = (((uint)(int)status < 128u) ? 1 : fcv((uint)(int)status));
					statusSize = lengthSize;
				}
				size = statusSize + 1;
			}
			if ((byte)((uint)(*(int*)((byte*)h + 8) >> 1) & 1u) != 0)
			{
				size = fct((ulong)(*(long*)((byte*)h + 16))) + size + 1;
			}
			if ((byte)((uint)(*(int*)((byte*)h + 8) >> 3) & 1u) != 0)
			{
				size = fct((ulong)(*(long*)((byte*)h + 40))) + size + 1;
			}
			if ((byte)((uint)(*(int*)((byte*)h + 8) >> 4) & 1u) != 0)
			{
				void* text = (void*)(*(int*)((byte*)h + 48));
				uint textLength = (uint)(*(int*)((byte*)text + 16));
				int lengthSize;
				if (textLength < 128)
				{
					lengthSize = 1;
				}
				else
				{
					lengthSize = fcv(textLength);
				}
				size = *(int*)((byte*)text + 16) + lengthSize + size + 1;
			}
		}
		int count = *(int*)((byte*)h + 28);
		size = count + size;
		int index = 0;
		if (0 < count)
		{
			google.protobuf.@internal.RepeatedPtrFieldBase* responses = (google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 24);
			do
			{
				// Each element is sized by eih, plus its varint length prefix.
				int itemSize = eih(bpf(responses, index));
				uint itemLength = (uint)itemSize;
				int lengthSize;
				if (itemLength < 128)
				{
					lengthSize = 1;
				}
				else
				{
					lengthSize = fcv(itemLength);
				}
				size = itemSize + lengthSize + size;
				index++;
			}
			while (index < *(int*)((byte*)h + 28));
		}
		google.protobuf.UnknownFieldSet* unknownFields = (google.protobuf.UnknownFieldSet*)((byte*)h + 4);
		uint fieldsPointer = (uint)(*(int*)unknownFields);
		bool isEmpty;
		if (fieldsPointer != 0)
		{
			std.cx* fields = (std.cx*)fieldsPointer;
			isEmpty = (byte)((*(int*)fields == *(int*)((byte*)fields + 4)) ? 1 : 0) != 0;
		}
		else
		{
			isEmpty = true;
		}
		if (!isEmpty)
		{
			size = fdx(unknownFields) + size;
		}
		*(int*)((byte*)h + 12) = size;
		return size;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ene(CSM.Proto.TransactionResponse* h)
	{
		return true;
	}

	/// <summary>
	/// Same field-by-field exchange as eml for the response layout, skipping self-swap.
	/// </summary>
	internal unsafe static void enf(CSM.Proto.TransactionResponse* h, CSM.Proto.TransactionResponse* other)
	{
		if (other != h)
		{
			int num = *(int*)((byte*)h + 52);
			*(int*)((byte*)h + 52) = *(int*)((byte*)other + 52);
			*(int*)((byte*)other + 52) = num;
			ulong num2 = (ulong)(*(long*)((byte*)h + 16));
			*(long*)((byte*)h + 16) = *(long*)((byte*)other + 16);
			*(long*)((byte*)other + 16) = (long)num2;
			fdr((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 24), (google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)other + 24));
			ulong num3 = (ulong)(*(long*)((byte*)h + 40));
			*(long*)((byte*)h + 40) = *(long*)((byte*)other + 40);
			*(long*)((byte*)other + 40) = (long)num3;
			std.ca* ptr = (std.ca*)(*(int*)((byte*)h + 48));
			*(int*)((byte*)h + 48) = *(int*)((byte*)other + 48);
			*(int*)((byte*)other + 48) = (int)ptr;
			uint num4 = (uint)(*(int*)((byte*)h + 8));
			*(int*)((byte*)h + 8) = *(int*)((byte*)other + 8);
			*(int*)((byte*)other + 8) = (int)num4;
			int* ptr2 = (int*)(*(int*)((byte*)h + 4));
			*(int*)((byte*)h + 4) = *(int*)((byte*)other + 4);
			*(int*)((byte*)other + 4) = (int)ptr2;
			int num5 = *(int*)((byte*)h + 12);
			*(int*)((byte*)h + 12) = *(int*)((byte*)other + 12);
			*(int*)((byte*)other + 12) = num5;
		}
	}

	/// <summary>
	/// Zeroes the first four 32-bit words (16 bytes) and returns the same pointer.
	/// </summary>
	internal unsafe static google.protobuf.em* enk(google.protobuf.em* h)
	{
		*(int*)h = 0;
		*(int*)((byte*)h + 4) = 0;
		*(int*)((byte*)h + 8) = 0;
		*(int*)((byte*)h + 12) = 0;
		return h;
	}

	internal unsafe static void enl(google.protobuf.em* h)
	{
		eoo((google.protobuf.@internal.RepeatedPtrFieldBase*)h);
	}

	/// <summary>
	/// Returns the element count at offset 4 of the repeated block, the same word emh reads at
	/// offset 44 (block at 40 plus 4).
	/// </summary>
	internal unsafe static int enm(google.protobuf.em* h)
	{
		return *(int*)((byte*)h + 4);
	}

	internal unsafe static CSM.Proto.Service.ServiceRequest* enn(google.protobuf.em* h, int index)
	{
		return eop((google.protobuf.@internal.RepeatedPtrFieldBase*)h, index);
	}

	internal unsafe static void eno(google.protobuf.em* h)
	{
		eoq((google.protobuf.@internal.RepeatedPtrFieldBase*)h);
	}

	internal unsafe static void enp(google.protobuf.em* h, google.protobuf.em* other)
	{
		eor((google.protobuf.@internal.RepeatedPtrFieldBase*)h, (google.protobuf.@internal.RepeatedPtrFieldBase*)other);
	}

	internal unsafe static void enq(google.protobuf.em* h, google.protobuf.em* other)
	{
		fdr((google.protobuf.@internal.RepeatedPtrFieldBase*)h, (google.protobuf.@internal.RepeatedPtrFieldBase*)other);
	}

	/// <summary>
	/// Same 16-byte zeroing as enk for the other repeated wrapper.
	/// </summary>
	internal unsafe static google.protobuf.en* enr(google.protobuf.en* h)
	{
		*(int*)h = 0;
		*(int*)((byte*)h + 4) = 0;
		*(int*)((byte*)h + 8) = 0;
		*(int*)((byte*)h + 12) = 0;
		return h;
	}

	internal unsafe static void ens(google.protobuf.en* h)
	{
		eos((google.protobuf.@internal.RepeatedPtrFieldBase*)h);
	}

	internal unsafe static CSM.Proto.Service.ServiceResponse* ent(google.protobuf.en* h)
	{
		return eot((google.protobuf.@internal.RepeatedPtrFieldBase*)h);
	}

	internal unsafe static void enu(google.protobuf.en* h)
	{
		eou((google.protobuf.@internal.RepeatedPtrFieldBase*)h);
	}

	internal unsafe static void env(google.protobuf.en* h, google.protobuf.en* other)
	{
		eov((google.protobuf.@internal.RepeatedPtrFieldBase*)h, (google.protobuf.@internal.RepeatedPtrFieldBase*)other);
	}

	internal unsafe static void enw(google.protobuf.en* h, google.protobuf.en* other)
	{
		fdr((google.protobuf.@internal.RepeatedPtrFieldBase*)h, (google.protobuf.@internal.RepeatedPtrFieldBase*)other);
	}

	/// <summary>
	/// Writes a length-delimited field. The tag is field_number &lt;&lt; 3 | 2, so field 3 gives
	/// 26. Next comes the cached size at the value's offset 12 as the length, written as one byte
	/// below 128 or by fcu otherwise, and then ees writes the body. The cached size must come from
	/// a prior size pass.
	/// </summary>
	internal unsafe static byte* enz(int field_number, CSM.Proto.Service.ServiceRequest* value, byte* target)
	{
		target = ctp((uint)(field_number << 3 | 2), target);
		int num = *(int*)((byte*)value + 12);
		if ((uint)num < 128u)
		{
			*(sbyte*)target = (sbyte)num;
			target += 1L;
		}
		else
		{
			target = fcu((uint)num, target);
		}
		return ees(value, target);
	}

	/// <summary>
	/// Same layout as enz; efm writes the body.
	/// </summary>
	internal unsafe static byte* eoa(int field_number, CSM.Proto.Service.TransactionContext* value, byte* target)
	{
		target = ctp((uint)(field_number << 3 | 2), target);
		int num = *(int*)((byte*)value + 12);
		if ((uint)num < 128u)
		{
			*(sbyte*)target = (sbyte)num;
			target += 1L;
		}
		else
		{
			target = fcu((uint)num, target);
		}
		return efm(value, target);
	}

	/// <summary>
	/// Returns the nested size from efn plus its length prefix, without the tag byte, which callers
	/// add.
	/// </summary>
	internal unsafe static int eob(CSM.Proto.Service.TransactionContext* value)
	{
		int num = efn(value);
		int num2;
		if ((uint)num < 128u)
		{
			num2 = 1;
		}
		else
		{
			num2 = fcv((uint)num);
		}
		return num2 + num;
	}

	/// <summary>
	/// Same as eob, using eet for the nested size.
	/// </summary>
	internal unsafe static int eoc(CSM.Proto.Service.ServiceRequest* value)
	{
		int num = eet(value);
		int num2;
		if ((uint)num < 128u)
		{
			num2 = 1;
		}
		else
		{
			num2 = fcv((uint)num);
		}
		return num2 + num;
	}

	internal unsafe static void eoe(CSM.Proto.Service.TransactionContext** _Left, CSM.Proto.Service.TransactionContext** _Right)
	{
		CSM.Proto.Service.TransactionContext* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	/// <summary>
	/// Same layout as enz; eig writes the body.
	/// </summary>
	internal unsafe static byte* eog(int field_number, CSM.Proto.Service.ServiceResponse* value, byte* target)
	{
		target = ctp((uint)(field_number << 3 | 2), target);
		int num = *(int*)((byte*)value + 12);
		if ((uint)num < 128u)
		{
			*(sbyte*)target = (sbyte)num;
			target += 1L;
		}
		else
		{
			target = fcu((uint)num, target);
		}
		return eig(value, target);
	}

	/// <summary>
	/// Same as eob, using eih for the nested size.
	/// </summary>
	internal unsafe static int eoh(CSM.Proto.Service.ServiceResponse* value)
	{
		int num = eih(value);
		int num2;
		if ((uint)num < 128u)
		{
			num2 = 1;
		}
		else
		{
			num2 = fcv((uint)num);
		}
		return num2 + num;
	}

	internal unsafe static CSM.Proto.Service.TransactionContext** eow(CSM.Proto.Service.TransactionContext** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reverses argument order: copies from into to by calling eeu(to, from).
	/// </summary>
	internal unsafe static void eoz(CSM.Proto.Service.ServiceRequest* from, CSM.Proto.Service.ServiceRequest* to)
	{
		eeu(to, from);
	}

	/// <summary>
	/// Allocates 36 bytes and runs eht; if eht throws, the finally block deletes the block.
	/// </summary>
	internal unsafe static CSM.Proto.Service.ServiceResponse* epa()
	{
		CSM.Proto.Service.ServiceResponse* ptr = (CSM.Proto.Service.ServiceResponse*)@new(36u);
		bool flag = false;
		CSM.Proto.Service.ServiceResponse* result;
		try
		{
			if (ptr != null)
			{
				result = eht(ptr);
			}
			else
			{
				result = null;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr);
			}
		}
		return result;
	}

	/// <summary>
	/// Reverses argument order like eoz, calling eii(to, from).
	/// </summary>
	internal unsafe static void epd(CSM.Proto.Service.ServiceResponse* from, CSM.Proto.Service.ServiceResponse* to)
	{
		eii(to, from);
	}

	/// <summary>
	/// Stores the four 16-bit parts at byte offsets 0, 2, 4 and 6, in argument order.
	/// </summary>
	internal unsafe static @base.system.Version_t* epe(@base.system.Version_t* h, ushort aVersionMajor, ushort aVersionMinor, ushort aBuildMajor, ushort aBuildMinor)
	{
		*(ushort*)h = aVersionMajor;
		*(ushort*)((byte*)h + 2) = aVersionMinor;
		*(ushort*)((byte*)h + 4) = aBuildMajor;
		*(ushort*)((byte*)h + 6) = aBuildMinor;
		return h;
	}

	/// <summary>
	/// Skips self-assignment. Otherwise it calls bxd(h, true, 0) on the target before copying from
	/// _Right with bry.
	/// </summary>
	internal unsafe static std.bx* epj(std.bx* h, std.bx* _Right)
	{
		if (h != _Right)
		{
			bxd(h, true, 0u);
			bry(h, _Right);
		}
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool epm(std.ap* h, std.ap* _Right)
	{
		// Equal when the first 32-bit words, the stored positions, match.
		return (byte)((*(int*)h == *(int*)_Right) ? 1 : 0) != 0;
	}

	internal unsafe static char* epn(std.lo* h)
	{
		return (char*)(*(int*)h);
	}

	internal unsafe static char* epp(std.ap* h)
	{
		return (char*)(*(int*)h);
	}

	internal unsafe static void epq(std.ap* h, std.ap* A_0)
	{
	}

	/// <summary>
	/// Byte distance halved, giving a count of 2-byte characters. Positions 10 bytes apart give 5.
	/// </summary>
	internal unsafe static int epr(std.ap* h, std.ap* _Right)
	{
		return (*(int*)h - *(int*)_Right) >> 1;
	}

	/// <summary>
	/// When the value at offset 20 is 8 or more, the characters live at the pointer stored at
	/// offset 0; otherwise they sit inline starting at h. The start position is written to n.
	/// </summary>
	internal unsafe static std.lo* ept(std.bx* h, std.lo* n)
	{
		char* ptr;
		if (8u <= (uint)(*(int*)((byte*)h + 20)))
		{
			ptr = (char*)(*(int*)h);
		}
		else
		{
			ptr = (char*)h;
		}
		*(int*)n = (int)ptr;
		return n;
	}

	internal unsafe static std.ap* epu(std.ap* h, char* _Parg, std._Container_base0* _Pstring)
	{
		*(int*)h = (int)_Parg;
		return h;
	}

	internal unsafe static std.lo* epv(std.lo* h, char* _Parg, std._Container_base0* _Pstring)
	{
		*(int*)h = (int)_Parg;
		return h;
	}

	/// <summary>
	/// Uses the same inline-or-pointer choice as ept, then adds twice the count at offset 16. With
	/// a count of 3, the result is 6 bytes past the start.
	/// </summary>
	internal unsafe static std.lo* epw(std.bx* h, std.lo* n)
	{
		char* ptr;
		if (8u <= (uint)(*(int*)((byte*)h + 20)))
		{
			ptr = (char*)(*(int*)h);
		}
		else
		{
			ptr = (char*)h;
		}
		*(int*)n = (int)(*(int*)((byte*)h + 16) * 2 + (nint)ptr);
		return n;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool epx(std.dz* A_0, std.dz* A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool epy(std.dh* _Left, std.dh* _Right)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool epz(std.dh* _Left, std.dh* _Right)
	{
		return false;
	}

	internal unsafe static void eqa(std.ht* h, std.dh* A_0)
	{
	}

	/// <summary>
	/// When a culture is available, passes its LCID, truncated to 16 bits, with fex() to fey.
	/// Otherwise it returns the fixed value 1033.
	/// </summary>
	internal unsafe static ushort eqe()
	{
		System.Globalization.CultureInfo cultureInfo = Cli.Infrastructure.Resources.GetCultureInfo();
		if (cultureInfo != null)
		{
			ushort containingCulture = (ushort)cultureInfo.LCID;
			return fey(fex(), containingCulture);
		}
		return 1033;
	}

	/// <summary>
	/// Reads the byte array kept through the handle at offset 4 and returns its length.
	/// </summary>
	internal unsafe static uint eqi(c.ManagedCustomResource_t* h)
	{
		return (uint)eqr((py*)((byte*)h + 4)).Length;
	}

	/// <summary>
	/// Bit 0 of ayn marks aym as computed. The bit is set before calling eqe, and if eqe throws it
	/// is cleared again so the next call retries. Otherwise later calls return the cached aym.
	/// </summary>
	internal static ushort eqn()
	{
		uint num = (uint)ayn;
		if ((num & 1u) == 0u)
		{
			ayn = num | 1u;
			bool flag = false;
			try
			{
				aym = eqe();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					ayn &= 4294967294u;
				}
			}
		}
		return aym;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool eqo(std.bx* h)
	{
		// Empty when the count at offset 16 is zero.
		return (byte)((*(int*)((byte*)h + 16) == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Allocates a normal GCHandle to keep t reachable and stores it as a 32-bit value in h. Each
	/// handle must be released once through eqq.
	/// </summary>
	internal unsafe static py* eqp(py* h, byte[] t)
	{
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
		*(int*)h = (int)handle.ToPointer();
		return h;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void eqq(py* h)
	{
		nint handle = new System.IntPtr(*(int*)h);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)handle;
		gCHandle.Free();
		*(int*)h = 0;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static byte[] eqr(py* h)
	{
		nint handle = new System.IntPtr(*(int*)h);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)handle;
		return (byte[])gCHandle.Target;
	}

	internal unsafe static std.px* eqs(std.px* h)
	{
		*(int*)h = 0;
		return h;
	}

	/// <summary>
	/// Moves ownership by copying _Right's pointer into h and clearing _Right's slot.
	/// </summary>
	internal unsafe static std.px* eqs(std.px* h, std.px* _Right)
	{
		@base.system.ResourceDataIntf_t* ptr = (@base.system.ResourceDataIntf_t*)(*(int*)_Right);
		*(int*)_Right = 0;
		*(int*)h = (int)ptr;
		return h;
	}

	/// <summary>
	/// Hands out the held pointer and zeroes the slot, so h no longer refers to it.
	/// </summary>
	internal unsafe static @base.system.ResourceDataIntf_t* eqv(std.px* h)
	{
		int num = *(int*)h;
		*(int*)h = 0;
		return (@base.system.ResourceDataIntf_t*)num;
	}

	/// <summary>
	/// Stores _Ptr; the _Dt argument is not kept.
	/// </summary>
	internal unsafe static std.pz* eqx(std.pz* h, @base.system.ResourceDataIntf_t* _Ptr, std.pw _Dt)
	{
		*(int*)h = (int)_Ptr;
		return h;
	}

	internal unsafe static std.pz* eqx(std.pz* h, @base.system.ResourceDataIntf_t* _Ptr)
	{
		*(int*)h = (int)_Ptr;
		return h;
	}

	/// <summary>
	/// Returns the same address reinterpreted as the other pointer type.
	/// </summary>
	internal unsafe static std.pw* eqy(std.pz* h)
	{
		return (std.pw*)h;
	}

	internal unsafe static std.pw* eqz(std.pw* h)
	{
		return h;
	}

	internal unsafe static std.pw* era(std.pw* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads characters from the pointer at offset 0 when the value at offset 20 is 16 or more,
	/// otherwise inline from aLog, then logs them to the console at the given level.
	/// </summary>
	internal unsafe static void erb(@base.system.LogLevel aLogLevel, std.ca* aLog)
	{
		sbyte* message;
		if (16u <= (uint)(*(int*)((byte*)aLog + 20)))
		{
			message = (sbyte*)(*(int*)aLog);
		}
		else
		{
			message = (sbyte*)aLog;
		}
		Infrastructure.Logging.Logger.LogToConsole((int)aLogLevel, message);
	}

	/// <summary>
	/// Uses the same inline-or-pointer choice as erb, but writes to the file logger.
	/// </summary>
	internal unsafe static void erc(@base.system.LogLevel aLogLevel, std.ca* aLog)
	{
		sbyte* message;
		if (16u <= (uint)(*(int*)((byte*)aLog + 20)))
		{
			message = (sbyte*)(*(int*)aLog);
		}
		else
		{
			message = (sbyte*)aLog;
		}
		Infrastructure.Logging.Logger.LogToFile((int)aLogLevel, message);
	}

	/// <summary>
	/// Converts key and value with eqd before passing them on.
	/// </summary>
	internal unsafe static void erd(std.ca* aKey, std.ca* aValue)
	{
		Infrastructure.Logging.Logger.LogKeyValueHelper(eqd(aKey), eqd(aValue));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ere(std.ca* h)
	{
		return (byte)((*(int*)((byte*)h + 16) == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Zeroes the pointer slot at offset 16.
	/// </summary>
	internal unsafe static std.qc* erl(std.qc* h)
	{
		*(int*)((byte*)h + 16) = 0;
		return h;
	}

	internal unsafe static void erm(std.qc* h)
	{
		erp(h);
	}

	internal unsafe static void erq(std.qc* h, std.qe* _Ptr)
	{
		*(int*)((byte*)h + 16) = (int)_Ptr;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool err(std.qc* h)
	{
		return (byte)((*(int*)((byte*)h + 16) == (nint)h) ? 1 : 0) != 0;
	}

	internal unsafe static std.iz* ers(std.iz* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.iz* ert(std.iz* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the shared Dispatcher_t.Instance.
	/// </summary>
	internal unsafe static Common.Dispatcher_t eru()
	{
		return Common.Dispatcher_t.Instance;
	}

	/// <summary>
	/// Zeroes the three words the vector helpers read: start at 0, end at 4 and capacity end at 8.
	/// </summary>
	internal unsafe static std.cq* erv(std.cq* h)
	{
		*(int*)h = 0;
		*(int*)((byte*)h + 4) = 0;
		*(int*)((byte*)h + 8) = 0;
		return h;
	}

	/// <summary>
	/// Appends a copy of the 24-byte element _Val at the end. If _Val lies inside the vector, its
	/// index is saved first, because esb may move storage when end equals capacity end. The address
	/// is then rebuilt from the new start. For example, _Val at start + 48 gives index 2, read
	/// again at newStart + 48.
	/// </summary>
	internal unsafe static void erw(std.cq* h, std.bx* _Val)
	{
		uint num = (uint)(*(int*)((byte*)h + 4));
		int num2;
		if ((uint)_Val < num && (uint)(*(int*)h) <= (nuint)(nint)_Val)
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		std.bx* ptr;
		if ((byte)num2 != 0)
		{
			nint num3 = ((nint)_Val - *(int*)h) / 24;
			if ((int)num == *(int*)((byte*)h + 8))
			{
				esb(h, 1u);
			}
			std.bx* ptr2 = (std.bx*)(num3 * 24 + *(int*)h);
			std.bx* ptr3 = (std.bx*)(*(int*)((byte*)h + 4));
			std.bx* ptr4 = ptr3;
			bool flag = false;
			try
			{
				// Zeroes offsets 16 and 20 of the new slot before bxd and bry fill it. If those
				// throw, delete releases the slot and the end is not advanced.
				if (ptr3 != null)
				{
					*(int*)((byte*)ptr3 + 16) = 0;
					*(int*)((byte*)ptr3 + 20) = 0;
					bxd(ptr3, false, 0u);
					bry(ptr3, ptr2);
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					delete((void*)ptr4, (void*)ptr3);
				}
			}
			*(int*)((byte*)h + 4) = *(int*)((byte*)h + 4) + 24;
		}
		else
		{
			// _Val lies outside the vector, so growing first cannot move it.
			if ((int)num == *(int*)((byte*)h + 8))
			{
				esb(h, 1u);
			}
			std.bx* ptr5 = (std.bx*)(*(int*)((byte*)h + 4));
			ptr = ptr5;
			bool flag2 = false;
			try
			{
				if (ptr5 != null)
				{
					*(int*)((byte*)ptr5 + 16) = 0;
					*(int*)((byte*)ptr5 + 20) = 0;
					bxd(ptr5, false, 0u);
					bry(ptr5, _Val);
				}
				flag2 = true;
			}
			finally
			{
				if (!flag2)
				{
					delete((void*)ptr, (void*)ptr5);
				}
			}
			*(int*)((byte*)h + 4) = *(int*)((byte*)h + 4) + 24;
		}
	}

	internal unsafe static std.ec* erx(std.ec* h, std.ec* n)
	{
		return n;
	}

	/// <summary>
	/// Writes the start position into n.
	/// </summary>
	internal unsafe static std.cz* bih(std.cq* h, std.cz* n)
	{
		*(int*)n = *(int*)h;
		return n;
	}

	/// <summary>
	/// Writes the end position into n.
	/// </summary>
	internal unsafe static std.cz* bii(std.cq* h, std.cz* n)
	{
		*(int*)n = *(int*)((byte*)h + 4);
		return n;
	}

	/// <summary>
	/// Element count as the byte span divided by 24. A span of 72 bytes gives 3.
	/// </summary>
	internal unsafe static uint ery(std.cq* h)
	{
		return (uint)((*(int*)((byte*)h + 4) - *(int*)h) / 24);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool esa(std.cq* h, std.bx* _Ptr)
	{
		int num;
		if ((uint)_Ptr < (uint)(*(int*)((byte*)h + 4)) && (uint)(*(int*)h) <= (nuint)(nint)_Ptr)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	internal unsafe static void esc(std.cq* h, std.bx* A_0, std.bx* A_1)
	{
	}

	/// <summary>
	/// Zeroes the three words; A_0 is not read.
	/// </summary>
	internal unsafe static std.eg* esd(std.eg* h, std.dm* A_0)
	{
		*(int*)h = 0;
		*(int*)((byte*)h + 4) = 0;
		*(int*)((byte*)h + 8) = 0;
		return h;
	}

	/// <summary>
	/// Returns h unchanged; _Right is not read.
	/// </summary>
	internal unsafe static std.ec* bmx(std.ec* h, std.dm* _Right)
	{
		return h;
	}
}
