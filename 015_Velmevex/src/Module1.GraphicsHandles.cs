/*
 * Supplies low-level helpers over raw handle pointers, plus a set of easing curves. The handle
 * helpers come in three kinds: identity functions that return their pointer argument, reinterpret
 * casts from std-side to graphics-side handle types at the same address, and check functions that
 * return true. Each easing function divides t by d, and most in-out forms divide by d / 2 and
 * split at the midpoint. Most curves map t = 0 to b and t = d to b + c, and t is never clamped.
 * The smart-state functions move, detach and free a pointer kept in the first 32-bit slot of a
 * holder, and every free calls nrk before delete, so only one holder should own a given pointer at
 * a time.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Returns its pointer argument unchanged, so null comes back as null and no memory is read.
	/// PassHandle02 through PassHandle16 have the same body for their own handle types.
	/// </summary>
	internal unsafe static std.OpaqueHandle01* PassHandle01(std.OpaqueHandle01* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle02* PassHandle02(std.OpaqueHandle02* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle03* PassHandle03(std.OpaqueHandle03* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle04* PassHandle04(std.OpaqueHandle04* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle05* PassHandle05(std.OpaqueHandle05* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle06* PassHandle06(std.OpaqueHandle06* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle07* PassHandle07(std.OpaqueHandle07* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle08* PassHandle08(std.OpaqueHandle08* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle09* PassHandle09(std.OpaqueHandle09* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle10* PassHandle10(std.OpaqueHandle10* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle11* PassHandle11(std.OpaqueHandle11* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle12* PassHandle12(std.OpaqueHandle12* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle13* PassHandle13(std.OpaqueHandle13* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle14* PassHandle14(std.OpaqueHandle14* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle15* PassHandle15(std.OpaqueHandle15* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle16* PassHandle16(std.OpaqueHandle16* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns b as given without dereferencing either pointer. Each AttachGraphicsHandleNN below
	/// has this body and is paired with a CastToGraphicsHandleNN2 over the same source type.
	/// </summary>
	internal unsafe static std.GraphicsHandleSource01* AttachGraphicsHandle01(std.GraphicsHandleSource01* b, graphics.GraphicsHandle01* _Val)
	{
		return b;
	}

	/// <summary>
	/// Reinterprets b as a graphics handle pointer at the same address, with no conversion or
	/// check. The result is only valid to dereference if the memory at b has the graphics handle's
	/// layout, and null maps to null. Each CastTo function below works the same way.
	/// </summary>
	internal unsafe static graphics.GraphicsHandle01* CastToGraphicsHandle012(std.GraphicsHandleSource01* b)
	{
		return (graphics.GraphicsHandle01*)b;
	}

	internal unsafe static std.OpaqueHandle18* AttachGraphicsHandle02(std.OpaqueHandle18* b, graphics.GraphicsHandle02* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle02* CastToGraphicsHandle022(std.OpaqueHandle18* b)
	{
		return (graphics.GraphicsHandle02*)b;
	}

	internal unsafe static std.OpaqueHandle19* AttachGraphicsHandle03(std.OpaqueHandle19* b, graphics.GraphicsHandle03* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle03* CastToGraphicsHandle032(std.OpaqueHandle19* b)
	{
		return (graphics.GraphicsHandle03*)b;
	}

	internal unsafe static std.OpaqueHandle20* AttachGraphicsHandle04(std.OpaqueHandle20* b, graphics.GraphicsHandle04* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle04* CastToGraphicsHandle042(std.OpaqueHandle20* b)
	{
		return (graphics.GraphicsHandle04*)b;
	}

	internal unsafe static std.OpaqueHandle21* AttachGraphicsHandle05(std.OpaqueHandle21* b, graphics.GraphicsHandle05* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle05* CastToGraphicsHandle052(std.OpaqueHandle21* b)
	{
		return (graphics.GraphicsHandle05*)b;
	}

	internal unsafe static std.OpaqueHandle22* AttachGraphicsHandle06(std.OpaqueHandle22* b, graphics.GraphicsHandle06* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle06* CastToGraphicsHandle062(std.OpaqueHandle22* b)
	{
		return (graphics.GraphicsHandle06*)b;
	}

	internal unsafe static std.OpaqueHandle23* AttachGraphicsHandle07(std.OpaqueHandle23* b, graphics.GraphicsHandle07* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle07* CastToGraphicsHandle072(std.OpaqueHandle23* b)
	{
		return (graphics.GraphicsHandle07*)b;
	}

	internal unsafe static std.OpaqueHandle24* AttachGraphicsHandle08(std.OpaqueHandle24* b, graphics.GraphicsHandle08* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle08* CastToGraphicsHandle082(std.OpaqueHandle24* b)
	{
		return (graphics.GraphicsHandle08*)b;
	}

	internal unsafe static std.OpaqueHandle25* AttachGraphicsHandle09(std.OpaqueHandle25* b, graphics.GraphicsHandle09* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle09* CastToGraphicsHandle092(std.OpaqueHandle25* b)
	{
		return (graphics.GraphicsHandle09*)b;
	}

	internal unsafe static std.OpaqueHandle26* AttachGraphicsHandle10(std.OpaqueHandle26* b, graphics.GraphicsHandle10* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle10* CastToGraphicsHandle102(std.OpaqueHandle26* b)
	{
		return (graphics.GraphicsHandle10*)b;
	}

	internal unsafe static std.OpaqueHandle27* AttachGraphicsHandle11(std.OpaqueHandle27* b, graphics.GraphicsHandle11* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle11* CastToGraphicsHandle112(std.OpaqueHandle27* b)
	{
		return (graphics.GraphicsHandle11*)b;
	}

	internal unsafe static std.OpaqueHandle28* AttachGraphicsHandle12(std.OpaqueHandle28* b, graphics.GraphicsHandle12* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle12* CastToGraphicsHandle122(std.OpaqueHandle28* b)
	{
		return (graphics.GraphicsHandle12*)b;
	}

	internal unsafe static std.OpaqueHandle29* AttachGraphicsHandle13(std.OpaqueHandle29* b, graphics.GraphicsHandle13* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle13* CastToGraphicsHandle132(std.OpaqueHandle29* b)
	{
		return (graphics.GraphicsHandle13*)b;
	}

	internal unsafe static std.OpaqueHandle30* AttachGraphicsHandle14(std.OpaqueHandle30* b, graphics.GraphicsHandle14* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle14* CastToGraphicsHandle142(std.OpaqueHandle30* b)
	{
		return (graphics.GraphicsHandle14*)b;
	}

	internal unsafe static std.OpaqueHandle31* AttachGraphicsHandle15(std.OpaqueHandle31* b, graphics.GraphicsHandle15* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle15* CastToGraphicsHandle152(std.OpaqueHandle31* b)
	{
		return (graphics.GraphicsHandle15*)b;
	}

	internal unsafe static std.OpaqueHandle32* AttachGraphicsHandle16(std.OpaqueHandle32* b, graphics.GraphicsHandle16* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle16* CastToGraphicsHandle162(std.OpaqueHandle32* b)
	{
		return (graphics.GraphicsHandle16*)b;
	}

	internal unsafe static std.OpaqueHandle33* AttachGraphicsHandle17(std.OpaqueHandle33* b, graphics.GraphicsHandle17* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle17* CastToGraphicsHandle172(std.OpaqueHandle33* b)
	{
		return (graphics.GraphicsHandle17*)b;
	}

	internal unsafe static std.OpaqueHandle34* AttachGraphicsHandle18(std.OpaqueHandle34* b, graphics.GraphicsHandle18* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle18* CastToGraphicsHandle182(std.OpaqueHandle34* b)
	{
		return (graphics.GraphicsHandle18*)b;
	}

	internal unsafe static std.OpaqueHandle35* AttachGraphicsHandle19(std.OpaqueHandle35* b, graphics.GraphicsHandle19* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle19* CastToGraphicsHandle192(std.OpaqueHandle35* b)
	{
		return (graphics.GraphicsHandle19*)b;
	}

	internal unsafe static std.OpaqueHandle36* AttachGraphicsHandle20(std.OpaqueHandle36* b, graphics.GraphicsHandle20* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle20* CastToGraphicsHandle202(std.OpaqueHandle36* b)
	{
		return (graphics.GraphicsHandle20*)b;
	}

	internal unsafe static std.OpaqueHandle37* AttachGraphicsHandle21(std.OpaqueHandle37* b, graphics.GraphicsHandle21* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle21* CastToGraphicsHandle212(std.OpaqueHandle37* b)
	{
		return (graphics.GraphicsHandle21*)b;
	}

	internal unsafe static std.OpaqueHandle38* AttachGraphicsHandle22(std.OpaqueHandle38* b, graphics.GraphicsHandle22* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle22* CastToGraphicsHandle222(std.OpaqueHandle38* b)
	{
		return (graphics.GraphicsHandle22*)b;
	}

	internal unsafe static std.OpaqueHandle39* AttachGraphicsHandle23(std.OpaqueHandle39* b, graphics.GraphicsHandle23* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle23* CastToGraphicsHandle232(std.OpaqueHandle39* b)
	{
		return (graphics.GraphicsHandle23*)b;
	}

	internal unsafe static std.OpaqueHandle40* AttachGraphicsHandle24(std.OpaqueHandle40* b, graphics.GraphicsHandle24* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle24* CastToGraphicsHandle242(std.OpaqueHandle40* b)
	{
		return (graphics.GraphicsHandle24*)b;
	}

	internal unsafe static std.OpaqueHandle41* AttachGraphicsHandle25(std.OpaqueHandle41* b, graphics.GraphicsHandle25* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle25* CastToGraphicsHandle252(std.OpaqueHandle41* b)
	{
		return (graphics.GraphicsHandle25*)b;
	}

	internal unsafe static std.OpaqueHandle42* AttachGraphicsHandle26(std.OpaqueHandle42* b, graphics.GraphicsHandle26* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle26* CastToGraphicsHandle262(std.OpaqueHandle42* b)
	{
		return (graphics.GraphicsHandle26*)b;
	}

	internal unsafe static std.OpaqueHandle43* AttachGraphicsHandle27(std.OpaqueHandle43* b, graphics.GraphicsHandle27* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle27* CastToGraphicsHandle272(std.OpaqueHandle43* b)
	{
		return (graphics.GraphicsHandle27*)b;
	}

	internal unsafe static std.OpaqueHandle44* AttachGraphicsHandle28(std.OpaqueHandle44* b, graphics.GraphicsHandle28* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle28* CastToGraphicsHandle282(std.OpaqueHandle44* b)
	{
		return (graphics.GraphicsHandle28*)b;
	}

	internal unsafe static std.OpaqueHandle45* AttachGraphicsHandle29(std.OpaqueHandle45* b, graphics.GraphicsHandle29* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle29* CastToGraphicsHandle292(std.OpaqueHandle45* b)
	{
		return (graphics.GraphicsHandle29*)b;
	}

	internal unsafe static std.OpaqueHandle46* AttachGraphicsHandle30(std.OpaqueHandle46* b, graphics.GraphicsHandle30* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle30* CastToGraphicsHandle302(std.OpaqueHandle46* b)
	{
		return (graphics.GraphicsHandle30*)b;
	}

	internal unsafe static std.OpaqueHandle47* AttachGraphicsHandle31(std.OpaqueHandle47* b, graphics.GraphicsHandle31* _Val)
	{
		return b;
	}

	internal unsafe static graphics.GraphicsHandle31* CastToGraphicsHandle312(std.OpaqueHandle47* b)
	{
		return (graphics.GraphicsHandle31*)b;
	}

	/// <summary>
	/// Returns true for any arguments, including a null A_0. MarshalAs(UnmanagedType.U1) makes the
	/// result cross a native boundary as a single byte instead of the default four-byte BOOL.
	/// CheckGraphicsHandle02 through 31 repeat this.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle01(graphics.GraphicsHandle01* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle02(graphics.GraphicsHandle02* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle03(graphics.GraphicsHandle03* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle04(graphics.GraphicsHandle04* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle05(graphics.GraphicsHandle05* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle06(graphics.GraphicsHandle06* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle07(graphics.GraphicsHandle07* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle08(graphics.GraphicsHandle08* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle09(graphics.GraphicsHandle09* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle10(graphics.GraphicsHandle10* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle11(graphics.GraphicsHandle11* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle12(graphics.GraphicsHandle12* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle13(graphics.GraphicsHandle13* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle14(graphics.GraphicsHandle14* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle15(graphics.GraphicsHandle15* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle16(graphics.GraphicsHandle16* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle17(graphics.GraphicsHandle17* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle18(graphics.GraphicsHandle18* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle19(graphics.GraphicsHandle19* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle20(graphics.GraphicsHandle20* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle21(graphics.GraphicsHandle21* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle22(graphics.GraphicsHandle22* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle23(graphics.GraphicsHandle23* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle24(graphics.GraphicsHandle24* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle25(graphics.GraphicsHandle25* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle26(graphics.GraphicsHandle26* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle27(graphics.GraphicsHandle27* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle28(graphics.GraphicsHandle28* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle29(graphics.GraphicsHandle29* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle30(graphics.GraphicsHandle30* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGraphicsHandle31(graphics.GraphicsHandle31* A_0, std.CallbackToken A_1)
	{
		return true;
	}

	/// <summary>
	/// Second run of identity functions; each returns its handle pointer untouched.
	/// </summary>
	internal unsafe static std.OpaqueHandle48* PassHandle48(std.OpaqueHandle48* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle49* PassHandle49(std.OpaqueHandle49* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle50* PassHandle50(std.OpaqueHandle50* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle51* PassHandle51(std.OpaqueHandle51* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle52* PassHandle52(std.OpaqueHandle52* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle53* PassHandle53(std.OpaqueHandle53* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle54* PassHandle54(std.OpaqueHandle54* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle55* PassHandle55(std.OpaqueHandle55* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Typed on CurveParamsBhy instead of an OpaqueHandle type, but otherwise identical: the
	/// argument is returned as is.
	/// </summary>
	internal unsafe static std.CurveParamsBhy* PassHandle56(std.CurveParamsBhy* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle57* PassHandle57(std.OpaqueHandle57* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle58* PassHandle58(std.OpaqueHandle58* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle59* PassHandle59(std.OpaqueHandle59* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle60* PassHandle60(std.OpaqueHandle60* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle61* PassHandle61(std.OpaqueHandle61* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle62* PassHandle62(std.OpaqueHandle62* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Identity functions over the same OpaqueHandle01 to 16 types that PassHandle01 to 16 take.
	/// The bodies match, so calling either set gives the same result.
	/// </summary>
	internal unsafe static std.OpaqueHandle01* ForwardHandle01(std.OpaqueHandle01* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle02* ForwardHandle02(std.OpaqueHandle02* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle03* ForwardHandle03(std.OpaqueHandle03* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle04* ForwardHandle04(std.OpaqueHandle04* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle05* ForwardHandle05(std.OpaqueHandle05* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle06* ForwardHandle06(std.OpaqueHandle06* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle07* ForwardHandle07(std.OpaqueHandle07* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle08* ForwardHandle08(std.OpaqueHandle08* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle09* ForwardHandle09(std.OpaqueHandle09* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle10* ForwardHandle10(std.OpaqueHandle10* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle11* ForwardHandle11(std.OpaqueHandle11* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle12* ForwardHandle12(std.OpaqueHandle12* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle13* ForwardHandle13(std.OpaqueHandle13* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle14* ForwardHandle14(std.OpaqueHandle14* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle15* ForwardHandle15(std.OpaqueHandle15* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.OpaqueHandle16* ForwardHandle16(std.OpaqueHandle16* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Zeroes the first two 32-bit words at b, eight bytes in all, and returns b. b must point to
	/// at least eight writable bytes, and a null b fails on the first write.
	/// </summary>
	internal unsafe static std._Iterator_base12* InitializeIteratorHandle(std._Iterator_base12* b)
	{
		std._Iterator_base12* result = b;
		*(int*)b = 0;
		*((int*)b + 1) = 0;
		return result;
	}

	/// <summary>
	/// The body is empty, so this frees nothing and leaves the two words zeroed by
	/// InitializeIteratorHandle as they are.
	/// </summary>
	internal unsafe static void ReleaseIteratorHandle(std._Iterator_base12* b)
	{
	}

	/// <summary>
	/// Straight-line interpolation: the result moves from b at t = 0 to b + c at t = d. Example
	/// with b = 10, c = 20, d = 4, t = 1: 1 * 20 / 4 + 10 = 15. A d of 0 gives an infinity, or NaN
	/// when t is also 0, because the division is done in double.
	/// </summary>
	internal unsafe static float EaseLinear(graphics.EasingHandle01* h, float t, float b, float c, float d)
	{
		return (float)((double)t * c / d + b);
	}

	internal unsafe static float EaseInQuad(graphics.EasingHandle02* h, float t, float b, float c, float d)
	{
		// Normalizes t to its fraction of d, then returns c * t squared + b. For t = 1, d = 2, b =
		// 0, c = 10, t becomes 0.5 and the result is 2.5.
		t = (float)((double)t / d);
		return (float)((double)t * c * t + b);
	}

	internal unsafe static float EaseOutQuad(graphics.EasingHandle03* h, float t, float b, float c, float d)
	{
		t = (float)((double)t / d);
		// With normalized t, -c * t * (t - 2) + b rises quickly and levels off at b + c when t =
		// 1. For t = 1, d = 2, c = 10, b = 0: 0 - 0.5 * 10 * (0.5 - 2) = 7.5.
		return (float)(b - (double)t * c * (t - 2.0));
	}

	internal unsafe static float EaseInOutQuad(graphics.EasingHandle04* h, float t, float b, float c, float d)
	{
		// Dividing by half of d makes t run from 0 to 2, so the test against 1 splits the span at
		// its midpoint. The first half applies the in-curve scaled to c / 2.
		t = (float)(t / (d * 0.5));
		if (t < 1f)
		{
			return (float)(c * 0.5 * t * t + b);
		}
		// The second half shifts t back into 0..1 and applies the out-curve over the upper c / 2.
		// For t = 3, d = 4, c = 10, b = 0: t scales to 1.5, drops to 0.5, and -((0.5 - 2) * 0.5 -
		// 1) * 5 = 8.75, which mirrors 1.25 at t = 1.
		t -= 1f;
		return (float)(b - ((t - 2.0) * t - 1.0) * (c * 0.5));
	}

	internal unsafe static float EaseOutCubic(graphics.EasingHandle05* h, float t, float b, float c, float d)
	{
		// Normalizing and then subtracting 1 makes t run from -1 to 0, so t cubed + 1 goes from 0
		// to 1. For t = 1, d = 2, c = 10, b = 0: t becomes -0.5 and (-0.125 + 1) * 10 = 8.75.
		t = (float)((double)t / d) - 1f;
		return (float)(((double)t * t * t + 1.0) * c + b);
	}

	internal unsafe static float EaseInCubic(graphics.EasingHandle06* h, float t, float b, float c, float d)
	{
		// Returns normalized t cubed times c, plus b. t = 1, d = 2, c = 10 gives 0.125 * 10 =
		// 1.25, the complement of EaseOutCubic's 8.75 for the same inputs.
		t = (float)((double)t / d);
		return (float)((double)t * c * t * t + b);
	}

	internal unsafe static float EaseInOutCubic(graphics.EasingHandle07* h, float t, float b, float c, float d)
	{
		t = (float)(t / (d * 0.5));
		if (t < 1f)
		{
			return (float)(c * 0.5 * t * t * t + b);
		}
		// Unlike EaseInOutQuad, which subtracts 1 here, this subtracts 2, moving t into -1..0 so
		// that (t^3 + 2) * c / 2 climbs from c / 2 to c. For t = 3, d = 4, c = 10: t is 1.5, then
		// -0.5, giving (-0.125 + 2) * 5 = 9.375.
		t -= 2f;
		return (float)(((double)t * t * t + 2.0) * (c * 0.5) + b);
	}

	internal unsafe static float EaseInQuart(graphics.EasingHandle08* h, float t, float b, float c, float d)
	{
		// Fourth power of normalized t: t = 1, d = 2, c = 10 gives 0.0625 * 10 = 0.625.
		t = (float)((double)t / d);
		return (float)((double)t * c * t * t * t + b);
	}

	internal unsafe static float EaseOutQuart(graphics.EasingHandle09* h, float t, float b, float c, float d)
	{
		// Here t runs from -1 to 0, and b - (t^4 - 1) * c rises from b to b + c. t = 1, d = 2, c =
		// 10 gives -(0.0625 - 1) * 10 = 9.375.
		t = (float)((double)t / d) - 1f;
		return (float)(b - ((double)t * t * t * t - 1.0) * c);
	}

	internal unsafe static float EaseInOutQuart(graphics.EasingHandle10* h, float t, float b, float c, float d)
	{
		t = (float)(t / (d * 0.5));
		if (t < 1f)
		{
			return (float)(c * 0.5 * t * t * t * t + b);
		}
		// In the second half t is shifted into -1..0 and the result is b - (t^4 - 2) * c / 2. That
		// is c / 2 above b at the midpoint and c above b at t = d. t = 3, d = 4, c = 10 gives
		// 9.6875.
		t -= 2f;
		return (float)(b - ((double)t * t * t * t - 2.0) * (c * 0.5));
	}

	internal unsafe static float EaseInQuint(graphics.EasingHandle11* h, float t, float b, float c, float d)
	{
		// Fifth power of normalized t: t = 1, d = 2, c = 10 gives 0.3125.
		t = (float)((double)t / d);
		return (float)((double)t * c * t * t * t * t + b);
	}

	internal unsafe static float EaseOutQuint(graphics.EasingHandle12* h, float t, float b, float c, float d)
	{
		t = (float)((double)t / d) - 1f;
		// For t = 1, d = 2, c = 10, b = 0: t becomes -0.5 and (-0.03125 + 1) * 10 = 9.6875.
		return (float)(((double)t * t * t * t * t + 1.0) * c + b);
	}

	internal unsafe static float EaseInOutQuint(graphics.EasingHandle13* h, float t, float b, float c, float d)
	{
		t = (float)(t / (d * 0.5));
		if (t < 1f)
		{
			return (float)(c * 0.5 * t * t * t * t * t + b);
		}
		// For t = 3, d = 4, c = 10: t goes to 1.5, then -0.5, and (-0.03125 + 2) * 5 = 9.84375.
		t -= 2f;
		return (float)(((double)t * t * t * t * t + 2.0) * (c * 0.5) + b);
	}

	internal unsafe static float EaseInSine(graphics.EasingHandle14* h, float t, float b, float c, float d)
	{
		// All three sine curves scale t / d by a factor built from exz. Each returns exactly b at
		// t = 0, since cos(0) is 1 and sin(0) is 0. Each Math result is narrowed to float before
		// it is multiplied by c.
		return (float)(c - (float)Math.Cos((double)t / d * (exz * 0.5)) * (double)c + b);
	}

	internal unsafe static float EaseOutSine(graphics.EasingHandle15* h, float t, float b, float c, float d)
	{
		return (float)((float)Math.Sin((double)t / d * (exz * 0.5)) * (double)c + b);
	}

	internal unsafe static float EaseInOutSine(graphics.EasingHandle16* h, float t, float b, float c, float d)
	{
		// Uses t * exz / d without the 0.5 factor the other two sine curves apply. The result is b
		// - (cos(...) - 1) * c / 2, which is b at t = 0.
		return (float)(b - (float)(Math.Cos(t * exz / d) - 1.0) * (c * 0.5));
	}

	internal unsafe static float EaseInExpo(graphics.EasingHandle17* h, float t, float b, float c, float d)
	{
		// Computes 2^(10 * (t / d - 1)) scaled by c. This is exactly b + c at t = d and b + c /
		// 1024 at t = 0, because 2^-10 is not zero. With c = 1024 and b = 0, t = 0 returns 1 and t
		// = d returns 1024.
		return (float)((float)Math.Pow(2.0, (float)(((double)t / d - 1.0) * 10.0)) * (double)c + b);
	}

	internal unsafe static float EaseOutExpo(graphics.EasingHandle18* h, float t, float b, float c, float d)
	{
		// Uses 1 - 2^(-10 t / d), which gives exactly b at t = 0 and b + c * 1023 / 1024 at t = d.
		return (float)((float)(1.0 - Math.Pow(2.0, (float)(t * -10.0 / d))) * (double)c + b);
	}

	internal unsafe static float EaseInOutExpo(graphics.EasingHandle19* h, float t, float b, float c, float d)
	{
		// t is scaled to 0..2, so at t = 0 the first branch gives b + c / 2048.
		t = (float)(t / (d * 0.5));
		if (t < 1f)
		{
			return (float)((float)Math.Pow(2.0, (float)((t - 1.0) * 10.0)) * (c * 0.5) + b);
		}
		// At the midpoint t is exactly 1, so it takes this branch and drops to 0, and (2 - 2^0) *
		// c / 2 = c / 2. That matches the first branch's value just below 1. At t = d the result
		// is b + (2 - 2^-10) * c / 2.
		t -= 1f;
		return (float)((float)(2.0 - Math.Pow(2.0, t * -10f)) * (c * 0.5) + b);
	}

	internal unsafe static float EaseInCirc(graphics.EasingHandle20* h, float t, float b, float c, float d)
	{
		t = (float)((double)t / d);
		// Returns b - (sqrt(1 - t^2) - 1) * c: b at t = 0 and b + c at t = d. When t exceeds d, 1
		// - t^2 goes negative, Math.Sqrt returns NaN, and the NaN carries through to the result.
		return (float)(b - ((float)Math.Sqrt((float)(1.0 - (double)t * t)) - 1.0) * c);
	}

	internal unsafe static float EaseOutCirc(graphics.EasingHandle21* h, float t, float b, float c, float d)
	{
		// t runs from -1 to 0, so sqrt(1 - t^2) goes from 0 to 1, giving b at t = 0 and b + c at t
		// = d. A t outside 0..d gives NaN in the same way.
		t = (float)((double)t / d) - 1f;
		return (float)((float)Math.Sqrt((float)(1.0 - (double)t * t)) * (double)c + b);
	}

	internal unsafe static float EaseInOutCirc(graphics.EasingHandle22* h, float t, float b, float c, float d)
	{
		t = (float)(t / (d * 0.5));
		if (t < 1f)
		{
			return (float)(b - ((float)Math.Sqrt((float)(1.0 - (double)t * t)) - 1.0) * (c * 0.5));
		}
		// At the midpoint t = 1 lands here and becomes -1, and sqrt(0) + 1 gives b + c / 2. The
		// first half also reaches c / 2 as t approaches 1.
		t -= 2f;
		return (float)(((float)Math.Sqrt((float)(1.0 - (double)t * t)) + 1.0) * (c * 0.5) + b);
	}

	internal unsafe static float EaseInElastic(graphics.EasingHandle23* h, float t, float b, float c, float d)
	{
		// Exact float comparisons short-circuit the endpoints: t == 0 returns b, and a normalized
		// t of exactly 1 returns b + c. Values only near those bounds fall through to the
		// oscillation formula.
		if (t == 0f)
		{
			return b;
		}
		t = (float)((double)t / d);
		if (t == 1f)
		{
			return (float)((double)b + (double)c);
		}
		// num divides the sine argument, and num2, a quarter of num, is subtracted from t * d
		// inside it. With d = 1, num = 0.3 and num2 = 0.075.
		float num = d * 0.3f;
		float num2 = num * 0.25f;
		// Shifting t into -1..0 makes 2^(10t) grow from 2^-10 to 1, so the swing around b builds
		// toward magnitude c near the end. The product is subtracted from b.
		t -= 1f;
		return (float)((double)b - (float)(Math.Sin(((double)t * d - num2) * (exz * 2.0) / num) * (float)(Math.Pow(2.0, t * 10f) * c)));
	}

	internal unsafe static float EaseOutElastic(graphics.EasingHandle24* h, float t, float b, float c, float d)
	{
		if (t == 0f)
		{
			return b;
		}
		t = (float)((double)t / d);
		if (t == 1f)
		{
			return (float)((double)b + (double)c);
		}
		float num = d * 0.3f;
		float num2 = num * 0.25f;
		// t is not shifted here. The amplitude 2^(-10t) * c decays from c toward c / 1024, and the
		// oscillation is added on top of b + c, so the value settles around b + c.
		return (float)(Math.Sin(((double)t * d - num2) * (exz * 2.0) / num) * (Math.Pow(2.0, t * -10f) * c) + c + b);
	}

	internal unsafe static float EaseInOutElastic(graphics.EasingHandle25* h, float t, float b, float c, float d)
	{
		if (t == 0f)
		{
			return b;
		}
		t = (float)(t / (d * 0.5));
		// After scaling to 0..2, the end test is t == 2, meaning exactly t = d, and it returns b +
		// c.
		if (t == 2f)
		{
			return (float)((double)b + (double)c);
		}
		// The factor here is 0.45 of d rather than 0.3. With d = 2, num is about 0.9 and num2
		// about 0.225.
		float num = (float)(d * 0.45000001788139343);
		float num2 = num * 0.25f;
		if (t < 1f)
		{
			// In the first half t moves into -1..0, so 2^(10t) grows toward 1. The term is halved,
			// which limits the swing to about c / 2 around b.
			t -= 1f;
			return (float)(b - Math.Sin(((double)t * d - num2) * (exz * 2.0) / num) * (float)(Math.Pow(2.0, t * 10f) * c) * 0.5);
		}
		// In the second half t moves into 0..1, and the decaying 2^(-10t) amplitude, also halved,
		// oscillates around b + c.
		t -= 1f;
		return (float)(Math.Sin(((double)t * d - num2) * (exz * 2.0) / num) * (float)(Math.Pow(2.0, t * -10f) * c) * 0.5 + c + b);
	}

	internal unsafe static float EaseOutBounce(graphics.EasingHandle26* h, float t, float b, float c, float d)
	{
		// Four parabolic segments are chosen by the normalized t. Each is 7.5625 * (t - offset)^2
		// plus a base, and the bases 0, 0.75, 0.9375 and 0.984375 approach 1. At t = 0 the first
		// segment gives b.
		t = (float)((double)t / d);
		if (t < 0.36363637f)
		{
			return (float)(t * 7.5625 * t * c + b);
		}
		if (t < 0.72727275f)
		{
			t -= 0.54545456f;
			return (float)((t * 7.5625 * t + 0.75) * c + b);
		}
		if (t < 0.9090909090909091)
		{
			t = (float)(t - 0.8181818127632141);
			return (float)((t * 7.5625 * t + 0.9375) * c + b);
		}
		// Final segment: at t = d, t = 1 shifts to about 0.04545, and 7.5625 * 0.04545^2 is about
		// 0.015625. Adding 0.984375 gives 1, so the result is b + c.
		t = (float)(t - 0.9545454382896423);
		return (float)((t * 7.5625 * t + 0.984375) * c + b);
	}

	internal unsafe static float EaseOutBack(graphics.EasingHandle27* h, float t, float b, float c, float d)
	{
		// t is normalized and shifted to -1..0. At t = 0 the shifted value is -1, and (-2.70158 +
		// 1.70158) * 1 + 1 = 0 gives b. At t = d it gives b + c. At t = d / 2 the factor is about
		// 1.0877, so the value passes b + c before coming back.
		t = (float)((double)t / d - 1.0);
		return (float)(((t * 2.701580047607422 + 1.7015800476074219) * ((double)t * t) + 1.0) * c + b);
	}

	internal unsafe static float EaseInBack(graphics.EasingHandle28* h, float t, float b, float c, float d)
	{
		t = (float)((double)t / d);
		// Computes normalized t^2 * (2.70158 t - 1.70158). At t = d / 2 this is 0.25 * -0.35079,
		// about -0.0877, so the value dips below b before rising to b + c at t = d.
		return (float)((double)t * c * t * (t * 2.701580047607422 - 1.7015800476074219) + b);
	}

	internal unsafe static float EaseInOutBack(graphics.EasingHandle29* h, float t, float b, float c, float d)
	{
		t = (float)(t / (d * 0.5));
		if (t < 1f)
		{
			// In the first half on the 0..2 scale, (3.5949 t - 2.5949) t^2 * c / 2 is b at t = 0
			// and c / 2 above b at the midpoint. At t = 0.5 the factor is about -0.2, so it dips
			// below b early on.
			return (float)((t * 3.594909429550171 - 2.594909429550171) * ((double)t * t) * (c * 0.5) + b);
		}
		// In the second half t moves into -1..0. At t = -1 the factor (-3.5949 + 2.5949) * 1 + 2 =
		// 1 matches the midpoint's c / 2, and at t = 0 it is 2, giving b + c.
		t -= 2f;
		return (float)(((t * 3.594909429550171 + 2.594909429550171) * ((double)t * t) + 2.0) * (c * 0.5) + b);
	}

	/// <summary>
	/// Moves the 32-bit pointer slot from _Right into b: the value is read, _Right is zeroed, then
	/// b receives it. Ownership passes to b, and a later release of _Right frees nothing. Reading
	/// before zeroing keeps the value even when b and _Right are the same holder. Whatever b held
	/// before is overwritten without being released, so b should be empty when this is called.
	/// </summary>
	internal unsafe static std.SmartPointerHolder* MoveSmartPointerHolder(std.SmartPointerHolder* b, std.SmartPointerHolder* _Right)
	{
		graphics.RenderIntf_t.SmartState_t* ptr = (graphics.RenderIntf_t.SmartState_t*)(*(int*)_Right);
		*(int*)_Right = 0;
		*(int*)b = (int)ptr;
		return b;
	}

	internal unsafe static void ReleaseSmartPointerHolder(std.SmartPointerHolder* b)
	{
		// The slot is read as a 32-bit value, and zero means empty, so nothing is freed. A nonzero
		// pointer gets nrk and then delete, in that order. The slot is not cleared afterwards, so
		// each holder should be released only once.
		uint num = (uint)(*(int*)b);
		if (num != 0u)
		{
			graphics.RenderIntf_t.SmartState_t* ptr = (graphics.RenderIntf_t.SmartState_t*)num;
			nrk(ptr);
			delete(ptr);
		}
	}

	/// <summary>
	/// Hands the stored pointer to the caller and zeroes the slot, so a later
	/// ReleaseSmartPointerHolder on this holder frees nothing. The caller now owns the result,
	/// which is null if the holder was empty.
	/// </summary>
	internal unsafe static graphics.RenderIntf_t.SmartState_t* DetachSmartState(std.SmartPointerHolder* b)
	{
		int num = *(int*)b;
		*(int*)b = 0;
		return (graphics.RenderIntf_t.SmartState_t*)num;
	}

	/// <summary>
	/// Frees _Ptr the same way ReleaseSmartPointerHolder does, nrk then delete, and does nothing
	/// for null.
	/// </summary>
	internal unsafe static void DeleteSmartState(std.SmartPointerDeleter* b, graphics.RenderIntf_t.SmartState_t* _Ptr)
	{
		if (_Ptr != null)
		{
			nrk(_Ptr);
			delete(_Ptr);
		}
	}

	/// <summary>
	/// Writes _Ptr into the first 32-bit slot at b and returns b.
	/// </summary>
	internal unsafe static std.SmartPointerPair* InitializeSmartPointerPair(std.SmartPointerPair* b, graphics.RenderIntf_t.SmartState_t* _Ptr, std.SmartPointerDeleter _Dt)
	{
		*(int*)b = (int)_Ptr;
		return b;
	}

	/// <summary>
	/// Returns the pair's own address retyped as a deleter pointer, with no offset added.
	/// </summary>
	internal unsafe static std.SmartPointerDeleter* CastPairToDeleter(std.SmartPointerPair* b)
	{
		return (std.SmartPointerDeleter*)b;
	}

	/// <summary>
	/// Always runs nrk on b, then deletes b only when bit 0 of A_0 is set: A_0 = 1 or 3 deletes,
	/// while 0 or 2 does not. b is returned either way, so after a delete the returned pointer must
	/// not be dereferenced.
	/// </summary>
	internal unsafe static void* ReleaseSmartState(graphics.RenderIntf_t.SmartState_t* b, uint A_0)
	{
		nrk(b);
		if ((A_0 & 1U) != 0u)
		{
			delete(b);
		}
		return b;
	}

	internal unsafe static std.SmartPointerDeleter* ReturnSmartPointerDeleter(std.SmartPointerDeleter* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// ReturnEasingHandle01 through 22 each return their argument unchanged; null comes back as
	/// null.
	/// </summary>
	internal unsafe static graphics.EasingHandle01* ReturnEasingHandle01(graphics.EasingHandle01* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle02* ReturnEasingHandle02(graphics.EasingHandle02* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle03* ReturnEasingHandle03(graphics.EasingHandle03* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle04* ReturnEasingHandle04(graphics.EasingHandle04* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle05* ReturnEasingHandle05(graphics.EasingHandle05* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle06* ReturnEasingHandle06(graphics.EasingHandle06* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle07* ReturnEasingHandle07(graphics.EasingHandle07* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle08* ReturnEasingHandle08(graphics.EasingHandle08* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle09* ReturnEasingHandle09(graphics.EasingHandle09* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle10* ReturnEasingHandle10(graphics.EasingHandle10* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle11* ReturnEasingHandle11(graphics.EasingHandle11* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle12* ReturnEasingHandle12(graphics.EasingHandle12* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle13* ReturnEasingHandle13(graphics.EasingHandle13* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle14* ReturnEasingHandle14(graphics.EasingHandle14* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle15* ReturnEasingHandle15(graphics.EasingHandle15* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle16* ReturnEasingHandle16(graphics.EasingHandle16* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle17* ReturnEasingHandle17(graphics.EasingHandle17* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle18* ReturnEasingHandle18(graphics.EasingHandle18* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle19* ReturnEasingHandle19(graphics.EasingHandle19* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle20* ReturnEasingHandle20(graphics.EasingHandle20* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle21* ReturnEasingHandle21(graphics.EasingHandle21* _Arg)
	{
		return _Arg;
	}

	internal unsafe static graphics.EasingHandle22* ReturnEasingHandle22(graphics.EasingHandle22* _Arg)
	{
		return _Arg;
	}
}
