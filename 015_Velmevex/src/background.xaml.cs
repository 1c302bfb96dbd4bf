/*
 * Provides pointer-level entry points for a family of easing curves inside the partial Module1
 * class. Each curve has a group of methods: a ToRef/PassRef/PassBuffer set that hands pointers
 * back untouched, an Evaluate method, and an Allocate method that reserves 8 bytes per element.
 * Evaluate dereferences pointers to time, start, change and duration and yields start + change *
 * f(time / duration), either computed inline or forwarded to an Ease* helper after recasting the
 * curve pointer to its graphics type. The Attach/Detach pairs and the Accept methods only
 * reinterpret pointers or return true. No field or shared state is kept, so calls need no
 * particular order.
 */
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// Returns target as is; value plays no part in the result and is neither read nor copied, so
    /// the returned pointer aliases whatever target points at. Every ToRef method below behaves the
    /// same way for its own pair of types.
    /// </summary>
    internal static std.ProgressCurveAlphaRef* ToRefProgressCurveAlpha(std.ProgressCurveAlphaRef* target, graphics.ProgressCurveAlpha* value)
    {
        return target;
    }

    /// <summary>
    /// Identity pass-through: the same address comes back, including null, with no copy of the
    /// buffer's contents. Each PassBuffer method in this class has this shape.
    /// </summary>
    internal static std.ProgressCurveAlphaBuffer* PassBufferProgressCurveAlpha(std.ProgressCurveAlphaBuffer* argument)
    {
        return argument;
    }

    /// <summary>
    /// The curve pointer is only recast to graphics.ProgressCurveAlpha* here, never read, so its
    /// meaning rests on EaseInOutQuart. The four float pointers are dereferenced before the call
    /// and must each point at a readable float; the result is whatever EaseInOutQuart returns for
    /// those plain values.
    /// </summary>
    internal static float EvaluateProgressCurveAlpha(std.ProgressCurveAlphaRef* curve, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutQuart((graphics.ProgressCurveAlpha*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurveAlphaBuffer* AllocateProgressCurveAlphaBuffer(uint count, std.ProgressCurveAlphaBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            // 536870911 is the largest count whose byte size, count << 3, still fits in a uint
            // (536870911 * 8 = 4294967288). One more would wrap to 0, and larger counts would wrap
            // to a small size and under-allocate. Such counts therefore give null instead of
            // calling @new.
            block = count > 536870911u ? null : @new(count << 3);
            // A null here means either the size guard tripped or @new failed. Both are
            // reported the same way.
            if (block == null)
            {
                // ReportAllocationFailure runs before the null return; if it returns normally, the
                // caller still receives null and must not write through it.
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveAlphaBuffer*)block;
    }

    /// <summary>
    /// Pairs the QuinticEaseIn ref type with graphics.QuintInEasing; the same pairing appears in
    /// AttachQuinticEaseIn and DetachQuinticEaseIn, which cast between these types directly.
    /// </summary>
    internal static std.QuinticEaseInRef* ToRefQuinticEaseIn(std.QuinticEaseInRef* target, graphics.QuintInEasing* value)
    {
        return target;
    }

    internal static std.QuinticEaseInBuffer* PassBufferQuinticEaseIn(std.QuinticEaseInBuffer* argument)
    {
        return argument;
    }

    /// <summary>
    /// Computed inline; curve is never read. The result is change * progress^5 + start with
    /// progress = time / duration, so time 0 gives start and time = duration gives start + change.
    /// Example: time 1, duration 2, change 10, start 0 gives progress 0.5, 0.5^5 = 0.03125, result
    /// 0.3125.
    /// </summary>
    internal static float EvaluateQuinticEaseIn(std.QuinticEaseInRef* curve, float* time, float* start, float* change, float* duration)
    {
        // The division is done in double, so a zero duration does not throw: a positive time gives
        // infinity and time 0 gives NaN, and that value flows straight into the result. The
        // quotient is then rounded to float.
        float progress = (float)((double)*time / (double)*duration);
        // Because the leftmost operand is widened to double, all five multiplications by progress
        // run in double and only the final sum is narrowed to float.
        return (float)((double)*change * (double)progress * progress * progress * progress * progress + *start);
    }

    internal static std.QuinticEaseInBuffer* AllocateQuinticEaseInBuffer(uint count, std.QuinticEaseInBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            // Same 8-byte element size, the same count ceiling and the same null-on-zero rule as
            // AllocateProgressCurveAlphaBuffer.
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuinticEaseInBuffer*)block;
    }

    internal static std.ProgressCurveDeltaRef* ToRefProgressCurveDelta(std.ProgressCurveDeltaRef* target, graphics.ProgressCurveDelta* value)
    {
        return target;
    }

    internal static std.ProgressCurveDeltaBuffer* PassBufferProgressCurveDelta(std.ProgressCurveDeltaBuffer* argument)
    {
        return argument;
    }

    /// <summary>
    /// Forwards to EaseOutQuint after recasting the ref pointer to graphics.ProgressCurveDelta*;
    /// the float arguments are passed by value, so the helper cannot change the caller's time,
    /// start, change or duration.
    /// </summary>
    internal static float EvaluateProgressCurveDelta(std.ProgressCurveDeltaRef* curve, float* time, float* start, float* change, float* duration)
    {
        return EaseOutQuint((graphics.ProgressCurveDelta*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurveDeltaBuffer* AllocateProgressCurveDeltaBuffer(uint count, std.ProgressCurveDeltaBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            // Any count above the ceiling yields null and triggers ReportAllocationFailure, in the
            // same way as when @new itself returns null.
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveDeltaBuffer*)block;
    }

    internal static std.ProgressCurveEchoRef* ToRefProgressCurveEcho(std.ProgressCurveEchoRef* target, graphics.ProgressCurveEcho* value)
    {
        return target;
    }

    internal static std.ProgressCurveEchoBuffer* PassBufferProgressCurveEcho(std.ProgressCurveEchoBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateProgressCurveEcho(std.ProgressCurveEchoRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Forwards to EaseInOutQuint; the same pointer-validity rule as EvaluateProgressCurveAlpha
        // applies to all four float arguments.
        return EaseInOutQuint((graphics.ProgressCurveEcho*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurveEchoBuffer* AllocateProgressCurveEchoBuffer(uint count, std.ProgressCurveEchoBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveEchoBuffer*)block;
    }

    internal static std.CosineEaseInRef* ToRefCosineEaseIn(std.CosineEaseInRef* target, graphics.CosineEaseIn* value)
    {
        return target;
    }

    internal static std.CosineEaseInBuffer* PassBufferCosineEaseIn(std.CosineEaseInBuffer* argument)
    {
        return argument;
    }

    /// <summary>
    /// Computes change * (1 - cos(angle)) + start, where the angle is time / duration scaled by Pi
    /// * 0.5. At time 0, cos(0) = 1, so the result is exactly start. The curve pointer is not read.
    /// </summary>
    internal static float EvaluateCosineEaseIn(std.CosineEaseInRef* curve, float* time, float* start, float* change, float* duration)
    {
        // change is widened once so that both its uses, the leading term and the cosine product,
        // are evaluated in double.
        double amount = *change;
        // Math.Cos's double result is narrowed to float before being multiplied by amount, so the
        // cosine carries single-precision rounding even though the surrounding arithmetic is
        // double.
        return (float)(amount - (float)Math.Cos((double)*time / (double)*duration * (Pi * 0.5)) * amount + *start);
    }

    internal static std.CosineEaseInBuffer* AllocateCosineEaseInBuffer(uint count, std.CosineEaseInBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CosineEaseInBuffer*)block;
    }

    internal static std.SineEaseInRef* ToRefSineEaseIn(std.SineEaseInRef* target, graphics.SineEaseIn* value)
    {
        return target;
    }

    internal static std.SineEaseInBuffer* PassBufferSineEaseIn(std.SineEaseInBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateSineEaseIn(std.SineEaseInRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Computes sin(angle) * change + start with the same angle as EvaluateCosineEaseIn. At
        // time 0, sin(0) = 0 and the result is start. As in that method, the sine is rounded to
        // float before the multiplication, and curve is not read.
        return (float)((double)(float)Math.Sin((double)*time / (double)*duration * (Pi * 0.5)) * (double)*change + *start);
    }

    internal static std.SineEaseInBuffer* AllocateSineEaseInBuffer(uint count, std.SineEaseInBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.SineEaseInBuffer*)block;
    }

    internal static std.CosineEaseOutHalfRef* ToRefCosineEaseOutHalf(std.CosineEaseOutHalfRef* target, graphics.CosineEaseOutHalf* value)
    {
        return target;
    }

    internal static std.CosineEaseOutHalfBuffer* PassBufferCosineEaseOutHalf(std.CosineEaseOutHalfBuffer* argument)
    {
        return argument;
    }

    /// <summary>
    /// Rearranged, the result is start + change * (1 - cos(angle)) / 2, where angle = time * Pi /
    /// duration. The angle range is twice that of the two evaluators above, and change is halved.
    /// At time 0, cos(0) - 1 = 0, leaving start.
    /// </summary>
    internal static float EvaluateCosineEaseOutHalf(std.CosineEaseOutHalfRef* curve, float* time, float* start, float* change, float* duration)
    {
        // The multiplication by Pi happens before the division by duration, unlike the sine and
        // cosine variants above. The order changes only rounding, not the formula. The cosine term
        // minus 1 is narrowed to float before it is scaled.
        return (float)(*start - (float)(Math.Cos(*time * Pi / *duration) - 1d) * (*change * 0.5));
    }

    internal static std.CosineEaseOutHalfBuffer* AllocateCosineEaseOutHalfBuffer(uint count, std.CosineEaseOutHalfBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CosineEaseOutHalfBuffer*)block;
    }

    internal static std.PowerEaseInRef* ToRefPowerEaseIn(std.PowerEaseInRef* target, graphics.ExpoInEasing* value)
    {
        return target;
    }

    internal static std.PowerEaseInBuffer* PassBufferPowerEaseIn(std.PowerEaseInBuffer* argument)
    {
        return argument;
    }

    /// <summary>
    /// Computes 2^(10 * (time / duration - 1)) * change + start, so the exponent runs from -10 at
    /// time 0 up to 0 at the end. The start is not exact. With change 1024 and start 0, time 0
    /// gives 2^-10 * 1024 = 1, while time = duration gives 2^0 * 1024 = 1024, exactly start +
    /// change.
    /// </summary>
    internal static float EvaluatePowerEaseIn(std.PowerEaseInRef* curve, float* time, float* start, float* change, float* duration)
    {
        // The exponent is rounded to float here and widened back to double by Math.Pow, so it
        // carries single-precision error.
        float exponent = (float)(((double)*time / (double)*duration - 1d) * 10d);
        return (float)((double)(float)Math.Pow(2d, exponent) * (double)*change + *start);
    }

    internal static std.PowerEaseInBuffer* AllocatePowerEaseInBuffer(uint count, std.PowerEaseInBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.PowerEaseInBuffer*)block;
    }

    internal static std.PowerEaseOutRef* ToRefPowerEaseOut(std.PowerEaseOutRef* target, graphics.ExpoOutEasing* value)
    {
        return target;
    }

    internal static std.PowerEaseOutBuffer* PassBufferPowerEaseOut(std.PowerEaseOutBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluatePowerEaseOut(std.PowerEaseOutRef* curve, float* time, float* start, float* change, float* duration)
    {
        // The exponent is -10 * time / duration, running from 0 at time 0 to -10 at time =
        // duration.
        float exponent = (float)(*time * -10d / *duration);
        // This mirrors EvaluatePowerEaseIn: the start is exact but the end is not. At time 0, 1 -
        // 2^0 = 0 gives start. At time = duration, with change 1024 and start 0, the result is (1
        // - 1/1024) * 1024 = 1023, short of the end by change / 1024.
        return (float)((double)(float)(1d - Math.Pow(2d, exponent)) * (double)*change + *start);
    }

    internal static std.PowerEaseOutBuffer* AllocatePowerEaseOutBuffer(uint count, std.PowerEaseOutBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.PowerEaseOutBuffer*)block;
    }

    internal static std.ProgressCurveKiloRef* ToRefProgressCurveKilo(std.ProgressCurveKiloRef* target, graphics.ExpoInOutEasing* value)
    {
        return target;
    }

    internal static std.ProgressCurveKiloBuffer* PassBufferProgressCurveKilo(std.ProgressCurveKiloBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateProgressCurveKilo(std.ProgressCurveKiloRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Recasts the ProgressCurveKilo ref to graphics.ExpoInOutEasing*, the same graphics type
        // ToRefProgressCurveKilo and DetachProgressCurveKilo use, then forwards the dereferenced
        // floats to EaseInOutExpo.
        return EaseInOutExpo((graphics.ExpoInOutEasing*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurveKiloBuffer* AllocateProgressCurveKiloBuffer(uint count, std.ProgressCurveKiloBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveKiloBuffer*)block;
    }

    internal static std.ProgressCurveLimaRef* ToRefProgressCurveLima(std.ProgressCurveLimaRef* target, graphics.CircInEasing* value)
    {
        return target;
    }

    internal static std.ProgressCurveLimaBuffer* PassBufferProgressCurveLima(std.ProgressCurveLimaBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateProgressCurveLima(std.ProgressCurveLimaRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Forwards to EaseInCirc through a graphics.CircInEasing* recast, which matches the type
        // paired with ProgressCurveLima in AttachProgressCurveLima.
        return EaseInCirc((graphics.CircInEasing*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurveLimaBuffer* AllocateProgressCurveLimaBuffer(uint count, std.ProgressCurveLimaBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveLimaBuffer*)block;
    }

    internal static std.ProgressCurveMikeRef* ToRefProgressCurveMike(std.ProgressCurveMikeRef* target, graphics.CircOutEasing* value)
    {
        return target;
    }

    internal static std.ProgressCurveMikeBuffer* PassBufferProgressCurveMike(std.ProgressCurveMikeBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateProgressCurveMike(std.ProgressCurveMikeRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Forwards to EaseOutCirc. As with every delegating evaluator here, the curve pointer is
        // passed on without being read in this method.
        return EaseOutCirc((graphics.CircOutEasing*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurveMikeBuffer* AllocateProgressCurveMikeBuffer(uint count, std.ProgressCurveMikeBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveMikeBuffer*)block;
    }

    internal static std.ProgressCurveNovemberRef* ToRefProgressCurveNovember(std.ProgressCurveNovemberRef* target, graphics.CircInOutEasing* value)
    {
        return target;
    }

    internal static std.ProgressCurveNovemberBuffer* PassBufferProgressCurveNovember(std.ProgressCurveNovemberBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateProgressCurveNovember(std.ProgressCurveNovemberRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Forwards to EaseInOutCirc with the CircInOutEasing recast shared by the November attach
        // and detach methods.
        return EaseInOutCirc((graphics.CircInOutEasing*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurveNovemberBuffer* AllocateProgressCurveNovemberBuffer(uint count, std.ProgressCurveNovemberBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveNovemberBuffer*)block;
    }

    internal static std.ProgressCurveOscarRef* ToRefProgressCurveOscar(std.ProgressCurveOscarRef* target, graphics.ElasticInEasing* value)
    {
        return target;
    }

    internal static std.ProgressCurveOscarBuffer* PassBufferProgressCurveOscar(std.ProgressCurveOscarBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateProgressCurveOscar(std.ProgressCurveOscarRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Forwards to EaseInElastic; whatever extra state an elastic curve needs is read through
        // the recast pointer by that helper, not here.
        return EaseInElastic((graphics.ElasticInEasing*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurveOscarBuffer* AllocateProgressCurveOscarBuffer(uint count, std.ProgressCurveOscarBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveOscarBuffer*)block;
    }

    internal static std.ProgressCurvePapaRef* ToRefProgressCurvePapa(std.ProgressCurvePapaRef* target, graphics.ElasticOutEasing* value)
    {
        return target;
    }

    internal static std.ProgressCurvePapaBuffer* PassBufferProgressCurvePapa(std.ProgressCurvePapaBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateProgressCurvePapa(std.ProgressCurvePapaRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Forwards to EaseOutElastic through a graphics.ElasticOutEasing* recast.
        return EaseOutElastic((graphics.ElasticOutEasing*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurvePapaBuffer* AllocateProgressCurvePapaBuffer(uint count, std.ProgressCurvePapaBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurvePapaBuffer*)block;
    }

    internal static std.ProgressCurveQuebecRef* ToRefProgressCurveQuebec(std.ProgressCurveQuebecRef* target, graphics.ElasticInOutEasing* value)
    {
        return target;
    }

    internal static std.ProgressCurveQuebecBuffer* PassBufferProgressCurveQuebec(std.ProgressCurveQuebecBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateProgressCurveQuebec(std.ProgressCurveQuebecRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Forwards to EaseInOutElastic through a graphics.ElasticInOutEasing* recast.
        return EaseInOutElastic((graphics.ElasticInOutEasing*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurveQuebecBuffer* AllocateProgressCurveQuebecBuffer(uint count, std.ProgressCurveQuebecBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveQuebecBuffer*)block;
    }

    internal static std.ProgressCurveRomeoRef* ToRefProgressCurveRomeo(std.ProgressCurveRomeoRef* target, graphics.BounceOutEasing* value)
    {
        return target;
    }

    internal static std.ProgressCurveRomeoBuffer* PassBufferProgressCurveRomeo(std.ProgressCurveRomeoBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateProgressCurveRomeo(std.ProgressCurveRomeoRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Forwards to EaseOutBounce through a graphics.BounceOutEasing* recast.
        return EaseOutBounce((graphics.BounceOutEasing*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurveRomeoBuffer* AllocateProgressCurveRomeoBuffer(uint count, std.ProgressCurveRomeoBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveRomeoBuffer*)block;
    }

    internal static std.ProgressCurveSierraRef* ToRefProgressCurveSierra(std.ProgressCurveSierraRef* target, graphics.ProgressCurveSierra* value)
    {
        return target;
    }

    internal static std.ProgressCurveSierraBuffer* PassBufferProgressCurveSierra(std.ProgressCurveSierraBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateProgressCurveSierra(std.ProgressCurveSierraRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Forwards to EaseProgressCurveSierra, whose graphics parameter type has the same name as
        // the ref family.
        return EaseProgressCurveSierra((graphics.ProgressCurveSierra*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurveSierraBuffer* AllocateProgressCurveSierraBuffer(uint count, std.ProgressCurveSierraBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveSierraBuffer*)block;
    }

    internal static std.ProgressCurveTangoRef* ToRefProgressCurveTango(std.ProgressCurveTangoRef* target, graphics.ProgressCurveTango* value)
    {
        return target;
    }

    internal static std.ProgressCurveTangoBuffer* PassBufferProgressCurveTango(std.ProgressCurveTangoBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateProgressCurveTango(std.ProgressCurveTangoRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Forwards to EaseProgressCurveTango in the same way as the Sierra evaluator.
        return EaseProgressCurveTango((graphics.ProgressCurveTango*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurveTangoBuffer* AllocateProgressCurveTangoBuffer(uint count, std.ProgressCurveTangoBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveTangoBuffer*)block;
    }

    internal static std.BackEaseInOutRef* ToRefBackEaseInOut(std.BackEaseInOutRef* target, graphics.BackEaseInOut* value)
    {
        return target;
    }

    internal static std.BackEaseInOutBuffer* PassBufferBackEaseInOut(std.BackEaseInOutBuffer* argument)
    {
        return argument;
    }

    /// <summary>
    /// Computed inline with progress = time / duration - 1, which runs from -1 to 0. The result is
    /// ((2.70158 * p + 1.70158) * p^2 + 1) * change + start. The first literal equals the second
    /// plus 1. Time 0 gives p = -1, so (-1) * 1 + 1 = 0 and the result is start. Time = duration
    /// gives p = 0 and the result is start + change.
    /// </summary>
    internal static float EvaluateBackEaseInOut(std.BackEaseInOutRef* curve, float* time, float* start, float* change, float* duration)
    {
        float progress = (float)((double)*time / (double)*duration - 1d);
        // square holds progress itself widened to double; square * square on the next line forms
        // progress squared.
        double square = progress;
        // The curve overshoots before settling. At time / duration = 0.5, p = -0.5 and (-1.35079 +
        // 1.70158) * 0.25 + 1 is about 1.0877, so the value passes start + change by about 8.8% of
        // change.
        return (float)(((progress * 2.701580047607422 + 1.7015800476074219) * (square * square) + 1d) * *change + *start);
    }

    internal static std.BackEaseInOutBuffer* AllocateBackEaseInOutBuffer(uint count, std.BackEaseInOutBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.BackEaseInOutBuffer*)block;
    }

    internal static std.BackEaseInRef* ToRefBackEaseIn(std.BackEaseInRef* target, graphics.BackEaseIn* value)
    {
        return target;
    }

    internal static std.BackEaseInBuffer* PassBufferBackEaseIn(std.BackEaseInBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateBackEaseIn(std.BackEaseInRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Here progress runs from 0 to 1 without the -1 offset used by EvaluateBackEaseInOut.
        float progress = (float)((double)*time / (double)*duration);
        // Result is change * p^2 * (2.70158 * p - 1.70158) + start. The bracket is negative until
        // p reaches about 0.63 (1.70158 / 2.70158), so the value first dips below start. At p =
        // 0.5, 0.25 * (-0.35079) is about -0.0877 of change. At p = 1 the bracket is 1, giving
        // start + change.
        return (float)((double)*change * (double)progress * progress * (progress * 2.701580047607422 - 1.7015800476074219) + *start);
    }

    internal static std.BackEaseInBuffer* AllocateBackEaseInBuffer(uint count, std.BackEaseInBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.BackEaseInBuffer*)block;
    }

    internal static std.ProgressCurveWhiskeyRef* ToRefProgressCurveWhiskey(std.ProgressCurveWhiskeyRef* target, graphics.BackInOutEasing* value)
    {
        return target;
    }

    internal static std.ProgressCurveWhiskeyBuffer* PassBufferProgressCurveWhiskey(std.ProgressCurveWhiskeyBuffer* argument)
    {
        return argument;
    }

    internal static float EvaluateProgressCurveWhiskey(std.ProgressCurveWhiskeyRef* curve, float* time, float* start, float* change, float* duration)
    {
        // Forwards to EaseInOutBack through graphics.BackInOutEasing*; this is a separate path
        // from EvaluateBackEaseInOut, which is computed inline above.
        return EaseInOutBack((graphics.BackInOutEasing*)curve, *time, *start, *change, *duration);
    }

    internal static std.ProgressCurveWhiskeyBuffer* AllocateProgressCurveWhiskeyBuffer(uint count, std.ProgressCurveWhiskeyBuffer* unused)
    {
        void* block = null;
        if (count != 0u)
        {
            block = count > 536870911u ? null : @new(count << 3);
            if (block == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveWhiskeyBuffer*)block;
    }

    /// <summary>
    /// RefSlotOne through RefSlotNine each have a method that returns its pointer argument
    /// unchanged, null included, with no dereference.
    /// </summary>
    internal static std.RefSlotOne* PassRefSlotOne(std.RefSlotOne* argument)
    {
        return argument;
    }

    internal static std.RefSlotTwo* PassRefSlotTwo(std.RefSlotTwo* argument)
    {
        return argument;
    }

    internal static std.RefSlotThree* PassRefSlotThree(std.RefSlotThree* argument)
    {
        return argument;
    }

    internal static std.RefSlotFour* PassRefSlotFour(std.RefSlotFour* argument)
    {
        return argument;
    }

    internal static std.RefSlotFive* PassRefSlotFive(std.RefSlotFive* argument)
    {
        return argument;
    }

    internal static std.RefSlotSix* PassRefSlotSix(std.RefSlotSix* argument)
    {
        return argument;
    }

    internal static std.RefSlotSeven* PassRefSlotSeven(std.RefSlotSeven* argument)
    {
        return argument;
    }

    internal static std.RefSlotEight* PassRefSlotEight(std.RefSlotEight* argument)
    {
        return argument;
    }

    internal static std.RefSlotNine* PassRefSlotNine(std.RefSlotNine* argument)
    {
        return argument;
    }

    /// <summary>
    /// The per-curve PassRef methods from here to PassRefProgressCurveWhiskey are identity
    /// functions: the returned pointer is the argument, not a copy.
    /// </summary>
    internal static std.ProgressCurveAlphaRef* PassRefProgressCurveAlpha(std.ProgressCurveAlphaRef* argument)
    {
        return argument;
    }

    internal static std.QuinticEaseInRef* PassRefQuinticEaseIn(std.QuinticEaseInRef* argument)
    {
        return argument;
    }

    internal static std.ProgressCurveDeltaRef* PassRefProgressCurveDelta(std.ProgressCurveDeltaRef* argument)
    {
        return argument;
    }

    internal static std.ProgressCurveEchoRef* PassRefProgressCurveEcho(std.ProgressCurveEchoRef* argument)
    {
        return argument;
    }

    internal static std.CosineEaseInRef* PassRefCosineEaseIn(std.CosineEaseInRef* argument)
    {
        return argument;
    }

    internal static std.SineEaseInRef* PassRefSineEaseIn(std.SineEaseInRef* argument)
    {
        return argument;
    }

    internal static std.CosineEaseOutHalfRef* PassRefCosineEaseOutHalf(std.CosineEaseOutHalfRef* argument)
    {
        return argument;
    }

    internal static std.PowerEaseInRef* PassRefPowerEaseIn(std.PowerEaseInRef* argument)
    {
        return argument;
    }

    internal static std.PowerEaseOutRef* PassRefPowerEaseOut(std.PowerEaseOutRef* argument)
    {
        return argument;
    }

    internal static std.ProgressCurveKiloRef* PassRefProgressCurveKilo(std.ProgressCurveKiloRef* argument)
    {
        return argument;
    }

    internal static std.ProgressCurveLimaRef* PassRefProgressCurveLima(std.ProgressCurveLimaRef* argument)
    {
        return argument;
    }

    internal static std.ProgressCurveMikeRef* PassRefProgressCurveMike(std.ProgressCurveMikeRef* argument)
    {
        return argument;
    }

    internal static std.ProgressCurveNovemberRef* PassRefProgressCurveNovember(std.ProgressCurveNovemberRef* argument)
    {
        return argument;
    }

    internal static std.ProgressCurveOscarRef* PassRefProgressCurveOscar(std.ProgressCurveOscarRef* argument)
    {
        return argument;
    }

    internal static std.ProgressCurvePapaRef* PassRefProgressCurvePapa(std.ProgressCurvePapaRef* argument)
    {
        return argument;
    }

    internal static std.ProgressCurveQuebecRef* PassRefProgressCurveQuebec(std.ProgressCurveQuebecRef* argument)
    {
        return argument;
    }

    internal static std.ProgressCurveRomeoRef* PassRefProgressCurveRomeo(std.ProgressCurveRomeoRef* argument)
    {
        return argument;
    }

    internal static std.ProgressCurveSierraRef* PassRefProgressCurveSierra(std.ProgressCurveSierraRef* argument)
    {
        return argument;
    }

    internal static std.ProgressCurveTangoRef* PassRefProgressCurveTango(std.ProgressCurveTangoRef* argument)
    {
        return argument;
    }

    internal static std.BackEaseInOutRef* PassRefBackEaseInOut(std.BackEaseInOutRef* argument)
    {
        return argument;
    }

    internal static std.BackEaseInRef* PassRefBackEaseIn(std.BackEaseInRef* argument)
    {
        return argument;
    }

    internal static std.ProgressCurveWhiskeyRef* PassRefProgressCurveWhiskey(std.ProgressCurveWhiskeyRef* argument)
    {
        return argument;
    }

    /// <summary>
    /// Returns handle; value plays no part, so nothing is stored into the handle. Calling
    /// DetachSurfaceBinding on the result yields the handle's own address typed as LinearEasing*,
    /// not the value passed here.
    /// </summary>
    internal static std.SurfaceBindingHandle* AttachSurfaceBinding(std.SurfaceBindingHandle* handle, graphics.LinearEasing* value)
    {
        return handle;
    }

    internal static graphics.LinearEasing* DetachSurfaceBinding(std.SurfaceBindingHandle* handle)
    {
        // A pure reinterpretation of the handle's address. Nothing checks that the memory there
        // holds a graphics.LinearEasing, so callers must only pass handles that actually point at
        // one.
        return (graphics.LinearEasing*)handle;
    }

    internal static std.TextureBindingHandle* AttachTextureBinding(std.TextureBindingHandle* handle, graphics.QuadInEasing* value)
    {
        // Same attach shape: handle comes back and value is ignored. The texture handle family is
        // paired with graphics.QuadInEasing, and DetachTextureBinding relies on that pairing when
        // it casts.
        return handle;
    }

    internal static graphics.QuadInEasing* DetachTextureBinding(std.TextureBindingHandle* handle)
    {
        return (graphics.QuadInEasing*)handle;
    }

    internal static std.BufferBindingHandle* AttachBufferBinding(std.BufferBindingHandle* handle, graphics.BufferBinding* value)
    {
        return handle;
    }

    internal static graphics.BufferBinding* DetachBufferBinding(std.BufferBindingHandle* handle)
    {
        // Recasts the buffer handle to graphics.BufferBinding* at the same address; no conversion
        // or lookup takes place.
        return (graphics.BufferBinding*)handle;
    }

    internal static std.ShaderBindingHandle* AttachShaderBinding(std.ShaderBindingHandle* handle, graphics.QuadInOutEasing* value)
    {
        return handle;
    }

    internal static graphics.QuadInOutEasing* DetachShaderBinding(std.ShaderBindingHandle* handle)
    {
        // The shader handle is read back as graphics.QuadInOutEasing*, the type its attach method
        // takes.
        return (graphics.QuadInOutEasing*)handle;
    }

    internal static std.SamplerBindingHandle* AttachSamplerBinding(std.SamplerBindingHandle* handle, graphics.CubicOutEasing* value)
    {
        return handle;
    }

    internal static graphics.CubicOutEasing* DetachSamplerBinding(std.SamplerBindingHandle* handle)
    {
        // The sampler handle is reinterpreted as graphics.CubicOutEasing* with no check.
        return (graphics.CubicOutEasing*)handle;
    }

    internal static std.PipelineBindingHandle* AttachPipelineBinding(std.PipelineBindingHandle* handle, graphics.CubicInEasing* value)
    {
        return handle;
    }

    internal static graphics.CubicInEasing* DetachPipelineBinding(std.PipelineBindingHandle* handle)
    {
        // The pipeline handle is reinterpreted as graphics.CubicInEasing* at the same address.
        return (graphics.CubicInEasing*)handle;
    }

    internal static std.EffectBindingHandle* AttachEffectBinding(std.EffectBindingHandle* handle, graphics.CubicInOutEasing* value)
    {
        return handle;
    }

    internal static graphics.CubicInOutEasing* DetachEffectBinding(std.EffectBindingHandle* handle)
    {
        // The effect handle is reinterpreted as graphics.CubicInOutEasing*.
        return (graphics.CubicInOutEasing*)handle;
    }

    internal static std.MaterialBindingHandle* AttachMaterialBinding(std.MaterialBindingHandle* handle, graphics.MaterialBinding* value)
    {
        return handle;
    }

    internal static graphics.MaterialBinding* DetachMaterialBinding(std.MaterialBindingHandle* handle)
    {
        // The material handle is reinterpreted as graphics.MaterialBinding*.
        return (graphics.MaterialBinding*)handle;
    }

    internal static std.ModelBindingHandle* AttachModelBinding(std.ModelBindingHandle* handle, graphics.ModelBinding* value)
    {
        return handle;
    }

    internal static graphics.ModelBinding* DetachModelBinding(std.ModelBindingHandle* handle)
    {
        // The model handle is reinterpreted as graphics.ModelBinding*.
        return (graphics.ModelBinding*)handle;
    }

    /// <summary>
    /// From here through DetachProgressCurveWhiskey, each curve has an Attach method that returns
    /// its handle and ignores value, and a Detach method that recasts the handle to the curve's
    /// graphics type. The graphics types match those used by the curve's ToRef method.
    /// </summary>
    internal static std.ProgressCurveAlphaHandle* AttachProgressCurveAlpha(std.ProgressCurveAlphaHandle* handle, graphics.ProgressCurveAlpha* value)
    {
        return handle;
    }

    internal static graphics.ProgressCurveAlpha* DetachProgressCurveAlpha(std.ProgressCurveAlphaHandle* handle)
    {
        return (graphics.ProgressCurveAlpha*)handle;
    }

    internal static std.QuinticEaseInHandle* AttachQuinticEaseIn(std.QuinticEaseInHandle* handle, graphics.QuintInEasing* value)
    {
        return handle;
    }

    internal static graphics.QuintInEasing* DetachQuinticEaseIn(std.QuinticEaseInHandle* handle)
    {
        return (graphics.QuintInEasing*)handle;
    }

    internal static std.ProgressCurveDeltaHandle* AttachProgressCurveDelta(std.ProgressCurveDeltaHandle* handle, graphics.ProgressCurveDelta* value)
    {
        return handle;
    }

    internal static graphics.ProgressCurveDelta* DetachProgressCurveDelta(std.ProgressCurveDeltaHandle* handle)
    {
        return (graphics.ProgressCurveDelta*)handle;
    }

    internal static std.ProgressCurveEchoHandle* AttachProgressCurveEcho(std.ProgressCurveEchoHandle* handle, graphics.ProgressCurveEcho* value)
    {
        return handle;
    }

    internal static graphics.ProgressCurveEcho* DetachProgressCurveEcho(std.ProgressCurveEchoHandle* handle)
    {
        return (graphics.ProgressCurveEcho*)handle;
    }

    internal static std.CosineEaseInHandle* AttachCosineEaseIn(std.CosineEaseInHandle* handle, graphics.CosineEaseIn* value)
    {
        return handle;
    }

    internal static graphics.CosineEaseIn* DetachCosineEaseIn(std.CosineEaseInHandle* handle)
    {
        return (graphics.CosineEaseIn*)handle;
    }

    internal static std.SineEaseInHandle* AttachSineEaseIn(std.SineEaseInHandle* handle, graphics.SineEaseIn* value)
    {
        return handle;
    }

    internal static graphics.SineEaseIn* DetachSineEaseIn(std.SineEaseInHandle* handle)
    {
        return (graphics.SineEaseIn*)handle;
    }

    internal static std.CosineEaseOutHalfHandle* AttachCosineEaseOutHalf(std.CosineEaseOutHalfHandle* handle, graphics.CosineEaseOutHalf* value)
    {
        return handle;
    }

    internal static graphics.CosineEaseOutHalf* DetachCosineEaseOutHalf(std.CosineEaseOutHalfHandle* handle)
    {
        return (graphics.CosineEaseOutHalf*)handle;
    }

    internal static std.PowerEaseInHandle* AttachPowerEaseIn(std.PowerEaseInHandle* handle, graphics.ExpoInEasing* value)
    {
        return handle;
    }

    internal static graphics.ExpoInEasing* DetachPowerEaseIn(std.PowerEaseInHandle* handle)
    {
        // The PowerEaseIn handle comes back as graphics.ExpoInEasing*, the type used by
        // ToRefPowerEaseIn and AcceptPowerEaseIn.
        return (graphics.ExpoInEasing*)handle;
    }

    internal static std.PowerEaseOutHandle* AttachPowerEaseOut(std.PowerEaseOutHandle* handle, graphics.ExpoOutEasing* value)
    {
        return handle;
    }

    internal static graphics.ExpoOutEasing* DetachPowerEaseOut(std.PowerEaseOutHandle* handle)
    {
        return (graphics.ExpoOutEasing*)handle;
    }

    internal static std.ProgressCurveKiloHandle* AttachProgressCurveKilo(std.ProgressCurveKiloHandle* handle, graphics.ExpoInOutEasing* value)
    {
        return handle;
    }

    internal static graphics.ExpoInOutEasing* DetachProgressCurveKilo(std.ProgressCurveKiloHandle* handle)
    {
        // The Kilo handle comes back as graphics.ExpoInOutEasing*, matching the cast in
        // EvaluateProgressCurveKilo.
        return (graphics.ExpoInOutEasing*)handle;
    }

    internal static std.ProgressCurveLimaHandle* AttachProgressCurveLima(std.ProgressCurveLimaHandle* handle, graphics.CircInEasing* value)
    {
        return handle;
    }

    internal static graphics.CircInEasing* DetachProgressCurveLima(std.ProgressCurveLimaHandle* handle)
    {
        return (graphics.CircInEasing*)handle;
    }

    internal static std.ProgressCurveMikeHandle* AttachProgressCurveMike(std.ProgressCurveMikeHandle* handle, graphics.CircOutEasing* value)
    {
        return handle;
    }

    internal static graphics.CircOutEasing* DetachProgressCurveMike(std.ProgressCurveMikeHandle* handle)
    {
        return (graphics.CircOutEasing*)handle;
    }

    internal static std.ProgressCurveNovemberHandle* AttachProgressCurveNovember(std.ProgressCurveNovemberHandle* handle, graphics.CircInOutEasing* value)
    {
        return handle;
    }

    internal static graphics.CircInOutEasing* DetachProgressCurveNovember(std.ProgressCurveNovemberHandle* handle)
    {
        return (graphics.CircInOutEasing*)handle;
    }

    internal static std.ProgressCurveOscarHandle* AttachProgressCurveOscar(std.ProgressCurveOscarHandle* handle, graphics.ElasticInEasing* value)
    {
        return handle;
    }

    internal static graphics.ElasticInEasing* DetachProgressCurveOscar(std.ProgressCurveOscarHandle* handle)
    {
        return (graphics.ElasticInEasing*)handle;
    }

    internal static std.ProgressCurvePapaHandle* AttachProgressCurvePapa(std.ProgressCurvePapaHandle* handle, graphics.ElasticOutEasing* value)
    {
        return handle;
    }

    internal static graphics.ElasticOutEasing* DetachProgressCurvePapa(std.ProgressCurvePapaHandle* handle)
    {
        return (graphics.ElasticOutEasing*)handle;
    }

    internal static std.ProgressCurveQuebecHandle* AttachProgressCurveQuebec(std.ProgressCurveQuebecHandle* handle, graphics.ElasticInOutEasing* value)
    {
        return handle;
    }

    internal static graphics.ElasticInOutEasing* DetachProgressCurveQuebec(std.ProgressCurveQuebecHandle* handle)
    {
        return (graphics.ElasticInOutEasing*)handle;
    }

    internal static std.ProgressCurveRomeoHandle* AttachProgressCurveRomeo(std.ProgressCurveRomeoHandle* handle, graphics.BounceOutEasing* value)
    {
        return handle;
    }

    internal static graphics.BounceOutEasing* DetachProgressCurveRomeo(std.ProgressCurveRomeoHandle* handle)
    {
        // The Romeo handle comes back as graphics.BounceOutEasing*, the type
        // EvaluateProgressCurveRomeo hands to EaseOutBounce.
        return (graphics.BounceOutEasing*)handle;
    }

    internal static std.ProgressCurveSierraHandle* AttachProgressCurveSierra(std.ProgressCurveSierraHandle* handle, graphics.ProgressCurveSierra* value)
    {
        return handle;
    }

    internal static graphics.ProgressCurveSierra* DetachProgressCurveSierra(std.ProgressCurveSierraHandle* handle)
    {
        return (graphics.ProgressCurveSierra*)handle;
    }

    internal static std.ProgressCurveTangoHandle* AttachProgressCurveTango(std.ProgressCurveTangoHandle* handle, graphics.ProgressCurveTango* value)
    {
        return handle;
    }

    internal static graphics.ProgressCurveTango* DetachProgressCurveTango(std.ProgressCurveTangoHandle* handle)
    {
        return (graphics.ProgressCurveTango*)handle;
    }

    internal static std.BackEaseInOutHandle* AttachBackEaseInOut(std.BackEaseInOutHandle* handle, graphics.BackEaseInOut* value)
    {
        return handle;
    }

    internal static graphics.BackEaseInOut* DetachBackEaseInOut(std.BackEaseInOutHandle* handle)
    {
        return (graphics.BackEaseInOut*)handle;
    }

    internal static std.BackEaseInHandle* AttachBackEaseIn(std.BackEaseInHandle* handle, graphics.BackEaseIn* value)
    {
        return handle;
    }

    internal static graphics.BackEaseIn* DetachBackEaseIn(std.BackEaseInHandle* handle)
    {
        return (graphics.BackEaseIn*)handle;
    }

    internal static std.ProgressCurveWhiskeyHandle* AttachProgressCurveWhiskey(std.ProgressCurveWhiskeyHandle* handle, graphics.BackInOutEasing* value)
    {
        return handle;
    }

    internal static graphics.BackInOutEasing* DetachProgressCurveWhiskey(std.ProgressCurveWhiskeyHandle* handle)
    {
        // The Whiskey handle comes back as graphics.BackInOutEasing*, the type EaseInOutBack
        // receives.
        return (graphics.BackInOutEasing*)handle;
    }

    /// <summary>
    /// Returns true for any input: neither the easing pointer nor the token is read, so a null
    /// pointer is accepted as well. Each Accept method below has the same constant result.
    /// </summary>
    internal static bool AcceptSurfaceBinding(graphics.LinearEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptTextureBinding(graphics.QuadInEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptBufferBinding(graphics.BufferBinding* easing, std.CallbackToken token)
    {
        // Accepts every buffer binding; the token has no effect on the outcome.
        return true;
    }

    internal static bool AcceptShaderBinding(graphics.QuadInOutEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptSamplerBinding(graphics.CubicOutEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptPipelineBinding(graphics.CubicInEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptEffectBinding(graphics.CubicInOutEasing* easing, std.CallbackToken token)
    {
        // Accepts every effect binding unconditionally.
        return true;
    }

    internal static bool AcceptMaterialBinding(graphics.MaterialBinding* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptModelBinding(graphics.ModelBinding* easing, std.CallbackToken token)
    {
        return true;
    }

    /// <summary>
    /// From here on, the curve Accept methods take each curve's graphics type, and each returns
    /// true without inspecting its arguments.
    /// </summary>
    internal static bool AcceptProgressCurveAlpha(graphics.ProgressCurveAlpha* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptQuinticEaseIn(graphics.QuintInEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptProgressCurveDelta(graphics.ProgressCurveDelta* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptProgressCurveEcho(graphics.ProgressCurveEcho* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptCosineEaseIn(graphics.CosineEaseIn* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptSineEaseIn(graphics.SineEaseIn* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptCosineEaseOutHalf(graphics.CosineEaseOutHalf* easing, std.CallbackToken token)
    {
        return true;
    }

    /// <summary>
    /// Takes graphics.ExpoInEasing*, the same type the PowerEaseIn attach and detach methods use,
    /// and always returns true.
    /// </summary>
    internal static bool AcceptPowerEaseIn(graphics.ExpoInEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptPowerEaseOut(graphics.ExpoOutEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptProgressCurveKilo(graphics.ExpoInOutEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptProgressCurveLima(graphics.CircInEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    internal static bool AcceptProgressCurveMike(graphics.CircOutEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    /// <summary>
    /// The last curve predicate returns true like the rest, so the CircInOutEasing pointer and the
    /// token do not influence the result.
    /// </summary>
    internal static bool AcceptProgressCurveNovember(graphics.CircInOutEasing* easing, std.CallbackToken token)
    {
        return true;
    }
}
