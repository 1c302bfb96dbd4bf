/*
 * Evaluates a set of easing curves, each taking pointers to time, start, change and duration and
 * returning start plus change scaled by a shape of time/duration. The polynomial, sine,
 * exponential and back curves compute inline and never read their ease pointer. The remaining
 * curves dereference the four floats and forward them to helper methods, passing the functor
 * pointer reinterpreted as the handle type with the same number used in that functor's Wrap
 * overload. Around the curves sit identity helpers (Wrap, PassThrough, Cast) that return or
 * reinterpret the pointer they get. The AllocateArray overloads all route through
 * AllocateElements, which checks the element count against a limit before allocating native
 * memory.
 */
using std;
using graphics;

internal partial class Module1
{
    /// <summary>
    /// Count limit for the 8-byte AllocateArray overloads. 536870911 × 8 = 4294967288 is the
    /// largest multiple of 8 that fits in a uint, so count * elementSize in AllocateElements cannot
    /// wrap for any count that passes the check.
    /// </summary>
    private const uint MaxEightByteElements = 536870911u;
    /// <summary>
    /// Count limit for the 20-byte ListEntry allocation. 214748364 × 20 = 4294967280 stays under
    /// uint.MaxValue (4294967295), while 214748365 × 20 = 4294967300 would not, so this is the
    /// largest count whose byte size still fits.
    /// </summary>
    private const uint MaxListEntries = 214748364u;

    private static unsafe void* AllocateElements(uint count, uint maxCount, uint elementSize)
    {
        void* block = null;
        if (count != 0u)
        {
            // The || short-circuits, so @new runs only after the limit check passes. With count
            // 536870912 against the 8-byte limit, the comparison is true, the product is never
            // computed, and no allocation is attempted.
            if (count > maxCount || (block = @new(count * elementSize)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return block;
    }

    /// <summary>
    /// Normalises to t = time/duration and returns start + change·t². Example: time 2, duration 4,
    /// start 10, change 20 gives t = 0.5 and 10 + 20·0.25 = 15. A zero duration makes t infinite or
    /// NaN under float division rather than throwing.
    /// </summary>
    internal static unsafe float EaseInQuad(InQuadFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        float t = *time / *duration;
        // Widening change to double makes the whole product double; the sum is narrowed back to
        // float only at the return.
        return (float)(*change * (double)t * t + *start);
    }

    /// <summary>
    /// The second argument's pointer type picks the overload. Every overload of this shape requests
    /// count elements of 8 bytes under MaxEightByteElements and casts the block to its own element
    /// type.
    /// </summary>
    internal static unsafe QuadraticInEase* AllocateArray(uint count, QuadraticInEase* typeTag)
    {
        return (QuadraticInEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    /// <summary>
    /// Returns the functor pointer exactly as given; the result does not depend on curve.
    /// </summary>
    internal static unsafe OutQuadFunctor* Wrap(OutQuadFunctor* functor, EaseCurveHandle03* curve)
    {
        return functor;
    }

    /// <summary>
    /// PassThrough overloads are identity functions that return the pointer they receive, with no
    /// null check and no copy.
    /// </summary>
    internal static unsafe QuadraticOutEase* PassThrough(QuadraticOutEase* value)
    {
        return value;
    }

    /// <summary>
    /// The expression start − change·t·(t − 2) equals start + change·(2t − t²). At t = 0.5 it gives
    /// start + 0.75·change; at t = 1 it gives start + change.
    /// </summary>
    internal static unsafe float EaseOutQuad(OutQuadFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        float t = *time / *duration;
        return (float)(*start - *change * (double)t * (t - 2d));
    }

    internal static unsafe QuadraticOutEase* AllocateArray(uint count, QuadraticOutEase* typeTag)
    {
        return (QuadraticOutEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InOutQuadFunctor* Wrap(InOutQuadFunctor* functor, EaseCurveHandle04* curve)
    {
        return functor;
    }

    internal static unsafe CustomEase* PassThrough(CustomEase* value)
    {
        return value;
    }

    /// <summary>
    /// Dereferences all four float pointers before the call, so each must be valid. The values are
    /// then passed to EaseQuadraticInOut, with ease reinterpreted as EaseCurveHandle04*; the
    /// curve's shape is computed in that helper, not here.
    /// </summary>
    internal static unsafe float EaseInOutQuad(InOutQuadFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseQuadraticInOut((EaseCurveHandle04*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe CustomEase* AllocateArray(uint count, CustomEase* typeTag)
    {
        return (CustomEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe OutCubicFunctor* Wrap(OutCubicFunctor* functor, EaseCurveHandle05* curve)
    {
        return functor;
    }

    internal static unsafe CubicOutEase* PassThrough(CubicOutEase* value)
    {
        return value;
    }

    /// <summary>
    /// Shifting t by −1 makes it run from −1 to 0, so t³ + 1 runs from 0 to 1. At time =
    /// duration/2, t = −0.5, t³ + 1 = 0.875, and the result is start + 0.875·change.
    /// </summary>
    internal static unsafe float EaseOutCubic(OutCubicFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        float t = *time / *duration - 1f;
        // Copying t into a double makes the t·t product double before the third factor and the
        // scaling.
        double shifted = t;
        return (float)((shifted * shifted * t + 1d) * *change + *start);
    }

    internal static unsafe CubicOutEase* AllocateArray(uint count, CubicOutEase* typeTag)
    {
        return (CubicOutEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InCubicFunctor* Wrap(InCubicFunctor* functor, EaseCurveHandle06* curve)
    {
        return functor;
    }

    internal static unsafe CubicInEase* PassThrough(CubicInEase* value)
    {
        return value;
    }

    /// <summary>
    /// Returns start + change·t³. At t = 0.5 the factor is 0.125, so the value moves more slowly
    /// than the quadratic version at the same point.
    /// </summary>
    internal static unsafe float EaseInCubic(InCubicFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        float t = *time / *duration;
        return (float)(*change * (double)t * t * t + *start);
    }

    internal static unsafe CubicInEase* AllocateArray(uint count, CubicInEase* typeTag)
    {
        return (CubicInEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InOutCubicFunctor* Wrap(InOutCubicFunctor* functor, EaseCurveHandle07* curve)
    {
        return functor;
    }

    internal static unsafe ExpoEase* PassThrough(ExpoEase* value)
    {
        return value;
    }

    /// <summary>
    /// Follows the same forwarding pattern as EaseInOutQuad, with ease reinterpreted as
    /// EaseCurveHandle07, the handle paired with InOutCubicFunctor in its Wrap overload.
    /// </summary>
    internal static unsafe float EaseInOutCubic(InOutCubicFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseCubicInOut((EaseCurveHandle07*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe ExpoEase* AllocateArray(uint count, ExpoEase* typeTag)
    {
        return (ExpoEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InQuarticFunctor* Wrap(InQuarticFunctor* functor, EaseCurveHandle08* curve)
    {
        return functor;
    }

    internal static unsafe QuarticInEase* PassThrough(QuarticInEase* value)
    {
        return value;
    }

    /// <summary>
    /// Returns start + change·t⁴; at t = 0.5 the factor is 0.0625.
    /// </summary>
    internal static unsafe float EaseInQuartic(InQuarticFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        float t = *time / *duration;
        return (float)(*change * (double)t * t * t * t + *start);
    }

    internal static unsafe QuarticInEase* AllocateArray(uint count, QuarticInEase* typeTag)
    {
        return (QuarticInEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe PolynomialEase* Wrap(PolynomialEase* functor, EaseCurveHandle09* curve)
    {
        return functor;
    }

    internal static unsafe BezierEase* PassThrough(BezierEase* value)
    {
        return value;
    }

    /// <summary>
    /// Here t runs from −1 to 0, so t⁴ falls from 1 to 0 and start − (t⁴ − 1)·change rises from
    /// start to start + change. At the midpoint t = −0.5, t⁴ = 0.0625, giving start +
    /// 0.9375·change.
    /// </summary>
    internal static unsafe float EaseOutQuartic(PolynomialEase* ease, float* time, float* start, float* change, float* duration)
    {
        float t = *time / *duration - 1f;
        double shifted = t;
        return (float)(*start - (shifted * shifted * t * t - 1d) * *change);
    }

    internal static unsafe BezierEase* AllocateArray(uint count, BezierEase* typeTag)
    {
        return (BezierEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InOutQuarticFunctor* Wrap(InOutQuarticFunctor* functor, EaseCurveHandle10* curve)
    {
        return functor;
    }

    internal static unsafe ElasticEase* PassThrough(ElasticEase* value)
    {
        return value;
    }

    internal static unsafe float EaseInOutQuartic(InOutQuarticFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseQuarticInOut((EaseCurveHandle10*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe ElasticEase* AllocateArray(uint count, ElasticEase* typeTag)
    {
        return (ElasticEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InQuinticFunctor* Wrap(InQuinticFunctor* functor, EaseCurveHandle11* curve)
    {
        return functor;
    }

    internal static unsafe QuinticInEase* PassThrough(QuinticInEase* value)
    {
        return value;
    }

    /// <summary>
    /// Returns start + change·t⁵; at t = 0.5 the factor is 0.03125.
    /// </summary>
    internal static unsafe float EaseInQuintic(InQuinticFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        float t = *time / *duration;
        return (float)(*change * (double)t * t * t * t * t + *start);
    }

    internal static unsafe QuinticInEase* AllocateArray(uint count, QuinticInEase* typeTag)
    {
        return (QuinticInEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe OutQuinticFunctor* Wrap(OutQuinticFunctor* functor, EaseCurveHandle12* curve)
    {
        return functor;
    }

    internal static unsafe BackEase* PassThrough(BackEase* value)
    {
        return value;
    }

    /// <summary>
    /// Forwards the dereferenced values to EaseQuinticOut, with ease reinterpreted as
    /// EaseCurveHandle12.
    /// </summary>
    internal static unsafe float EaseOutQuintic(OutQuinticFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseQuinticOut((EaseCurveHandle12*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe BackEase* AllocateArray(uint count, BackEase* typeTag)
    {
        return (BackEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InOutQuinticFunctor* Wrap(InOutQuinticFunctor* functor, EaseCurveHandle13* curve)
    {
        return functor;
    }

    internal static unsafe BounceEase* PassThrough(BounceEase* value)
    {
        return value;
    }

    internal static unsafe float EaseInOutQuintic(InOutQuinticFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseQuinticInOut((EaseCurveHandle13*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe BounceEase* AllocateArray(uint count, BounceEase* typeTag)
    {
        return (BounceEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InSineFunctor* Wrap(InSineFunctor* functor, EaseCurveHandle14* curve)
    {
        return functor;
    }

    internal static unsafe SineInEase* PassThrough(SineInEase* value)
    {
        return value;
    }

    /// <summary>
    /// Returns start + change·(1 − cos(angle)), where the angle is time/duration·Pi·0.5. The angle
    /// grows from 0 to Pi·0.5 as time goes from 0 to duration. At time 0 the cosine is 1, so the
    /// result is exactly start.
    /// </summary>
    internal static unsafe float EaseInSine(InSineFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        double amount = *change;
        // The cosine is rounded to float before it is multiplied by the double amount, so that
        // factor carries only single precision.
        return (float)(amount - (float)System.Math.Cos((double)*time / *duration * (Pi * 0.5)) * amount + *start);
    }

    internal static unsafe SineInEase* AllocateArray(uint count, SineInEase* typeTag)
    {
        return (SineInEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe OutSineFunctor* Wrap(OutSineFunctor* functor, EaseCurveHandle15* curve)
    {
        return functor;
    }

    internal static unsafe SineOutEase* PassThrough(SineOutEase* value)
    {
        return value;
    }

    /// <summary>
    /// Returns start + sin(angle)·change over the same 0 to Pi·0.5 angle range as EaseInSine. At
    /// time 0 the sine is 0, so the result is start. The sine is rounded to float before scaling.
    /// </summary>
    internal static unsafe float EaseOutSine(OutSineFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return (float)((float)System.Math.Sin((double)*time / *duration * (Pi * 0.5)) * (double)*change + *start);
    }

    internal static unsafe SineOutEase* AllocateArray(uint count, SineOutEase* typeTag)
    {
        return (SineOutEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InOutSineFunctor* Wrap(InOutSineFunctor* functor, EaseCurveHandle16* curve)
    {
        return functor;
    }

    internal static unsafe SineInOutEase* PassThrough(SineInOutEase* value)
    {
        return value;
    }

    /// <summary>
    /// Rewritten, the expression is start + change·(1 − cos(angle))/2, with the angle running from
    /// 0 to Pi over the duration. At time 0 the cosine is 1, so the result is start; the cosine is
    /// rounded to float before the subtraction.
    /// </summary>
    internal static unsafe float EaseInOutSine(InOutSineFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return (float)(*start - (float)(System.Math.Cos(*time * Pi / *duration) - 1d) * (*change * 0.5));
    }

    internal static unsafe SineInOutEase* AllocateArray(uint count, SineInOutEase* typeTag)
    {
        return (SineInOutEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe KixEase* Wrap(KixEase* functor, EaseCurveHandle17* curve)
    {
        return functor;
    }

    internal static unsafe CircEase* PassThrough(CircEase* value)
    {
        return value;
    }

    /// <summary>
    /// The exponent is (t − 1)·10, so 2^exponent runs from 2^−10 to 1. At time 0 the result is
    /// start + change/1024, not exactly start; at time = duration it is start + change.
    /// </summary>
    internal static unsafe float EaseInExpo(KixEase* ease, float* time, float* start, float* change, float* duration)
    {
        // The exponent is narrowed to float before Math.Pow, so the power is evaluated on a
        // single-precision input.
        float exponent = (float)(((double)*time / *duration - 1d) * 10d);
        return (float)((float)System.Math.Pow(2d, exponent) * (double)*change + *start);
    }

    internal static unsafe CircEase* AllocateArray(uint count, CircEase* typeTag)
    {
        return (CircEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe KjcEase* Wrap(KjcEase* functor, EaseCurveHandle18* curve)
    {
        return functor;
    }

    internal static unsafe ExpoOutEase* PassThrough(ExpoOutEase* value)
    {
        return value;
    }

    /// <summary>
    /// The exponent is −10·time/duration, so 1 − 2^exponent rises from 0 at time 0 to 1 − 1/1024 at
    /// time = duration. The end value is therefore start + change·1023/1024.
    /// </summary>
    internal static unsafe float EaseOutExpo(KjcEase* ease, float* time, float* start, float* change, float* duration)
    {
        float exponent = (float)(*time * -10d / *duration);
        return (float)((float)(1d - System.Math.Pow(2d, exponent)) * (double)*change + *start);
    }

    internal static unsafe ExpoOutEase* AllocateArray(uint count, ExpoOutEase* typeTag)
    {
        return (ExpoOutEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InOutExpoFunctor* Wrap(InOutExpoFunctor* functor, EaseCurveHandle19* curve)
    {
        return functor;
    }

    internal static unsafe StepEase* PassThrough(StepEase* value)
    {
        return value;
    }

    /// <summary>
    /// Forwards to EaseExpoInOut, with ease reinterpreted as EaseCurveHandle19.
    /// </summary>
    internal static unsafe float EaseInOutExpo(InOutExpoFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseExpoInOut((EaseCurveHandle19*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe StepEase* AllocateArray(uint count, StepEase* typeTag)
    {
        return (StepEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InCircFunctor* Wrap(InCircFunctor* functor, EaseCurveHandle20* curve)
    {
        return functor;
    }

    internal static unsafe SpringEase* PassThrough(SpringEase* value)
    {
        return value;
    }

    /// <summary>
    /// The circular curves, like the in-out, elastic and bounce ones below, compute nothing here.
    /// Each dereferences the arguments and forwards them to a helper, reinterpreting ease as the
    /// handle numbered in its own Wrap overload.
    /// </summary>
    internal static unsafe float EaseInCirc(InCircFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseCircIn((EaseCurveHandle20*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe SpringEase* AllocateArray(uint count, SpringEase* typeTag)
    {
        return (SpringEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe OutCircFunctor* Wrap(OutCircFunctor* functor, EaseCurveHandle21* curve)
    {
        return functor;
    }

    internal static unsafe ElasticOutEase* PassThrough(ElasticOutEase* value)
    {
        return value;
    }

    internal static unsafe float EaseOutCirc(OutCircFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseCircOut((EaseCurveHandle21*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe ElasticOutEase* AllocateArray(uint count, ElasticOutEase* typeTag)
    {
        return (ElasticOutEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InOutCircFunctor* Wrap(InOutCircFunctor* functor, EaseCurveHandle22* curve)
    {
        return functor;
    }

    internal static unsafe DampEase* PassThrough(DampEase* value)
    {
        return value;
    }

    internal static unsafe float EaseInOutCirc(InOutCircFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseCircInOut((EaseCurveHandle22*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe DampEase* AllocateArray(uint count, DampEase* typeTag)
    {
        return (DampEase*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InElasticFunctor* Wrap(InElasticFunctor* functor, EaseCurveHandle23* curve)
    {
        return functor;
    }

    internal static unsafe EaseStorage23* PassThrough(EaseStorage23* value)
    {
        return value;
    }

    /// <summary>
    /// Forwards to EaseElasticIn, with ease reinterpreted as EaseCurveHandle23. Handles above 22
    /// have no Cast overload in this class; they are reached only through these reinterpreting
    /// casts.
    /// </summary>
    internal static unsafe float EaseInElastic(InElasticFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseElasticIn((EaseCurveHandle23*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe EaseStorage23* AllocateArray(uint count, EaseStorage23* typeTag)
    {
        return (EaseStorage23*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe OutElasticFunctor* Wrap(OutElasticFunctor* functor, EaseCurveHandle24* curve)
    {
        return functor;
    }

    internal static unsafe EaseStorage24* PassThrough(EaseStorage24* value)
    {
        return value;
    }

    internal static unsafe float EaseOutElastic(OutElasticFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseElasticOut((EaseCurveHandle24*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe EaseStorage24* AllocateArray(uint count, EaseStorage24* typeTag)
    {
        return (EaseStorage24*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InOutElasticFunctor* Wrap(InOutElasticFunctor* functor, EaseCurveHandle25* curve)
    {
        return functor;
    }

    internal static unsafe EaseStorage25* PassThrough(EaseStorage25* value)
    {
        return value;
    }

    internal static unsafe float EaseInOutElastic(InOutElasticFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseElasticInOut((EaseCurveHandle25*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe EaseStorage25* AllocateArray(uint count, EaseStorage25* typeTag)
    {
        return (EaseStorage25*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InBounceFunctor* Wrap(InBounceFunctor* functor, EaseCurveHandle26* curve)
    {
        return functor;
    }

    internal static unsafe EaseStorage26* PassThrough(EaseStorage26* value)
    {
        return value;
    }

    internal static unsafe float EaseInBounce(InBounceFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseBounceOut((EaseCurveHandle26*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe EaseStorage26* AllocateArray(uint count, EaseStorage26* typeTag)
    {
        return (EaseStorage26*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe OutBounceFunctor* Wrap(OutBounceFunctor* functor, EaseCurveHandle27* curve)
    {
        return functor;
    }

    internal static unsafe EaseStorage27* PassThrough(EaseStorage27* value)
    {
        return value;
    }

    internal static unsafe float EaseOutBounce(OutBounceFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseBounceIn((EaseCurveHandle27*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe EaseStorage27* AllocateArray(uint count, EaseStorage27* typeTag)
    {
        return (EaseStorage27*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InOutBounceFunctor* Wrap(InOutBounceFunctor* functor, EaseCurveHandle28* curve)
    {
        return functor;
    }

    internal static unsafe EaseStorage28* PassThrough(EaseStorage28* value)
    {
        return value;
    }

    internal static unsafe float EaseInOutBounce(InOutBounceFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        // Forwards to EaseBounceInOut, with ease reinterpreted as EaseCurveHandle28.
        return EaseBounceInOut((EaseCurveHandle28*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe EaseStorage28* AllocateArray(uint count, EaseStorage28* typeTag)
    {
        return (EaseStorage28*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe OutBackFunctor* Wrap(OutBackFunctor* functor, EaseCurveHandle29* curve)
    {
        return functor;
    }

    internal static unsafe EaseStorage29* PassThrough(EaseStorage29* value)
    {
        return value;
    }

    /// <summary>
    /// With t = time/duration − 1 running from −1 to 0, the factor is (2.701580047607422·t +
    /// 1.7015800476074219)·t² + 1. At t = −1 the bracket is −1, so the factor is 0 and the result
    /// is start. At t = 0 the factor is 1. At t = −0.5 the factor is 0.35079·0.25 + 1 ≈ 1.0877, so
    /// the value passes start + change before settling back.
    /// </summary>
    internal static unsafe float EaseOutBack(OutBackFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        float t = (float)((double)*time / *duration - 1d);
        double shifted = t;
        // The first product uses float t with double constants, so it is double, while
        // shifted·shifted squares the widened copy.
        return (float)(((t * 2.701580047607422 + 1.7015800476074219) * (shifted * shifted) + 1d) * *change + *start);
    }

    internal static unsafe EaseStorage29* AllocateArray(uint count, EaseStorage29* typeTag)
    {
        return (EaseStorage29*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InBackFunctor* Wrap(InBackFunctor* functor, EaseCurveHandle30* curve)
    {
        return functor;
    }

    internal static unsafe EaseStorage30* PassThrough(EaseStorage30* value)
    {
        return value;
    }

    /// <summary>
    /// The factor t²·(2.701580047607422·t − 1.7015800476074219) is 1 at t = 1, so the end value is
    /// start + change. At t = 0.5 it is 0.25·(1.35079 − 1.70158) ≈ −0.0877, so the value first
    /// moves below start before rising.
    /// </summary>
    internal static unsafe float EaseInBack(InBackFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        float t = *time / *duration;
        return (float)(*change * (double)t * t * (t * 2.701580047607422 - 1.7015800476074219) + *start);
    }

    internal static unsafe EaseStorage30* AllocateArray(uint count, EaseStorage30* typeTag)
    {
        return (EaseStorage30*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe InOutBackFunctor* Wrap(InOutBackFunctor* functor, EaseCurveHandle31* curve)
    {
        return functor;
    }

    internal static unsafe EaseStorage31* PassThrough(EaseStorage31* value)
    {
        return value;
    }

    /// <summary>
    /// Forwards to EaseBackInOut, with ease reinterpreted as EaseCurveHandle31.
    /// </summary>
    internal static unsafe float EaseInOutBack(InOutBackFunctor* ease, float* time, float* start, float* change, float* duration)
    {
        return EaseBackInOut((EaseCurveHandle31*)ease, *time, *start, *change, *duration);
    }

    internal static unsafe EaseStorage31* AllocateArray(uint count, EaseStorage31* typeTag)
    {
        return (EaseStorage31*)AllocateElements(count, MaxEightByteElements, 8u);
    }

    internal static unsafe ListEntry* PassThrough(ListEntry* value)
    {
        return value;
    }

    internal static unsafe ProjectChangedSource* PassThrough(ProjectChangedSource* value)
    {
        return value;
    }

    /// <summary>
    /// Passes target to AssignList at the same address, retyped as ListNodeBase*, together with the
    /// unchanged source. What the assignment does to the list is decided inside AssignList.
    /// </summary>
    internal static unsafe void Assign(ProjectChangedSourceList* target, ProjectChangedSource* source)
    {
        AssignList((ListNodeBase*)target, source);
    }

    /// <summary>
    /// Uses 20 bytes per element and MaxListEntries instead of the 8-byte limit. The size and the
    /// limit must change together, or count * 20 can exceed 32 bits.
    /// </summary>
    internal static unsafe ListEntry* AllocateArray(uint count, ListEntry* typeTag)
    {
        return (ListEntry*)AllocateElements(count, MaxListEntries, 20u);
    }

    /// <summary>
    /// These overloads cover the functor pointer types and, like the earlier ones, return their
    /// argument untouched. Each exists once per pointer type, so overload resolution picks them by
    /// static type.
    /// </summary>
    internal static unsafe DefaultEaseFunctor* PassThrough(DefaultEaseFunctor* value)
    {
        return value;
    }

    internal static unsafe InQuadFunctor* PassThrough(InQuadFunctor* value)
    {
        return value;
    }

    internal static unsafe OutQuadFunctor* PassThrough(OutQuadFunctor* value)
    {
        return value;
    }

    internal static unsafe InOutQuadFunctor* PassThrough(InOutQuadFunctor* value)
    {
        return value;
    }

    internal static unsafe OutCubicFunctor* PassThrough(OutCubicFunctor* value)
    {
        return value;
    }

    internal static unsafe InCubicFunctor* PassThrough(InCubicFunctor* value)
    {
        return value;
    }

    internal static unsafe InOutCubicFunctor* PassThrough(InOutCubicFunctor* value)
    {
        return value;
    }

    internal static unsafe InQuarticFunctor* PassThrough(InQuarticFunctor* value)
    {
        return value;
    }

    internal static unsafe PolynomialEase* PassThrough(PolynomialEase* value)
    {
        return value;
    }

    internal static unsafe InOutQuarticFunctor* PassThrough(InOutQuarticFunctor* value)
    {
        return value;
    }

    internal static unsafe InQuinticFunctor* PassThrough(InQuinticFunctor* value)
    {
        return value;
    }

    internal static unsafe OutQuinticFunctor* PassThrough(OutQuinticFunctor* value)
    {
        return value;
    }

    internal static unsafe InOutQuinticFunctor* PassThrough(InOutQuinticFunctor* value)
    {
        return value;
    }

    internal static unsafe InSineFunctor* PassThrough(InSineFunctor* value)
    {
        return value;
    }

    internal static unsafe OutSineFunctor* PassThrough(OutSineFunctor* value)
    {
        return value;
    }

    internal static unsafe InOutSineFunctor* PassThrough(InOutSineFunctor* value)
    {
        return value;
    }

    internal static unsafe KixEase* PassThrough(KixEase* value)
    {
        return value;
    }

    internal static unsafe KjcEase* PassThrough(KjcEase* value)
    {
        return value;
    }

    internal static unsafe InOutExpoFunctor* PassThrough(InOutExpoFunctor* value)
    {
        return value;
    }

    internal static unsafe InCircFunctor* PassThrough(InCircFunctor* value)
    {
        return value;
    }

    internal static unsafe OutCircFunctor* PassThrough(OutCircFunctor* value)
    {
        return value;
    }

    internal static unsafe InOutCircFunctor* PassThrough(InOutCircFunctor* value)
    {
        return value;
    }

    internal static unsafe InElasticFunctor* PassThrough(InElasticFunctor* value)
    {
        return value;
    }

    internal static unsafe OutElasticFunctor* PassThrough(OutElasticFunctor* value)
    {
        return value;
    }

    internal static unsafe InOutElasticFunctor* PassThrough(InOutElasticFunctor* value)
    {
        return value;
    }

    internal static unsafe InBounceFunctor* PassThrough(InBounceFunctor* value)
    {
        return value;
    }

    internal static unsafe OutBounceFunctor* PassThrough(OutBounceFunctor* value)
    {
        return value;
    }

    internal static unsafe InOutBounceFunctor* PassThrough(InOutBounceFunctor* value)
    {
        return value;
    }

    internal static unsafe OutBackFunctor* PassThrough(OutBackFunctor* value)
    {
        return value;
    }

    internal static unsafe InBackFunctor* PassThrough(InBackFunctor* value)
    {
        return value;
    }

    internal static unsafe InOutBackFunctor* PassThrough(InOutBackFunctor* value)
    {
        return value;
    }

    /// <summary>
    /// This is the identity for the list type that Assign writes into.
    /// </summary>
    internal static unsafe ProjectChangedSourceList* PassThrough(ProjectChangedSourceList* value)
    {
        return value;
    }

    /// <summary>
    /// Binding-level Wrap returns binding as given; the result does not depend on curve.
    /// </summary>
    internal static unsafe EaseCurveBinding01* Wrap(EaseCurveBinding01* binding, EaseCurveHandle01* curve)
    {
        return binding;
    }

    /// <summary>
    /// Reinterprets the binding pointer as the matching numbered handle at the same address, with
    /// no conversion and no check. Reads through the result are meaningful only if the two types
    /// share a compatible layout.
    /// </summary>
    internal static unsafe EaseCurveHandle01* Cast(EaseCurveBinding01* binding)
    {
        return (EaseCurveHandle01*)binding;
    }

    internal static unsafe EaseCurveBinding02* Wrap(EaseCurveBinding02* binding, EaseCurveHandle02* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle02* Cast(EaseCurveBinding02* binding)
    {
        return (EaseCurveHandle02*)binding;
    }

    internal static unsafe EaseCurveBinding03* Wrap(EaseCurveBinding03* binding, EaseCurveHandle03* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle03* Cast(EaseCurveBinding03* binding)
    {
        return (EaseCurveHandle03*)binding;
    }

    internal static unsafe EaseCurveBinding04* Wrap(EaseCurveBinding04* binding, EaseCurveHandle04* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle04* Cast(EaseCurveBinding04* binding)
    {
        return (EaseCurveHandle04*)binding;
    }

    internal static unsafe EaseCurveBinding05* Wrap(EaseCurveBinding05* binding, EaseCurveHandle05* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle05* Cast(EaseCurveBinding05* binding)
    {
        return (EaseCurveHandle05*)binding;
    }

    internal static unsafe EaseCurveBinding06* Wrap(EaseCurveBinding06* binding, EaseCurveHandle06* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle06* Cast(EaseCurveBinding06* binding)
    {
        return (EaseCurveHandle06*)binding;
    }

    internal static unsafe EaseCurveBinding07* Wrap(EaseCurveBinding07* binding, EaseCurveHandle07* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle07* Cast(EaseCurveBinding07* binding)
    {
        return (EaseCurveHandle07*)binding;
    }

    internal static unsafe EaseCurveBinding08* Wrap(EaseCurveBinding08* binding, EaseCurveHandle08* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle08* Cast(EaseCurveBinding08* binding)
    {
        return (EaseCurveHandle08*)binding;
    }

    internal static unsafe EaseCurveBinding09* Wrap(EaseCurveBinding09* binding, EaseCurveHandle09* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle09* Cast(EaseCurveBinding09* binding)
    {
        return (EaseCurveHandle09*)binding;
    }

    internal static unsafe EaseCurveBinding10* Wrap(EaseCurveBinding10* binding, EaseCurveHandle10* curve)
    {
        return binding;
    }

    /// <summary>
    /// Each numbered binding maps only to the handle with the same number, as in this pair 10 ↔ 10.
    /// </summary>
    internal static unsafe EaseCurveHandle10* Cast(EaseCurveBinding10* binding)
    {
        return (EaseCurveHandle10*)binding;
    }

    internal static unsafe EaseCurveBinding11* Wrap(EaseCurveBinding11* binding, EaseCurveHandle11* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle11* Cast(EaseCurveBinding11* binding)
    {
        return (EaseCurveHandle11*)binding;
    }

    internal static unsafe EaseCurveBinding12* Wrap(EaseCurveBinding12* binding, EaseCurveHandle12* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle12* Cast(EaseCurveBinding12* binding)
    {
        return (EaseCurveHandle12*)binding;
    }

    internal static unsafe EaseCurveBinding13* Wrap(EaseCurveBinding13* binding, EaseCurveHandle13* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle13* Cast(EaseCurveBinding13* binding)
    {
        return (EaseCurveHandle13*)binding;
    }

    internal static unsafe EaseCurveBinding14* Wrap(EaseCurveBinding14* binding, EaseCurveHandle14* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle14* Cast(EaseCurveBinding14* binding)
    {
        return (EaseCurveHandle14*)binding;
    }

    internal static unsafe EaseCurveBinding15* Wrap(EaseCurveBinding15* binding, EaseCurveHandle15* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle15* Cast(EaseCurveBinding15* binding)
    {
        return (EaseCurveHandle15*)binding;
    }

    internal static unsafe EaseCurveBinding16* Wrap(EaseCurveBinding16* binding, EaseCurveHandle16* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle16* Cast(EaseCurveBinding16* binding)
    {
        return (EaseCurveHandle16*)binding;
    }

    internal static unsafe EaseCurveBinding17* Wrap(EaseCurveBinding17* binding, EaseCurveHandle17* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle17* Cast(EaseCurveBinding17* binding)
    {
        return (EaseCurveHandle17*)binding;
    }

    internal static unsafe EaseCurveBinding18* Wrap(EaseCurveBinding18* binding, EaseCurveHandle18* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle18* Cast(EaseCurveBinding18* binding)
    {
        return (EaseCurveHandle18*)binding;
    }

    internal static unsafe EaseCurveBinding19* Wrap(EaseCurveBinding19* binding, EaseCurveHandle19* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle19* Cast(EaseCurveBinding19* binding)
    {
        return (EaseCurveHandle19*)binding;
    }

    internal static unsafe EaseCurveBinding20* Wrap(EaseCurveBinding20* binding, EaseCurveHandle20* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle20* Cast(EaseCurveBinding20* binding)
    {
        return (EaseCurveHandle20*)binding;
    }

    internal static unsafe EaseCurveBinding21* Wrap(EaseCurveBinding21* binding, EaseCurveHandle21* curve)
    {
        return binding;
    }

    internal static unsafe EaseCurveHandle21* Cast(EaseCurveBinding21* binding)
    {
        return (EaseCurveHandle21*)binding;
    }

    internal static unsafe EaseCurveBinding22* Wrap(EaseCurveBinding22* binding, EaseCurveHandle22* curve)
    {
        return binding;
    }

    /// <summary>
    /// This is the last Cast pair; the Cast series covers numbers 01 through 22, one overload per
    /// number.
    /// </summary>
    internal static unsafe EaseCurveHandle22* Cast(EaseCurveBinding22* binding)
    {
        return (EaseCurveHandle22*)binding;
    }
}
