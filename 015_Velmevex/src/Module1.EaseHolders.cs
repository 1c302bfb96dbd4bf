/*
 * Evaluates a family of easing curves through raw pointers and manages per-kind storage of 8 bytes
 * per element. Each curve kind comes as a set of methods. An Ease or EaseVia method reads four
 * float pointers and returns a float. A Get...Data method returns the address 4 bytes into the
 * object, the same offset the EaseVia methods use to reach an embedded handle. Return...Holder
 * methods hand back their first argument, Allocate methods request _Count * 8 bytes from @new, and
 * eighteen of the kinds also have a Release method that hands the pointer to delete. For a nonzero
 * *p, the closed-form curves take progress as *c / *p, scale it by *h, add *d, and so return *d
 * (or a value within rounding of it) when *c is 0.
 */
using System;
using System.Runtime.CompilerServices;
using graphics;
using std;

internal partial class Module1
{
    /// <summary>
    /// Returns _Arg unchanged: no offset is applied and nothing is read through the pointer, so a
    /// null argument comes back as null.
    /// </summary>
    internal unsafe static EasingHandle23* PassCurveHandle23(EasingHandle23* _Arg)
    {
        return _Arg;
    }

    internal unsafe static EasingHandle24* PassCurveHandle24(EasingHandle24* _Arg)
    {
        return _Arg;
    }

    internal unsafe static EasingHandle25* PassCurveHandle25(EasingHandle25* _Arg)
    {
        return _Arg;
    }

    internal unsafe static EasingHandle26* PassCurveHandle26(EasingHandle26* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same identity pass-through, here for the NativeCurveHandle27 pointer type that
    /// EaseViaCurve27 builds from b + 4.
    /// </summary>
    internal unsafe static NativeCurveHandle27* PassCurveHandle27(NativeCurveHandle27* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeCurveHandle28* PassCurveHandle28(NativeCurveHandle28* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on EasingHandle27 pointers. In PassCurveHandle29 to PassCurveHandle31 the type
    /// number runs two behind the method number, so pick the method by its parameter type.
    /// </summary>
    internal unsafe static EasingHandle27* PassCurveHandle29(EasingHandle27* _Arg)
    {
        return _Arg;
    }

    internal unsafe static EasingHandle28* PassCurveHandle30(EasingHandle28* _Arg)
    {
        return _Arg;
    }

    internal unsafe static EasingHandle29* PassCurveHandle31(EasingHandle29* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Straight-line interpolation: *c times *h, formed in double, divided by *p, plus *d. Example:
    /// *c = 2, *p = 4, *h = 10, *d = 5 gives 2 * 10 / 4 + 5 = 10. b is not read. A *p of 0 produces
    /// an infinity, or NaN when *c * *h is also 0, rather than an exception, because this is
    /// floating-point division.
    /// </summary>
    internal unsafe static float EaseLinear(LinearEase2* b, float* c, float* d, float* h, float* p)
    {
        return (float)((double)(*c) * (double)(*h) / *p + *d);
    }

    /// <summary>
    /// Returns b + 4 without reading memory. The same 4-byte offset appears in every Get...Data and
    /// EaseVia method in this class, so a change to the object layout means changing all of them
    /// together.
    /// </summary>
    internal unsafe static void* GetLinearEaseData(LinearEase2* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    /// <summary>
    /// Identity: returns b as given, and no field of the holder is read.
    /// </summary>
    internal unsafe static LinearEaseHolder* ReturnLinearEaseHolder(LinearEaseHolder* b)
    {
        return b;
    }

    internal unsafe static LinearEase2* AllocateLinearEase(LinearEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            // 536870911 is the largest count for which _Count << 3 still fits in a uint (536870911
            // * 8 = 4294967288); one more would wrap the shift to 0. Both an oversized count and a
            // null from @new call ReportAllocationFailure, then return null.
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (LinearEase2*)result;
    }

    /// <summary>
    /// Quadratic ease-in. The progress *c / *p is rounded to float first, then squared, scaled by
    /// *h and offset by *d in double. Example: *c = 1, *p = 2, *h = 8, *d = 0 gives 0.5 * 0.5 * 8 =
    /// 2, a quarter of the change at half the time.
    /// </summary>
    internal unsafe static float EaseQuadraticIn(QuadraticInEase2* b, float* c, float* d, float* h, float* p)
    {
        float num = *c;
        num /= *p;
        return (float)((double)(*h) * (double)num * num + *d);
    }

    internal unsafe static void* GetQuadraticInEaseData(QuadraticInEase2* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static QuadraticInEaseHolder* ReturnQuadraticInEaseHolder(QuadraticInEaseHolder* b)
    {
        return b;
    }

    internal unsafe static QuadraticInEase2* AllocateQuadraticInEase(QuadraticInEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (QuadraticInEase2*)result;
    }

    /// <summary>
    /// Quadratic ease-out, written as *d - *h * x * (x - 2) with x = *c / *p. Example: x = 0.5
    /// gives *d - *h * 0.5 * (-1.5) = *d + 0.75 * *h, and x = 1 gives *d + *h, so the value moves
    /// fast early and flattens toward the end.
    /// </summary>
    internal unsafe static float EaseQuadraticOut(QuadraticOutEase2* b, float* c, float* d, float* h, float* p)
    {
        float num = *c;
        num /= *p;
        // The subtraction order matters: x * (x - 2) is negative for x between 0 and 2, so
        // subtracting it adds a positive share of *h to *d.
        return (float)((double)(*d) - (double)(*h) * (double)num * ((double)num - 2.0));
    }

    internal unsafe static void* GetQuadraticOutEaseData(QuadraticOutEase2* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static QuadraticOutEaseHolder* ReturnQuadraticOutEaseHolder(QuadraticOutEaseHolder* b)
    {
        return b;
    }

    /// <summary>
    /// A zero count returns null silently, while a count of 536870912 or more is refused before the
    /// shift and reported.
    /// </summary>
    internal unsafe static QuadraticOutEase2* AllocateQuadraticOutEase(QuadraticOutEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (QuadraticOutEase2*)result;
    }

    /// <summary>
    /// Forwards to EaseInOutQuad with the handle embedded 4 bytes into b and the values behind the
    /// four pointers. All four pointers are read here, before the call, so each must be valid even
    /// if the callee ignores a value.
    /// </summary>
    internal unsafe static float EaseViaCurve04(Curve04Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseInOutQuad((EasingHandle04*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve04EaseData(Curve04Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve04EaseHolder* ReturnCurve04EaseHolder(Curve04EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve04Ease* AllocateCurve04Ease(Curve04EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve04Ease*)result;
    }

    /// <summary>
    /// Cubic ease-out: x = *c / *p - 1, then (x^3 + 1) * *h + *d. At *c = 0, x = -1 and the result
    /// is *d. At *c = *p, x = 0 and the result is *d + *h. Halfway, x = -0.5, so the factor is
    /// -0.125 + 1 = 0.875 of *h.
    /// </summary>
    internal unsafe static float EaseCubicOut(CubicOutEase2* b, float* c, float* d, float* h, float* p)
    {
        float num = *c;
        num /= *p;
        num -= 1f;
        // num2 keeps the shifted progress in double, so the cube is built from two double factors
        // and one float factor before *h is applied.
        double num2 = num;
        return (float)((num2 * num2 * (double)num + 1.0) * (double)(*h) + (double)(*d));
    }

    internal unsafe static void* GetCubicOutEaseData(CubicOutEase2* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static CubicOutEaseHolder* ReturnCubicOutEaseHolder(CubicOutEaseHolder* b)
    {
        return b;
    }

    /// <summary>
    /// Each element is 8 bytes, so the element count, not a byte count, is what callers pass as
    /// _Count.
    /// </summary>
    internal unsafe static CubicOutEase2* AllocateCubicOutEase(CubicOutEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (CubicOutEase2*)result;
    }

    /// <summary>
    /// Cubic ease-in, *h * x^3 + *d with x = *c / *p. Halfway yields 0.125 of *h, and the change is
    /// concentrated near the end.
    /// </summary>
    internal unsafe static float EaseCubicIn(CubicInEase2* b, float* c, float* d, float* h, float* p)
    {
        float num = *c;
        num /= *p;
        return (float)((double)(*h) * (double)num * num * num + *d);
    }

    internal unsafe static void* GetCubicInEaseData(CubicInEase2* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static CubicInEaseHolder* ReturnCubicInEaseHolder(CubicInEaseHolder* b)
    {
        return b;
    }

    /// <summary>
    /// Null is returned both for _Count = 0 and after ReportAllocationFailure, so callers that need
    /// to tell these apart must check _Count themselves.
    /// </summary>
    internal unsafe static CubicInEase2* AllocateCubicInEase(CubicInEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (CubicInEase2*)result;
    }

    /// <summary>
    /// Delegates to EaseInOutCubic with the embedded handle at b + 4. b itself is never
    /// dereferenced in this method; only the address arithmetic touches it.
    /// </summary>
    internal unsafe static float EaseViaCurve07(Curve07Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseInOutCubic((EasingHandle07*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve07EaseData(Curve07Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve07EaseHolder* ReturnCurve07EaseHolder(Curve07EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve07Ease* AllocateCurve07Ease(Curve07EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve07Ease*)result;
    }

    /// <summary>
    /// Quartic ease-in: x^4 scaled by *h plus *d, with every factor widened to double. x = 0.5
    /// gives 0.0625 of *h. *c is not clamped to *p, so x = 2 gives 16 times *h.
    /// </summary>
    internal unsafe static float EaseQuarticIn(QuarticInEase2* b, float* c, float* d, float* h, float* p)
    {
        float num = *c;
        num /= *p;
        return (float)((double)(*h) * (double)num * (double)num * (double)num * (double)num + (double)(*d));
    }

    internal unsafe static void* GetQuarticInEaseData(QuarticInEase2* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static QuarticInEaseHolder* ReturnQuarticInEaseHolder(QuarticInEaseHolder* b)
    {
        return b;
    }

    internal unsafe static QuarticInEase2* AllocateQuarticInEase(QuarticInEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (QuarticInEase2*)result;
    }

    /// <summary>
    /// Unlike the numbered-curve dispatchers, this one hands ovc the four pointers themselves
    /// rather than the values behind them, together with b + 4 reinterpreted as a CompositeCurveA.
    /// </summary>
    internal unsafe static float EaseViaCompositeA(CompositeAEase* b, float* c, float* d, float* h, float* p)
    {
        return ovc((CompositeCurveA*)((IntPtr)b + 4), c, d, h, p);
    }

    internal unsafe static void* GetCompositeAEaseData(CompositeAEase* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static CompositeAEaseHolder* ReturnCompositeAEaseHolder(CompositeAEaseHolder* b)
    {
        return b;
    }

    internal unsafe static CompositeAEase* AllocateCompositeAEase(CompositeAEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (CompositeAEase*)result;
    }

    /// <summary>
    /// Forwards to EaseInOutQuart with EasingHandle10 found at b + 4 and the four values read from
    /// their pointers.
    /// </summary>
    internal unsafe static float EaseViaCurve10(Curve10Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseInOutQuart((EasingHandle10*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve10EaseData(Curve10Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve10EaseHolder* ReturnCurve10EaseHolder(Curve10EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve10Ease* AllocateCurve10Ease(Curve10EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve10Ease*)result;
    }

    /// <summary>
    /// Quintic ease-in: the fifth power of x = *c / *p scales *h. At x = 0.5 the curve has covered
    /// 1/32 of *h.
    /// </summary>
    internal unsafe static float EaseQuinticIn(QuinticInEase2* b, float* c, float* d, float* h, float* p)
    {
        float num = *c;
        num /= *p;
        return (float)((double)(*h) * (double)num * (double)num * (double)num * (double)num * (double)num + (double)(*d));
    }

    internal unsafe static void* GetQuinticInEaseData(QuinticInEase2* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static QuinticInEaseHolder* ReturnQuinticInEaseHolder(QuinticInEaseHolder* b)
    {
        return b;
    }

    /// <summary>
    /// The 536870911 ceiling here matches every other Allocate method in this class, since all use
    /// the same 8-byte element size.
    /// </summary>
    internal unsafe static QuinticInEase2* AllocateQuinticInEase(QuinticInEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (QuinticInEase2*)result;
    }

    /// <summary>
    /// Forwards to EaseOutQuint with EasingHandle12 at b + 4. The float values are copied at the
    /// call, so the callee cannot write back through *c, *d, *h or *p.
    /// </summary>
    internal unsafe static float EaseViaCurve12(Curve12Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseOutQuint((EasingHandle12*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve12EaseData(Curve12Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve12EaseHolder* ReturnCurve12EaseHolder(Curve12EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve12Ease* AllocateCurve12Ease(Curve12EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve12Ease*)result;
    }

    /// <summary>
    /// Forwards to EaseInOutQuint in the same way, with EasingHandle13 at b + 4.
    /// </summary>
    internal unsafe static float EaseViaCurve13(Curve13Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseInOutQuint((EasingHandle13*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve13EaseData(Curve13Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve13EaseHolder* ReturnCurve13EaseHolder(Curve13EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve13Ease* AllocateCurve13Ease(Curve13EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve13Ease*)result;
    }

    /// <summary>
    /// Computes *h - cos(x * exz * 0.5) * *h + *d with x = *c / *p. At *c = 0 the cosine is 1, so
    /// the result is *d.
    /// </summary>
    internal unsafe static float EaseSineOut(SineOutEase2* b, float* c, float* d, float* h, float* p)
    {
        float num = *c;
        float num2 = *d;
        float num3 = *h;
        float num4 = *p;
        double num5 = num3;
        // The cosine is rounded to float before being multiplied by *h in double, so results can
        // differ slightly from a computation kept entirely in double.
        return (float)(num5 - (float)Math.Cos((double)num / (double)num4 * (exz * 0.5)) * num5 + (double)num2);
    }

    internal unsafe static void* GetSineOutEaseData(SineOutEase2* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static SineOutEaseHolder* ReturnSineOutEaseHolder(SineOutEaseHolder* b)
    {
        return b;
    }

    internal unsafe static SineOutEase2* AllocateSineOutEase(SineOutEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (SineOutEase2*)result;
    }

    /// <summary>
    /// Computes sin(x * exz * 0.5) * *h + *d. At *c = 0 the sine is 0 and the result is *d. Copying
    /// each argument into a local reads each pointer exactly once.
    /// </summary>
    internal unsafe static float EaseSineIn(SineInEase2* b, float* c, float* d, float* h, float* p)
    {
        float num = *c;
        float num2 = *d;
        float num3 = *h;
        float num4 = *p;
        return (float)((double)(float)Math.Sin((double)num / (double)num4 * (exz * 0.5)) * (double)num3 + (double)num2);
    }

    internal unsafe static void* GetSineInEaseData(SineInEase2* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static SineInEaseHolder* ReturnSineInEaseHolder(SineInEaseHolder* b)
    {
        return b;
    }

    internal unsafe static SineInEase2* AllocateSineInEase(SineInEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (SineInEase2*)result;
    }

    /// <summary>
    /// Subtracts (cos(*c * exz / *p) - 1) * (*h / 2) from *d. The angle here is the full *c * exz /
    /// *p, without the halving used by EaseSineOut and EaseSineIn. At *c = 0 the bracket is 0 and
    /// the result is *d.
    /// </summary>
    internal unsafe static float EaseSineInOut(SineInOutEase2* b, float* c, float* d, float* h, float* p)
    {
        float num = *c;
        float num2 = *d;
        float num3 = *h;
        float num4 = *p;
        // The bracket cos(...) - 1 is never positive, so subtracting it times half of *h moves the
        // result from *d in the direction of *h.
        return (float)((double)(num2) - (float)(Math.Cos((double)num * exz / (double)num4) - 1.0) * ((double)num3 * 0.5));
    }

    internal unsafe static void* GetSineInOutEaseData(SineInOutEase2* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static SineInOutEaseHolder* ReturnSineInOutEaseHolder(SineInOutEaseHolder* b)
    {
        return b;
    }

    internal unsafe static SineInOutEase2* AllocateSineInOutEase(SineInOutEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (SineInOutEase2*)result;
    }

    /// <summary>
    /// Passes the four pointers on to owq, together with b + 4 reinterpreted as a CompositeCurveB.
    /// No value is read here, so any dereference happens in owq.
    /// </summary>
    internal unsafe static float EaseViaCompositeB(CompositeBEase* b, float* c, float* d, float* h, float* p)
    {
        return owq((CompositeCurveB*)((IntPtr)b + 4), c, d, h, p);
    }

    internal unsafe static void* GetCompositeBEaseData(CompositeBEase* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static CompositeBEaseHolder* ReturnCompositeBEaseHolder(CompositeBEaseHolder* b)
    {
        return b;
    }

    internal unsafe static CompositeBEase* AllocateCompositeBEase(CompositeBEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (CompositeBEase*)result;
    }

    /// <summary>
    /// Same shape as EaseViaCompositeB, but to owv with a CompositeCurveC at b + 4.
    /// </summary>
    internal unsafe static float EaseViaCompositeC(CompositeCEase* b, float* c, float* d, float* h, float* p)
    {
        return owv((CompositeCurveC*)((IntPtr)b + 4), c, d, h, p);
    }

    internal unsafe static void* GetCompositeCEaseData(CompositeCEase* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static CompositeCEaseHolder* ReturnCompositeCEaseHolder(CompositeCEaseHolder* b)
    {
        return b;
    }

    internal unsafe static CompositeCEase* AllocateCompositeCEase(CompositeCEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (CompositeCEase*)result;
    }

    /// <summary>
    /// Forwards to EaseInOutExpo with EasingHandle19 at b + 4 and the dereferenced time, offset,
    /// change and duration values.
    /// </summary>
    internal unsafe static float EaseViaCurve19(Curve19Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseInOutExpo((EasingHandle19*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve19EaseData(Curve19Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve19EaseHolder* ReturnCurve19EaseHolder(Curve19EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve19Ease* AllocateCurve19Ease(Curve19EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve19Ease*)result;
    }

    /// <summary>
    /// Forwards to EaseInCirc with EasingHandle20 at b + 4.
    /// </summary>
    internal unsafe static float EaseViaCurve20(Curve20Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseInCirc((EasingHandle20*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve20EaseData(Curve20Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve20EaseHolder* ReturnCurve20EaseHolder(Curve20EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve20Ease* AllocateCurve20Ease(Curve20EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve20Ease*)result;
    }

    /// <summary>
    /// Forwards to EaseOutCirc with EasingHandle21 at b + 4.
    /// </summary>
    internal unsafe static float EaseViaCurve21(Curve21Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseOutCirc((EasingHandle21*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve21EaseData(Curve21Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve21EaseHolder* ReturnCurve21EaseHolder(Curve21EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve21Ease* AllocateCurve21Ease(Curve21EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve21Ease*)result;
    }

    /// <summary>
    /// Forwards to EaseInOutCirc with EasingHandle22 at b + 4.
    /// </summary>
    internal unsafe static float EaseViaCurve22(Curve22Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseInOutCirc((EasingHandle22*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve22EaseData(Curve22Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve22EaseHolder* ReturnCurve22EaseHolder(Curve22EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve22Ease* AllocateCurve22Ease(Curve22EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve22Ease*)result;
    }

    /// <summary>
    /// Forwards to EaseInElastic. The EasingHandle23 built here from b + 4 is the same type that
    /// PassCurveHandle23 passes through.
    /// </summary>
    internal unsafe static float EaseViaCurve23(Curve23Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseInElastic((EasingHandle23*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve23EaseData(Curve23Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve23EaseHolder* ReturnCurve23EaseHolder(Curve23EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve23Ease* AllocateCurve23Ease(Curve23EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve23Ease*)result;
    }

    /// <summary>
    /// Forwards to EaseOutElastic with EasingHandle24 at b + 4.
    /// </summary>
    internal unsafe static float EaseViaCurve24(Curve24Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseOutElastic((EasingHandle24*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve24EaseData(Curve24Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve24EaseHolder* ReturnCurve24EaseHolder(Curve24EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve24Ease* AllocateCurve24Ease(Curve24EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve24Ease*)result;
    }

    /// <summary>
    /// Forwards to EaseInOutElastic with EasingHandle25 at b + 4.
    /// </summary>
    internal unsafe static float EaseViaCurve25(Curve25Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseInOutElastic((EasingHandle25*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve25EaseData(Curve25Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve25EaseHolder* ReturnCurve25EaseHolder(Curve25EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve25Ease* AllocateCurve25Ease(Curve25EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve25Ease*)result;
    }

    /// <summary>
    /// Forwards to EaseOutBounce with EasingHandle26 at b + 4.
    /// </summary>
    internal unsafe static float EaseViaCurve26(Curve26Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseOutBounce((EasingHandle26*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve26EaseData(Curve26Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve26EaseHolder* ReturnCurve26EaseHolder(Curve26EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve26Ease* AllocateCurve26Ease(Curve26EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve26Ease*)result;
    }

    /// <summary>
    /// Forwards to ntw with a NativeCurveHandle27 at b + 4, passing values rather than pointers,
    /// unlike the composite dispatchers.
    /// </summary>
    internal unsafe static float EaseViaCurve27(Curve27Ease* b, float* c, float* d, float* h, float* p)
    {
        return ntw((NativeCurveHandle27*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve27EaseData(Curve27Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve27EaseHolder* ReturnCurve27EaseHolder(Curve27EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve27Ease* AllocateCurve27Ease(Curve27EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve27Ease*)result;
    }

    /// <summary>
    /// Forwards to ntx with a NativeCurveHandle28 at b + 4, again by value.
    /// </summary>
    internal unsafe static float EaseViaCurve28(Curve28Ease* b, float* c, float* d, float* h, float* p)
    {
        return ntx((NativeCurveHandle28*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve28EaseData(Curve28Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve28EaseHolder* ReturnCurve28EaseHolder(Curve28EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve28Ease* AllocateCurve28Ease(Curve28EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve28Ease*)result;
    }

    /// <summary>
    /// Computes x = *c / *p - 1, then ((2.70158 * x + 1.70158) * x^2 + 1) * *h + *d. The two
    /// constants differ by one, so at the start (x = -1) the bracket is about 0 and the result is
    /// about *d, and at the end (x = 0) it is 1, giving *d + *h. For x between about -0.63 and 0
    /// the factor on *h exceeds 1, so the output passes beyond *d + *h before returning to it.
    /// </summary>
    internal unsafe static float EaseBackOut(BackOutEase* b, float* c, float* d, float* h, float* p)
    {
        float num = *c;
        num /= *p;
        num -= 1f;
        double num2 = num;
        return (float)((((double)num * 2.701580047607422 + 1.7015800476074219) * (num2 * num2) + 1.0) * (double)(*h) + (double)(*d));
    }

    internal unsafe static void* GetBackOutEaseData(BackOutEase* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static BackOutEaseHolder* ReturnBackOutEaseHolder(BackOutEaseHolder* b)
    {
        return b;
    }

    internal unsafe static BackOutEase* AllocateBackOutEase(BackOutEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (BackOutEase*)result;
    }

    /// <summary>
    /// Computes *h * x^2 * (2.70158 * x - 1.70158) + *d with x = *c / *p. At x = 1 the bracket is
    /// about 1 and the result is *d + *h. For x below about 0.63 the bracket is negative, so the
    /// output first moves opposite to *h.
    /// </summary>
    internal unsafe static float EaseBackIn(BackInEase* b, float* c, float* d, float* h, float* p)
    {
        float num = *c;
        num /= *p;
        return (float)((double)(*h) * (double)num * num * (num * 2.701580047607422 - 1.7015800476074219) + *d);
    }

    internal unsafe static void* GetBackInEaseData(BackInEase* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static BackInEaseHolder* ReturnBackInEaseHolder(BackInEaseHolder* b)
    {
        return b;
    }

    internal unsafe static BackInEase* AllocateBackInEase(BackInEaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (BackInEase*)result;
    }

    /// <summary>
    /// Forwards to EaseInOutBack. The handle at b + 4 is typed EasingHandle29 here, matching
    /// PassCurveHandle31 rather than a handle numbered 31.
    /// </summary>
    internal unsafe static float EaseViaCurve31(Curve31Ease* b, float* c, float* d, float* h, float* p)
    {
        return EaseInOutBack((EasingHandle29*)((IntPtr)b + 4), *c, *d, *h, *p);
    }

    internal unsafe static void* GetCurve31EaseData(Curve31Ease* b)
    {
        return (void*)((IntPtr)b + 4);
    }

    internal unsafe static Curve31EaseHolder* ReturnCurve31EaseHolder(Curve31EaseHolder* b)
    {
        return b;
    }

    internal unsafe static Curve31Ease* AllocateCurve31Ease(Curve31EaseHolder* b, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (Curve31Ease*)result;
    }

    /// <summary>
    /// Reinterprets a CurveSource01 pointer as an EasingHandle01 pointer at the same address, with
    /// no offset, unlike the 4-byte step the EaseVia methods take.
    /// </summary>
    internal static unsafe EasingHandle01* CastToCurveHandle01(CurveSource01* b)
    {
        return (EasingHandle01*)b;
    }

    /// <summary>
    /// Two-argument form: returns b and ignores A_0 entirely, so nothing is copied from A_0 into b.
    /// </summary>
    [SpecialName]
    internal unsafe static LinearEaseHolder* ReturnLinearEaseHolder(LinearEaseHolder* b, LinearEaseHolder* A_0)
    {
        return b;
    }

    /// <summary>
    /// Passes _Ptr to delete. Neither the holder b nor the count argument is read, so the count
    /// given need not match the one used in AllocateLinearEase.
    /// </summary>
    internal unsafe static void ReleaseLinearEase(LinearEaseHolder* b, LinearEase2* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Same zero-offset reinterpretation as CastToCurveHandle01, here from CurveSource02 to
    /// EasingHandle02.
    /// </summary>
    internal static unsafe EasingHandle02* CastToCurveHandle02(CurveSource02* b)
    {
        return (EasingHandle02*)b;
    }

    [SpecialName]
    internal unsafe static QuadraticInEaseHolder* ReturnQuadraticInEaseHolder(QuadraticInEaseHolder* b, QuadraticInEaseHolder* A_0)
    {
        return b;
    }

    /// <summary>
    /// Frees through delete regardless of the uint argument; a null _Ptr, such as the result of a
    /// zero-count allocation, is passed along as is.
    /// </summary>
    internal unsafe static void ReleaseQuadraticInEase(QuadraticInEaseHolder* b, QuadraticInEase2* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle03* CastToCurveHandle03(CurveSource03* b)
    {
        return (EasingHandle03*)b;
    }

    [SpecialName]
    internal unsafe static QuadraticOutEaseHolder* ReturnQuadraticOutEaseHolder(QuadraticOutEaseHolder* b, QuadraticOutEaseHolder* A_0)
    {
        return b;
    }

    internal unsafe static void ReleaseQuadraticOutEase(QuadraticOutEaseHolder* b, QuadraticOutEase2* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Zero-offset cast, so the EasingHandle04 produced here starts at the CurveSource04 address
    /// itself, not 4 bytes in as in EaseViaCurve04.
    /// </summary>
    internal static unsafe EasingHandle04* CastToCurveHandle04(CurveSource04* b)
    {
        return (EasingHandle04*)b;
    }

    [SpecialName]
    internal unsafe static Curve04EaseHolder* ReturnCurve04EaseHolder(Curve04EaseHolder* b, Curve04EaseHolder* A_0)
    {
        return b;
    }

    /// <summary>
    /// Releases a Curve04Ease block with delete; the holder parameter exists only to match the
    /// holder-based signature of the other methods.
    /// </summary>
    internal unsafe static void ReleaseCurve04Ease(Curve04EaseHolder* b, Curve04Ease* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle05* CastToCurveHandle05(CurveSource05* b)
    {
        return (EasingHandle05*)b;
    }

    [SpecialName]
    internal unsafe static CubicOutEaseHolder* ReturnCubicOutEaseHolder(CubicOutEaseHolder* b, CubicOutEaseHolder* A_0)
    {
        return b;
    }

    /// <summary>
    /// Same release as ReleaseLinearEase, typed for CubicOutEase2 blocks.
    /// </summary>
    internal unsafe static void ReleaseCubicOutEase(CubicOutEaseHolder* b, CubicOutEase2* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle06* CastToCurveHandle06(CurveSource06* b)
    {
        return (EasingHandle06*)b;
    }

    [SpecialName]
    internal unsafe static CubicInEaseHolder* ReturnCubicInEaseHolder(CubicInEaseHolder* b, CubicInEaseHolder* A_0)
    {
        return b;
    }

    internal unsafe static void ReleaseCubicInEase(CubicInEaseHolder* b, CubicInEase2* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle07* CastToCurveHandle07(CurveSource07* b)
    {
        return (EasingHandle07*)b;
    }

    [SpecialName]
    internal unsafe static Curve07EaseHolder* ReturnCurve07EaseHolder(Curve07EaseHolder* b, Curve07EaseHolder* A_0)
    {
        return b;
    }

    /// <summary>
    /// The count parameter is unnamed and unread; only _Ptr reaches delete.
    /// </summary>
    internal unsafe static void ReleaseCurve07Ease(Curve07EaseHolder* b, Curve07Ease* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle08* CastToCurveHandle08(CurveSource08* b)
    {
        return (EasingHandle08*)b;
    }

    [SpecialName]
    internal unsafe static QuarticInEaseHolder* ReturnQuarticInEaseHolder(QuarticInEaseHolder* b, QuarticInEaseHolder* A_0)
    {
        return b;
    }

    internal unsafe static void ReleaseQuarticInEase(QuarticInEaseHolder* b, QuarticInEase2* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle09* CastToCurveHandle09(CurveSource09* b)
    {
        return (EasingHandle09*)b;
    }

    [SpecialName]
    internal unsafe static CompositeAEaseHolder* ReturnCompositeAEaseHolder(CompositeAEaseHolder* b, CompositeAEaseHolder* A_0)
    {
        return b;
    }

    /// <summary>
    /// Releases a CompositeAEase block; the CompositeCurveA inside it, which EaseViaCompositeA
    /// reaches at byte 4, is not separately handled here.
    /// </summary>
    internal unsafe static void ReleaseCompositeAEase(CompositeAEaseHolder* b, CompositeAEase* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets CurveSource10 as EasingHandle10 without moving the address.
    /// </summary>
    internal static unsafe EasingHandle10* CastToCurveHandle10(CurveSource10* b)
    {
        return (EasingHandle10*)b;
    }

    [SpecialName]
    internal unsafe static Curve10EaseHolder* ReturnCurve10EaseHolder(Curve10EaseHolder* b, Curve10EaseHolder* A_0)
    {
        return b;
    }

    /// <summary>
    /// Hands the Curve10Ease pointer to delete; b and the count are ignored.
    /// </summary>
    internal unsafe static void ReleaseCurve10Ease(Curve10EaseHolder* b, Curve10Ease* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle11* CastToCurveHandle11(CurveSource11* b)
    {
        return (EasingHandle11*)b;
    }

    [SpecialName]
    internal unsafe static QuinticInEaseHolder* ReturnQuinticInEaseHolder(QuinticInEaseHolder* b, QuinticInEaseHolder* A_0)
    {
        return b;
    }

    internal unsafe static void ReleaseQuinticInEase(QuinticInEaseHolder* b, QuinticInEase2* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle12* CastToCurveHandle12(CurveSource12* b)
    {
        return (EasingHandle12*)b;
    }

    [SpecialName]
    internal unsafe static Curve12EaseHolder* ReturnCurve12EaseHolder(Curve12EaseHolder* b, Curve12EaseHolder* A_0)
    {
        return b;
    }

    internal unsafe static void ReleaseCurve12Ease(Curve12EaseHolder* b, Curve12Ease* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle13* CastToCurveHandle13(CurveSource13* b)
    {
        return (EasingHandle13*)b;
    }

    /// <summary>
    /// As with every two-argument Return...Holder here, the second holder is accepted but never
    /// used.
    /// </summary>
    [SpecialName]
    internal unsafe static Curve13EaseHolder* ReturnCurve13EaseHolder(Curve13EaseHolder* b, Curve13EaseHolder* A_0)
    {
        return b;
    }

    internal unsafe static void ReleaseCurve13Ease(Curve13EaseHolder* b, Curve13Ease* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle14* CastToCurveHandle14(CurveSource14* b)
    {
        return (EasingHandle14*)b;
    }

    [SpecialName]
    internal unsafe static SineOutEaseHolder* ReturnSineOutEaseHolder(SineOutEaseHolder* b, SineOutEaseHolder* A_0)
    {
        return b;
    }

    /// <summary>
    /// Frees a SineOutEase2 block; after this call the pointer must not reach EaseSineOut or
    /// GetSineOutEaseData.
    /// </summary>
    internal unsafe static void ReleaseSineOutEase(SineOutEaseHolder* b, SineOutEase2* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle15* CastToCurveHandle15(CurveSource15* b)
    {
        return (EasingHandle15*)b;
    }

    [SpecialName]
    internal unsafe static SineInEaseHolder* ReturnSineInEaseHolder(SineInEaseHolder* b, SineInEaseHolder* A_0)
    {
        return b;
    }

    internal unsafe static void ReleaseSineInEase(SineInEaseHolder* b, SineInEase2* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle16* CastToCurveHandle16(CurveSource16* b)
    {
        return (EasingHandle16*)b;
    }

    [SpecialName]
    internal unsafe static SineInOutEaseHolder* ReturnSineInOutEaseHolder(SineInOutEaseHolder* b, SineInOutEaseHolder* A_0)
    {
        return b;
    }

    /// <summary>
    /// Frees a SineInOutEase2 block through delete, ignoring the holder and count.
    /// </summary>
    internal unsafe static void ReleaseSineInOutEase(SineInOutEaseHolder* b, SineInOutEase2* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle17* CastToCurveHandle17(CurveSource17* b)
    {
        return (EasingHandle17*)b;
    }

    [SpecialName]
    internal unsafe static CompositeBEaseHolder* ReturnCompositeBEaseHolder(CompositeBEaseHolder* b, CompositeBEaseHolder* A_0)
    {
        return b;
    }

    /// <summary>
    /// Releases a CompositeBEase block; the CompositeCurveB at byte 4 is not separately handled
    /// here.
    /// </summary>
    internal unsafe static void ReleaseCompositeBEase(CompositeBEaseHolder* b, CompositeBEase* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe EasingHandle18* CastToCurveHandle18(CurveSource18* b)
    {
        return (EasingHandle18*)b;
    }

    /// <summary>
    /// Returns b unchanged; A_0 is not read.
    /// </summary>
    [SpecialName]
    internal unsafe static CompositeCEaseHolder* ReturnCompositeCEaseHolder(CompositeCEaseHolder* b, CompositeCEaseHolder* A_0)
    {
        return b;
    }

    /// <summary>
    /// Frees a CompositeCEase block, with the same ignored holder and count as the other Release
    /// methods.
    /// </summary>
    internal unsafe static void ReleaseCompositeCEase(CompositeCEaseHolder* b, CompositeCEase* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }
}
