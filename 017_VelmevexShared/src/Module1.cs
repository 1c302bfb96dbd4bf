/*
 * Low-level helpers that act on native objects through raw pointers and fixed byte offsets. They
 * cover string length and range checks, copies and releases of owning pointers, vector and tree
 * cleanup, shared-pointer swaps, and managed GCHandle slots. Each object is read as a sequence of
 * 32-bit words, so a pointer field is read as *(int*) and stored back with an int cast.
 * Constructors zero the words and then install a head node or handle. Several cleanup routines
 * zero the words again after freeing, so a repeated call finds nothing to free. The managed
 * listener is reached only through a GCHandle slot that cro creates, crq fills, crr reads and crp
 * frees.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Measures a zero-terminated byte string and forwards it to the length-taking overload of cjl.
	/// The scan stops at the first zero byte, so "abc" gives end - _Ptr = 3. An empty string skips
	/// the loop and passes length 0, and the overload is still called.
	/// </summary>
	internal unsafe static std.bd* cjl(std.bd* self, sbyte* _Ptr)
	{
		uint length = 0U;
		if (*_Ptr != 0)
		{
			sbyte* end = _Ptr;
			do
			{
				end++;
			}
			while (*end != 0);
			length = (uint)(end - _Ptr);
		}
		return cjl(self, _Ptr, length);
	}

	/// <summary>
	/// Tells whether _Ptr points inside the characters the string at self currently holds. The word
	/// at offset 20 decides where they live: 16 or more means a separate buffer whose address is
	/// the first word, and less means inside the object itself. The range checked is [start, start
	/// + word at offset 16), so a pointer exactly at the end gives false, and so does a null _Ptr.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cmq(std.bd* self, sbyte* _Ptr)
	{
		if (_Ptr != null)
		{
			sbyte* ptr;
			uint num = (uint)(*(int*)((byte*)self + 20));
			if (16U <= num)
			{
				ptr = (sbyte*)(*(int*)self);
			}

			else
			{
				ptr = (sbyte*)self;
			}

			if (_Ptr >= ptr && *(int*)((byte*)self + 16) + ptr > _Ptr)
			{
				return true;
			}
		}
		return false;
	}

	internal static ushort cna()
	{
		return cfv();
	}

	/// <summary>
	/// Gives the address of the sub-object 676 bytes into the registry; nothing is copied, so the
	/// result is only valid while self is.
	/// </summary>
	internal unsafe static win.lm* cnh(gdb.Registry_t* self)
	{
		return (win.lm*)((byte*)self + 676);
	}

	internal unsafe static void cnj()
	{
	}

	/// <summary>
	/// True when the object's single pointer word is non-zero; cnm, cnn, cns, cnz and ctc test
	/// their own types the same way.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cnl(glo.lq* self)
	{
		return (byte)((*(int*)self != 0) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cnm(glo.ls* self)
	{
		return (byte)((*(int*)self != 0) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cnn(glo.lu* self)
	{
		return (byte)((*(int*)self != 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Stores aValue in the setting 80 bytes into self and then writes it out through cnx. The
	/// store must come first because cnx reads the value back from that same setting. cnw below
	/// does only the store.
	/// </summary>
	internal unsafe static void cno(win.lm* self, gdb.SegmentHandling_t* aValue)
	{
		cod((glo.lx*)((byte*)self + 80), aValue);
		cnx(self);
	}

	/// <summary>
	/// A zero word means nothing is held, so gkl is called only for a non-zero handle.
	/// </summary>
	internal unsafe static void cnq(glo.ln* self)
	{
		uint num = (uint)(*((int*)self));
		if (num != 0U)
		{
			gkl(num);
		}
	}

	/// <summary>
	/// Copy-assigns an owning pointer. When other holds an object, a fresh 24-byte object is
	/// prepared by zeroing offsets 16 and 20 and calling cel. cdg then copies the whole source into
	/// it, from position 0 with count uint.MaxValue. When other is empty, self becomes null. The
	/// new pointer overwrites self's first word.
	/// </summary>
	[SpecialName]
	internal unsafe static glo.lo* cnr(glo.lo* self, glo.lo* other)
	{
		std.v* result;
		if ((byte)((*(int*)other != 0) ? 1 : 0) != 0)
		{
			std.v* text = (std.v*)@new(24U);
			bool flag = false;
			std.v* ptr;
			try
			{
				if (text != null)
				{
					std.v* source = (std.v*)(*(int*)other);
					*(int*)((byte*)text + 16) = 0;
					*(int*)((byte*)text + 20) = 0;
					cel(text, false, 0U);
					cdg(text, source, 0U, uint.MaxValue);
					ptr = text;
				}
				else
				{
					ptr = null;
				}
				// flag marks that construction finished; if cel or cdg throws before this point,
				// the finally block deletes the 24 bytes allocated above.
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					delete((void*)text);
				}
			}
			result = ptr;
		}
		else
		{
			result = null;
		}
		*(int*)self = (int)result;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cns(glo.lo* self)
	{
		return (byte)((*(int*)self != 0) ? 1 : 0) != 0;
	}

	internal unsafe static void cnw(win.lm* self, gdb.SegmentHandling_t* aValue)
	{
		cod((glo.lx*)((byte*)self + 80), aValue);
	}

	/// <summary>
	/// Writes the setting out through gko, using the RegKey_t at offset 4 and the name string at
	/// offset 56. This happens only when the setting holds a value; an empty setting writes
	/// nothing.
	/// </summary>
	internal unsafe static void cnx(win.lm* self)
	{
		glo.lx* setting = (glo.lx*)((byte*)self + 80);
		if ((byte)((*(int*)setting != 0) ? 1 : 0) != 0)
		{
			gdb.SegmentHandling_t* aValue = cod(setting);
			gko((win.RegKey_t*)((byte*)self + 4), (std.v*)((byte*)self + 56), 3U, (void*)aValue, 4U);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cnz(glo.lx* self)
	{
		return (byte)((*(int*)self != 0) ? 1 : 0) != 0;
	}

	[SpecialName]
	internal unsafe static glo.ln* cob(glo.ln* self, glo.ln* other)
	{
		// The handle is copied first and then takes a reference only when non-zero, the one that
		// cnq gives back.
		int handle = *(int*)other;
		*(int*)self = handle;
		if (handle != 0)
		{
			IncrementReference((uint)handle);
		}
		return self;
	}

	internal unsafe static glo.lx* coc(glo.lx* self, gdb.SegmentHandling_t* rhs)
	{
		cod(self, rhs);
		return self;
	}

	internal unsafe static void coe(win.RegKey_t* self, std.v* aName, gdb.SegmentHandling_t* aValue)
	{
		gko(self, aName, 3U, (void*)aValue, 4U);
	}

	internal unsafe static geo.Semicircle_t* con(geo.Semicircle_t* self, int* aValue)
	{
		*(int*)self = *aValue;
		return self;
	}

	/// <summary>
	/// Rescales bjm into bjk with a factor that is exactly 2^-32 (1/4294967296), so bjm =
	/// 2147483648 gives bjk = 0.5.
	/// </summary>
	internal static void coo()
	{
		bjk = bjm * 2.3283064365386963E-10;
	}

	/// <summary>
	/// Copies the three doubles at offsets 0, 8 and 16 one by one; coq, cor and cos read them back
	/// in that order.
	/// </summary>
	[SpecialName]
	internal unsafe static glo.Point3_t* cop(glo.Point3_t* self, glo.Point3_t* aPoint)
	{
		*(double*)self = *(double*)aPoint;
		*(double*)((byte*)self + 8) = *(double*)((byte*)aPoint + 8);
		*(double*)((byte*)self + 16) = *(double*)((byte*)aPoint + 16);
		return self;
	}

	internal unsafe static double coq(glo.Point3_t* self)
	{
		return *((double*)self);
	}

	internal unsafe static double cor(glo.Point3_t* self)
	{
		return *((double*)((byte*)self + 8));
	}

	internal unsafe static double cos(glo.Point3_t* self)
	{
		return *((double*)((byte*)self + 16));
	}

	internal unsafe static geo.Position_t* cot(geo.Position_t* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	[SpecialName]
	internal unsafe static geo.Semidiff_t* cow(geo.Semidiff_t* self, geo.Semidiff_t* aRhs)
	{
		*(int*)self = *(int*)aRhs;
		return self;
	}

	internal unsafe static void cpe(glo.nr* self)
	{
		crh((std.op*)self);
	}

	internal unsafe static void cpg(glo.ns* self)
	{
		crj((std.oq*)self);
	}

	internal unsafe static std.v* cpj(vrb.LatsLonsJson_t* self)
	{
		return (std.v*)self;
	}

	internal unsafe static std.v* cpk(vrb.LatsLonsJson_t* self)
	{
		return (std.v*)((byte*)self + 24);
	}

	/// <summary>
	/// The unchecked cast keeps the bit pattern, so 3000000000 shows as a negative int in the field
	/// but reads back unchanged as a uint.
	/// </summary>
	internal unsafe static win.Duration_t* cpq(win.Duration_t* self, uint aMilliseconds)
	{
		*((int*)self) = (int)aMilliseconds;
		return self;
	}

	/// <summary>
	/// Puts -1 into the handle before cpu takes over other's value, so cpu starts from that value
	/// rather than from whatever self held.
	/// </summary>
	[SpecialName]
	internal unsafe static win.Handle_t* cpt(win.Handle_t* self, win.Handle_t* other)
	{
		*(int*)self = -1;
		cpu(self, other);
		return self;
	}

	/// <summary>
	/// Forwards a latitude/longitude pair to the managed listener held in the GCHandle slot at
	/// offset 4. The slot's target must have been set through crq. A null target makes crr return
	/// null, and the call then throws NullReferenceException.
	/// </summary>
	internal unsafe static void cqd(VelmevexShared.NativeBaiduListener_t* self, double aLat, double aLon)
	{
		crr((nz*)((byte*)self + 4)).LatLonReadyCallback(aLat, aLon);
	}

	/// <summary>
	/// True when the first two pointer words are equal, meaning the range holds no elements; crt
	/// does the same for std.pb.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cqi(@base.location.Polyline_t* self)
	{
		return (byte)((*(int*)self == *(int*)((byte*)self + 4)) ? 1 : 0) != 0;
	}

	internal unsafe static void cqj(@base.location.Polyline_t* self)
	{
		cuo((std.pb*)self);
	}

	/// <summary>
	/// Passes the counter pointer at offset 4 to cof only when one is present; the value pointer at
	/// offset 0 is not touched. csj does the same for std.pn.
	/// </summary>
	internal unsafe static void cql(std.oa* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			cof(num);
		}
	}

	internal unsafe static @base.containers.Extension_t* cqm(std.oa* self)
	{
		return (@base.containers.Extension_t*)(*(int*)self);
	}

	/// <summary>
	/// Zeroes both words before calling dag, so dag sees an empty object, then stores the head node
	/// it returns. csk and cvc build their objects the same way.
	/// </summary>
	internal unsafe static std.nm* cqn(std.nm* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)dag((std.pr*)self);
		return self;
	}

	internal unsafe static std.od* cqr(std.oc* self, std.od* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static std.oe* cqt(std.mw* self)
	{
		return (std.oe*)(*(int*)self + 16);
	}

	internal unsafe static std.mw* cqu(std.mw* self)
	{
		csy((std.ps*)self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cqv(std.mw* self, std.mw* _Right)
	{
		// Compares two iterators by node pointer and is true when they differ; csx is the matching
		// equality test.
		return (byte)((*(int*)self == *(int*)_Right) ? 0 : 1) != 0;
	}

	[SpecialName]
	internal unsafe static glo.og* cqw(glo.og* self, glo.og* other)
	{
		doc.AppName_t* result;
		if ((byte)((*(int*)other != 0) ? 1 : 0) != 0)
		{
			doc.AppName_t* appName_t = (doc.AppName_t*)@new(24U);
			bool flag = false;
			doc.AppName_t* ptr;
			try
			{
				if (appName_t != null)
				{
					doc.AppName_t* source = (doc.AppName_t*)(*(int*)other);
					*(int*)((byte*)appName_t + 16) = 0;
					*(int*)((byte*)appName_t + 20) = 0;
					cel((std.v*)appName_t, false, 0U);
					cdg((std.v*)appName_t, (std.v*)source, 0U, uint.MaxValue);
					ptr = appName_t;
				}
				else
				{
					ptr = null;
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					delete((void*)appName_t);
				}
			}
			result = ptr;
		}
		else
		{
			result = null;
		}
		*((int*)self) = (int)result;
		return self;
	}

	internal unsafe static void cqx(glo.og* self)
	{
		ctd(self);
	}

	internal unsafe static void crb(std.oj* self)
	{
		ctm(self);
	}

	internal unsafe static std.mj* crc(std.oj* self, std.mj* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static std.mj* crd(std.oj* self, std.mj* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	/// <summary>
	/// Counts 8-byte elements between the begin word and the end word at offset 4. The subtraction
	/// binds before the shift, so begin 0x1000 and end 0x1020 give 32 &gt;&gt; 3 = 4.
	/// </summary>
	internal unsafe static uint cre(std.oj* self)
	{
		return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 3);
	}

	internal unsafe static void crf(std.ol* self)
	{
		ctu(self);
	}

	internal unsafe static glo.nr* crg(glo.nr* self, bin.istream* aPtr)
	{
		*((int*)self) = (int)aPtr;
		return self;
	}

	internal unsafe static glo.ns* cri(glo.ns* self, bin.ostream* aPtr)
	{
		*((int*)self) = (int)aPtr;
		return self;
	}

	/// <summary>
	/// Allocates a GCHandle with no target and keeps its value in the first word; crq later sets
	/// the target and crp frees the handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static nz* cro(nz* self)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*((int*)self) = (int)handle.ToPointer();
		return self;
	}

	/// <summary>
	/// Reads other's target and allocates a separate handle to it. Each object therefore owns and
	/// frees its own handle, and freeing one leaves the other usable.
	/// </summary>
	[SpecialName]
	internal unsafe static nz* cro(nz* self, nz* other)
	{
		GCHandle source = (GCHandle)new IntPtr(*((int*)other));
		IntPtr handle = (IntPtr)GCHandle.Alloc(source.Target);
		*((int*)self) = (int)handle.ToPointer();
		return self;
	}

	/// <summary>
	/// Frees the handle and zeroes the word. The word must hold a live handle, because converting
	/// zero back to a GCHandle throws InvalidOperationException.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void crp(nz* self)
	{
		IntPtr intPtr = new IntPtr(*((int*)self));
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Free();
		*((int*)self) = 0;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static nz* crq(nz* self, VelmevexShared.ManagedBaiduListener_t t)
	{
		IntPtr intPtr = new IntPtr(*((int*)self));
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Target = t;
		return self;
	}

	/// <summary>
	/// Returns the handle's target as the managed listener; the cast throws InvalidCastException if
	/// an object of another type was stored.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static VelmevexShared.ManagedBaiduListener_t crr(nz* self)
	{
		IntPtr intPtr = new IntPtr(*((int*)self));
		return (VelmevexShared.ManagedBaiduListener_t)((GCHandle)intPtr).Target;
	}

	internal unsafe static void crs(std.pb* self)
	{
		cuo(self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool crt(std.pb* self)
	{
		return (byte)((*(int*)self == *(int*)((byte*)self + 4)) ? 1 : 0) != 0;
	}

	internal unsafe static void cru(std.pe* self)
	{
		cur(self);
	}

	/// <summary>
	/// Hands over ownership: returns the stored pointer and clears the slot, so the caller must
	/// free it. cut does the same for std.rr.
	/// </summary>
	internal unsafe static vrb.MovieTimedPolyline_t* crv(@base.memory.mv* self)
	{
		int result = *((int*)self);
		*((int*)self) = 0;
		return (vrb.MovieTimedPolyline_t*)result;
	}

	/// <summary>
	/// Deletes the object addressed by the first word but leaves the word as it is; the other
	/// one-line delete routines below follow this pattern.
	/// </summary>
	internal unsafe static void crw(std.pf* self)
	{
		delete((void*)(*((int*)self)));
	}

	/// <summary>
	/// Copies other's characters into self in place, using the same cel and cdg steps as cnr but
	/// without allocating.
	/// </summary>
	[SpecialName]
	internal unsafe static doc.AppName_t* crx(doc.AppName_t* self, doc.AppName_t* other)
	{
		*(int*)((byte*)self + 16) = 0;
		*(int*)((byte*)self + 20) = 0;
		cel((std.v*)self, false, 0U);
		cdg((std.v*)self, (std.v*)other, 0U, uint.MaxValue);
		return self;
	}

	internal unsafe static void cry(std.ph* self)
	{
		delete((void*)(*((int*)self)));
	}

	internal unsafe static void crz(std.fx* self)
	{
		delete((void*)(*((int*)self)));
	}

	internal unsafe static void csa(std.pj* self)
	{
		delete((void*)(*((int*)self)));
	}

	internal unsafe static void csc(std.pk* self)
	{
		delete((void*)(*((int*)self)));
	}

	internal unsafe static void csd(std.pm* self)
	{
		delete((void*)(*((int*)self)));
	}

	internal unsafe static void cse(std.fz* self)
	{
		delete((void*)(*((int*)self)));
	}

	internal unsafe static std.oa* csg(std.oa* self, std.oa* _Right)
	{
		cux((std.pn*)self, (std.pn*)_Right);
		return self;
	}

	/// <summary>
	/// Exchanges both words with _Other: the counter pointer at offset 4 and the value pointer at
	/// offset 0. No count changes, because ownership only moves between the two objects.
	/// </summary>
	internal unsafe static void csh(std.oa* self, std.oa* _Other)
	{
		std._Ref_count_base* ptr = (std._Ref_count_base*)(*(int*)((byte*)self + 4));
		*(int*)((byte*)self + 4) = *(int*)((byte*)_Other + 4);
		*(int*)((byte*)_Other + 4) = (int)ptr;
		@base.containers.Extension_t* myval2_field = (@base.containers.Extension_t*)(*(int*)self);
		*(int*)self = *(int*)_Other;
		*(int*)_Other = (int)myval2_field;
	}

	internal unsafe static @base.containers.Extension_t* csi(std.pn* self)
	{
		return (@base.containers.Extension_t*)(*(int*)self);
	}

	internal unsafe static void csj(std.pn* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			cof(num);
		}
	}

	internal unsafe static std.oc* csk(std.oc* self, std.po* _Parg, std.pp* _Al)
	{
		*((int*)self) = 0;
		*(int*)((byte*)self + 4) = 0;
		*((int*)self) = (int)dag((std.pr*)self);
		return self;
	}

	/// <summary>
	/// Stores in result the node pointer that cva returns for _Keyval.
	/// </summary>
	internal unsafe static std.od* csl(std.oc* self, std.od* result, std.ob* _Keyval)
	{
		*((int*)result) = cva(self, _Keyval);
		return result;
	}

	/// <summary>
	/// Frees a subtree of nodes whose links are at offsets 0, 4 and 8 and whose payload is at 16. A
	/// non-zero byte at offset 13 marks a node that ends the walk and is not freed. Each pass
	/// recurses into the link at offset 8, destroys the payload with dgw and deletes the node, then
	/// continues down the link at offset 0. That link is saved before the delete because the node's
	/// memory is gone afterwards.
	/// </summary>
	internal unsafe static void csm(std.oc* self, std.pq* _Rootnode)
	{
		std.pq* ptr = _Rootnode;
		if (*((sbyte*)_Rootnode + 13) == 0)
		{
			do
			{
				csm(self, (std.pq*)(*(int*)((byte*)ptr + 8)));
				ptr = (std.pq*)(*((int*)ptr));
				dgw((std.oe*)((byte*)_Rootnode + 16));
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*((sbyte*)ptr + 13) == 0);
		}
	}

	/// <summary>
	/// Reads the head node pointer itself; cso gives the link at offset 8 inside it and csp the
	/// link at offset 4.
	/// </summary>
	internal unsafe static std.pq** csn(std.oc* self)
	{
		return (std.pq**)(*(int*)self);
	}

	internal unsafe static std.pq** cso(std.oc* self)
	{
		return (std.pq**)(*(int*)self + 8);
	}

	internal unsafe static std.pq** csp(std.oc* self)
	{
		return (std.pq**)(*(int*)self + 4);
	}

	internal unsafe static std.ob* csr(std.oc* self, std.pq* _Pnode)
	{
		return (std.ob*)((byte*)_Pnode + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool css(std.po* self, std.ob* _Left, std.ob* _Right)
	{
		return dbl(_Left, _Right);
	}

	internal unsafe static std.po* cst(std.pf* self, std.po* result)
	{
		return result;
	}

	internal unsafe static std.pp* csu(std.pp* self)
	{
		return self;
	}

	internal unsafe static void csv(std.pr* self)
	{
		delete((void*)(*((int*)self)));
	}

	internal unsafe static std.oe* csw(std.mw* self)
	{
		return (std.oe*)(*(int*)self + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool csx(std.mw* self, std.mw* _Right)
	{
		return (byte)((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
	}

	internal unsafe static std.pq* csz(std.ps* self)
	{
		return (std.pq*)(*(int*)self);
	}

	internal unsafe static std.od* cta(std.od* self, std.pq* _Pnode, std.pt* _Plist)
	{
		*((int*)self) = (int)_Pnode;
		return self;
	}

	internal unsafe static std.oe* ctb(std.od* self)
	{
		return (std.oe*)(*(int*)self + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ctc(glo.og* self)
	{
		return (byte)((*(int*)self != 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Destroys the owned object with cel, deletes it and then zeroes the slot. With an empty slot
	/// only the zeroing happens, so a second call just writes zero again.
	/// </summary>
	internal unsafe static void ctd(glo.og* self)
	{
		doc.AppName_t* ptr = (doc.AppName_t*)(*((int*)self));
		if (ptr != null)
		{
			cel((std.v*)ptr, true, 0U);
			delete((void*)ptr);
		}
		*((int*)self) = 0;
	}

	internal unsafe static void ctg(std.qa* self)
	{
		delete((void*)(*((int*)self)));
	}

	internal unsafe static std.qb* cth(std.qa* self, std.qb* result)
	{
		return result;
	}

	internal unsafe static std.qb* cti(std.qb* self, std.qb* result)
	{
		return result;
	}

	/// <summary>
	/// Largest count of 8-byte elements: 536870911 × 8 = 4294967288 still fits in a uint. cwb
	/// returns the same limit for cvz.
	/// </summary>
	internal unsafe static uint ctj(std.oj* self)
	{
		return 536870911U;
	}

	internal unsafe static void ctl(std.oj* self, geo.Position_t* _First, geo.Position_t* _Last)
	{
	}

	/// <summary>
	/// Frees the buffer only when the begin word is set, after calling gkq on the container base.
	/// It then zeroes begin, end and the word at offset 8, so a second call returns at once. cuo
	/// and cur repeat this for their types.
	/// </summary>
	internal unsafe static void ctm(std.oj* self)
	{
		if (*((int*)self) != 0)
		{
			gkq((std._Container_base0*)self);
			delete((void*)(*((int*)self)));
			*((int*)self) = 0;
			*(int*)((byte*)self + 4) = 0;
			*(int*)((byte*)self + 8) = 0;
		}
	}

	internal unsafe static std.qc* cto(std.qc* self)
	{
		return self;
	}

	internal unsafe static std.qd* ctp(std.qd* self, std.qc* allocator)
	{
		*((int*)self) = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal unsafe static std.qe* ctq(std.qd* self, std.qe* result)
	{
		return result;
	}

	internal unsafe static std.qe* ctr(std.qe* self, std.qe* result)
	{
		return result;
	}

	internal unsafe static std.mj* cts(std.mj* self, geo.Position_t* _Parg, std._Container_base0* _Pvector)
	{
		*((int*)self) = (int)_Parg;
		return self;
	}

	internal unsafe static std.nh* ctt(std.ol* self, std.nh* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal unsafe static std.qi* ctv(std.qi* self)
	{
		return self;
	}

	internal unsafe static std.qj* ctw(std.qj* self, std.qi* allocator)
	{
		*((int*)self) = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal unsafe static std.qk* ctx(std.qj* self, std.qk* result)
	{
		return result;
	}

	internal unsafe static std.op* cty(std.op* self, bin.istream* _Ptr)
	{
		*((int*)self) = (int)_Ptr;
		return self;
	}

	internal unsafe static std.oq* ctz(std.oq* self, bin.ostream* _Ptr)
	{
		*((int*)self) = (int)_Ptr;
		return self;
	}

	internal unsafe static void cuc(std.gc* self)
	{
		delete((void*)(*((int*)self)));
	}

	internal unsafe static std.gj* cud(std.gc* self, std.gj* result)
	{
		return result;
	}

	internal unsafe static std.gj* cue(std.gj* self, std.gj* result)
	{
		return result;
	}

	/// <summary>
	/// Swaps two containers: gkp handles the container bases first, then the head pointer and the
	/// word at offset 4 are exchanged.
	/// </summary>
	internal unsafe static void cuf(std.ms* self, std.ms* _Right)
	{
		gkp((std._Container_base0*)self, (std._Container_base0*)_Right);
		std.sm* myptr_field = (std.sm*)(*(int*)self);
		*(int*)self = *(int*)_Right;
		*(int*)_Right = (int)myptr_field;
		uint num = (uint)(*(int*)((byte*)self + 4));
		*(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)_Right + 4) = (int)num;
	}

	internal unsafe static std.my* cuh(std.ms* self, std.my* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static void cui(std.ms* self)
	{
		cwr(self);
	}

	/// <summary>
	/// Zeroes both words, then stores the node that daa returns for the arguments 0 and 0; cws
	/// builds std.ri the same way.
	/// </summary>
	internal unsafe static std.pj* cuj(std.pj* self, std.rh* _Al)
	{
		*((int*)self) = 0;
		*(int*)((byte*)self + 4) = 0;
		*((int*)self) = (int)daa((std.ri*)self, 0, 0);
		return self;
	}

	internal unsafe static void cuk(std.ri* self)
	{
		delete((void*)(*((int*)self)));
	}

	internal unsafe static std.rj* cul(std.ri* self, std.rj* result)
	{
		return result;
	}

	internal unsafe static std.rj* cum(std.rj* self, std.rj* result)
	{
		return result;
	}

	internal unsafe static void cun(std.pb* self, @base.location.Position_t* _First, @base.location.Position_t* _Last)
	{
	}

	internal unsafe static void cuo(std.pb* self)
	{
		if (*((int*)self) != 0)
		{
			gkq((std._Container_base0*)self);
			delete((void*)(*((int*)self)));
			*((int*)self) = 0;
			*(int*)((byte*)self + 4) = 0;
			*(int*)((byte*)self + 8) = 0;
		}
	}

	internal unsafe static std.rk* cup(std.rk* self)
	{
		return self;
	}

	internal unsafe static std.rm* cuq(std.rl* self, std.rm* result)
	{
		return result;
	}

	internal unsafe static void cur(std.pe* self)
	{
		if (*((int*)self) != 0)
		{
			gkq((std._Container_base0*)self);
			delete((void*)(*((int*)self)));
			*((int*)self) = 0;
			*(int*)((byte*)self + 4) = 0;
			*(int*)((byte*)self + 8) = 0;
		}
	}

	internal unsafe static std.rp* cus(std.rp* self)
	{
		return self;
	}

	internal unsafe static vrb.MovieTimedPolyline_t* cut(std.rr* self)
	{
		int result = *((int*)self);
		*((int*)self) = 0;
		return (vrb.MovieTimedPolyline_t*)result;
	}

	internal unsafe static std.oe* cuu(std.oe* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Runs the cel cleanup and frees the memory only when bit 0 of flags is set. flags 1 destroys
	/// and frees, while flags 0 only destroys and leaves the memory to the caller. self is returned
	/// in both cases, so after a free it must not be dereferenced.
	/// </summary>
	internal unsafe static void* cuv(doc.AppName_t* self, uint flags)
	{
		cel((std.v*)self, true, 0U);
		if ((flags & 1U) != 0U)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	internal unsafe static void cuw(doc.AppName_t* self)
	{
		cel((std.v*)self, true, 0U);
	}

	/// <summary>
	/// Move-constructs self from _Right. Self's words are zeroed first and then swapped with
	/// _Right's, so self takes _Right's value and counter and _Right is left holding zeros. When
	/// both arguments are the same object, the swap is skipped and the object stays zeroed.
	/// </summary>
	internal unsafe static std.pn* cux(std.pn* self, std.pn* _Right)
	{
		*(int*)self = 0;
		std.pn* counterSlot = (std.pn*)((byte*)self + 4);
		*(int*)counterSlot = 0;
		if (self != _Right)
		{
			std._Ref_count_base** counter = (std._Ref_count_base**)counterSlot;
			std._Ref_count_base* previousCounter = *counter;
			*(int*)counter = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)_Right + 4) = (int)previousCounter;
			@base.containers.Extension_t* previousValue = (@base.containers.Extension_t*)(*(int*)self);
			*(int*)self = *(int*)_Right;
			*(int*)_Right = (int)previousValue;
		}
		return self;
	}

	/// <summary>
	/// Swaps the counter and value words without a self check; swapping an object with itself
	/// leaves it unchanged.
	/// </summary>
	internal unsafe static void cuy(std.pn* self, std.pn* _Right)
	{
		std._Ref_count_base* counter = (std._Ref_count_base*)(*(int*)((byte*)self + 4));
		*(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)_Right + 4) = (int)counter;
		@base.containers.Extension_t* value = (@base.containers.Extension_t*)(*(int*)self);
		*(int*)self = *(int*)_Right;
		*(int*)_Right = (int)value;
	}

	internal unsafe static std.ob* cvb(std.oc* self, std.oe* _Val)
	{
		return (std.ob*)_Val;
	}

	internal unsafe static std.pf* cvc(std.pf* self, std.po* tag, std.pp* _Al)
	{
		*((int*)self) = 0;
		*(int*)((byte*)self + 4) = 0;
		*((int*)self) = (int)dag((std.pr*)self);
		return self;
	}

	internal unsafe static void cvd(std.pr* self, std.pq* _Pnode)
	{
		delete((void*)_Pnode);
	}

	internal unsafe static std.rv* cve(std.pr* self, std.rv* result)
	{
		return result;
	}

	internal unsafe static void cvf(std.rv* self, std.pq* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Returns the address of the byte at offset 13 that csm tests to stop its walk. cvh, cvi and
	/// cvj give the links at offsets 0, 4 and 8, and cvk gives the payload at 16.
	/// </summary>
	internal unsafe static sbyte* cvg(std.pq* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 13);
	}

	internal unsafe static std.pq** cvh(std.pq* _Pnode)
	{
		return (std.pq**)_Pnode;
	}

	internal unsafe static std.pq** cvi(std.pq* _Pnode)
	{
		return (std.pq**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.pq** cvj(std.pq* _Pnode)
	{
		return (std.pq**)((byte*)_Pnode + 8);
	}

	internal unsafe static std.oe* cvk(std.pq* _Pnode)
	{
		return (std.oe*)((byte*)_Pnode + 16);
	}

	internal unsafe static std.mw* cvm(std.mw* self, std.pq* _Pnode, std.pt* _Plist)
	{
		*((int*)self) = (int)_Pnode;
		return self;
	}

	internal unsafe static std.oe* cvn(std.od* self)
	{
		return (std.oe*)(*(int*)self + 16);
	}

	internal unsafe static std.sc* cvp(std.oi* self, std.sc* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static std.py* cvq(std.oi* self, std.py* result)
	{
		return result;
	}

	/// <summary>
	/// Same construction as cqn, with the head node coming from dai; cwn uses dal.
	/// </summary>
	internal unsafe static std.ph* cvt(std.ph* self, std.py* tag, std.pz* _Al)
	{
		*((int*)self) = 0;
		*(int*)((byte*)self + 4) = 0;
		*((int*)self) = (int)dai((std.qa*)self);
		return self;
	}

	internal unsafe static std.py* cvu(std.ph* self, std.py* result)
	{
		return result;
	}

	internal unsafe static void cvv(std.qa* self, std.sd* _Pnode)
	{
		delete((void*)_Pnode);
	}

	internal unsafe static std.qb* cvw(std.qb* self)
	{
		return self;
	}

	internal unsafe static std.qb* cvw(std.qb* self, std.se* _Right)
	{
		return self;
	}

	internal unsafe static std.se* cvx(std.se* self, std.se* _Al)
	{
		return self;
	}

	internal unsafe static std.qe* cvy(std.qe* self)
	{
		return self;
	}

	internal unsafe static std.qe* cvy(std.qe* self, std.qc* _Right)
	{
		return self;
	}

	/// <summary>
	/// Allocates room for _Count 8-byte positions and returns null without allocating when _Count
	/// is zero. A count above 536870911 goes to gjq instead, because 536870912 &lt;&lt; 3 wraps to
	/// 0 in 32 bits. A null result from the allocation also goes to gjq. If gjq returns, the caller
	/// gets null.
	/// </summary>
	internal unsafe static geo.Position_t* cvz(std.qe* self, uint _Count)
	{
		void* ptr = null;
		if (_Count != 0U)
		{
			if (536870911U < _Count)
			{
				gjq();
				return null;
			}
			ptr = @new(_Count << 3);
			if (ptr == null)
			{
				gjq();
				return null;
			}
		}
		return (geo.Position_t*)ptr;
	}

	internal unsafe static void cwa(std.qe* self, geo.Position_t* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static uint cwb(std.qe* self)
	{
		return 536870911U;
	}

	internal unsafe static std.qc* cwc(std.qc* self, std.qc* _Al)
	{
		return self;
	}

	/// <summary>
	/// Starts an empty container with begin, end and the word at offset 8 all zero, the same state
	/// the cleanup routines leave behind.
	/// </summary>
	internal unsafe static std.sh* cwd(std.sh* self)
	{
		*((int*)self) = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Counts 36-byte elements between begin and end, so a 72-byte span gives 2. cwf's limit of
	/// 119304647 is the largest count whose byte size, 4294967292, fits in a uint.
	/// </summary>
	internal unsafe static uint cwe(std.ol* self)
	{
		return (uint)((*(int*)((byte*)self + 4) - *((int*)self)) / 36);
	}

	internal unsafe static uint cwf(std.ol* self)
	{
		return 119304647U;
	}

	internal unsafe static std.qk* cwi(std.qk* self)
	{
		return self;
	}

	internal unsafe static void cwj(std.qk* self, gdb.TrackLinePointBlock_t* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static std.si* cwk(std.si* self)
	{
		*((int*)self) = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal unsafe static std.gh* cjt(std.fu* self, std.gh* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static std.sl* cwl(std.fu* self, std.sl* result)
	{
		return result;
	}

	internal unsafe static std.fx* cwn(std.fx* self, std.sl* tag, std.rf* _Al)
	{
		*((int*)self) = 0;
		*(int*)((byte*)self + 4) = 0;
		*((int*)self) = (int)dal((std.gc*)self);
		return self;
	}

	internal unsafe static void cwo(std.gc* self, std.gb* _Pnode)
	{
		delete((void*)_Pnode);
	}

	internal unsafe static std.gj* cwp(std.gj* self)
	{
		return self;
	}

	internal unsafe static std.gj* cwp(std.gj* self, std.gm* _Right)
	{
		return self;
	}

	internal unsafe static std.gm* cwq(std.gm* self, std.gm* _Al)
	{
		return self;
	}

	internal unsafe static std.ri* cws(std.ri* self, std.rh* allocator)
	{
		*((int*)self) = 0;
		*(int*)((byte*)self + 4) = 0;
		*((int*)self) = (int)daa(self, 0, 0);
		return self;
	}

	internal unsafe static void cwt(std.ri* self, std.sm* _Pnode)
	{
		delete((void*)_Pnode);
	}

	internal unsafe static std.rj* cwu(std.rj* self)
	{
		return self;
	}

	internal unsafe static std.rj* cwu(std.rj* self, std.sn* _Right)
	{
		return self;
	}

	internal unsafe static std.sn* cwv(std.sn* self, std.sn* _Al)
	{
		return self;
	}

	internal unsafe static std.sm** cww(std.sm* _Pnode)
	{
		return (std.sm**)_Pnode;
	}

	internal unsafe static std.rm* cwx(std.rm* self)
	{
		return self;
	}

	internal unsafe static void cwy(std.rm* self, @base.location.Position_t* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void cwz(std.pe* self, double* _First, double* _Last)
	{
	}

	internal unsafe static std.st* cxa(std.rq* self, std.st* result)
	{
		return result;
	}
}
