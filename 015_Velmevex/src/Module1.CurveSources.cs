/*
 * Provides raw-pointer glue around easing curves, a render timer and video metadata. The
 * allocators reserve 8 bytes per curve element through @new. The samplers dereference time, start,
 * change and duration pointers and either pass them to an easing function or compute two curves
 * inline. Bind, PassThrough, Forward and Cast helpers hand a pointer back unchanged or reinterpret
 * it as another type, and every Check*Access returns true. A managed RenderTimer_t is held through
 * a GCHandle whose value sits in a 4-byte int slot, filled by an Allocate* method, read through
 * ResolveTimerHandle and released by FreeTimerHandle.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    static internal unsafe std.Curve21Ease* AllocateBoaArray(uint _Count, std.Curve21Ease* hint)
    {
        void* ret = null;
        if (_Count != (uint)0)
        {
            // 536870911 is the largest count whose byte size still fits in uint after the shift by
            // 3: 536870911 * 8 = 4294967288, while 536870912 * 8 = 4294967296 would wrap to 0 and
            // ask @new for a zero-byte block.
            if ((uint)536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            // Shifting left by 3 multiplies by 8, so _Count = 4 asks for 32 bytes; the guard above
            // keeps this product from overflowing.
            ret = @new(_Count << 3);
            if (ret == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        // When _Count was 0, ret is still the null it was initialised with, so the cast yields
        // null.
        return ((std.Curve21Ease*)(ret));
    }

    /// <summary>
    /// Returns target as it was passed and writes nothing through either pointer.
    /// </summary>
    static internal unsafe std.bqw* BindBkxGraphic(std.bqw* target, graphics.EasingHandle22* _Val)
    {
        return target;
    }

    /// <summary>
    /// Identity: the same Curve22Ease pointer comes back, and null in gives null out.
    /// </summary>
    static internal unsafe std.Curve22Ease* PassThroughBoc(std.Curve22Ease* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// All four float pointers are dereferenced, so each must be non-null and point at a readable
    /// float; their values are read, never written. The curve pointer is reinterpreted as
    /// EasingHandle22 at the same address and handed to EaseInOutCirc, whose return value is passed
    /// straight back.
    /// </summary>
    static internal unsafe float SampleBqwCurve(std.bqw* curve, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutCirc((graphics.EasingHandle22*)curve, *time, *start, *change, *duration);
    }

    /// <summary>
    /// Same size limit, 8-byte element size and failure reporting as AllocateBoaArray, here typed
    /// for Curve22Ease elements.
    /// </summary>
    static internal unsafe std.Curve22Ease* AllocateBocArray(uint _Count, std.Curve22Ease* hint)
    {
        void* ret = null;
        if (_Count != (uint)0)
        {
            if ((uint)536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            ret = @new(_Count << 3);
            if (ret == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return ((std.Curve22Ease*)(ret));
    }

    static internal unsafe std.bqx* BindBkyGraphic(std.bqx* target, graphics.EasingHandle23* _Val)
    {
        return target;
    }

    static internal unsafe std.Curve23Ease* PassThroughBoe(std.Curve23Ease* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same dereference-and-forward pattern as SampleBqwCurve, with the curve read as
    /// EasingHandle23 and passed to EaseInElastic.
    /// </summary>
    static internal unsafe float SampleBqxCurve(std.bqx* curve, float* time, float* start, float* change, float* duration)
    {
        return EaseInElastic((graphics.EasingHandle23*)curve, *time, *start, *change, *duration);
    }

    static internal unsafe std.Curve23Ease* AllocateBoeArray(uint _Count, std.Curve23Ease* hint)
    {
        void* ret = null;
        if (_Count != (uint)0)
        {
            if ((uint)536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            ret = @new(_Count << 3);
            if (ret == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return ((std.Curve23Ease*)(ret));
    }

    static internal unsafe std.bqy* BindBkzGraphic(std.bqy* target, graphics.EasingHandle24* _Val)
    {
        return target;
    }

    static internal unsafe std.Curve24Ease* PassThroughBog(std.Curve24Ease* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards the dereferenced values to EaseOutElastic, with the curve reinterpreted as
    /// EasingHandle24.
    /// </summary>
    static internal unsafe float SampleBqyCurve(std.bqy* curve, float* time, float* start, float* change, float* duration)
    {
        return EaseOutElastic((graphics.EasingHandle24*)curve, *time, *start, *change, *duration);
    }

    static internal unsafe std.Curve24Ease* AllocateBogArray(uint _Count, std.Curve24Ease* hint)
    {
        void* ret = null;
        if (_Count != (uint)0)
        {
            if ((uint)536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            ret = @new(_Count << 3);
            if (ret == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return ((std.Curve24Ease*)(ret));
    }

    static internal unsafe std.bqz* BindBlaGraphic(std.bqz* target, graphics.EasingHandle25* _Val)
    {
        return target;
    }

    static internal unsafe std.Curve25Ease* PassThroughBoi(std.Curve25Ease* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards the dereferenced values to EaseInOutElastic, with the curve reinterpreted as
    /// EasingHandle25.
    /// </summary>
    static internal unsafe float SampleBqzCurve(std.bqz* curve, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutElastic((graphics.EasingHandle25*)curve, *time, *start, *change, *duration);
    }

    static internal unsafe std.Curve25Ease* AllocateBoiArray(uint _Count, std.Curve25Ease* hint)
    {
        void* ret = null;
        if (_Count != (uint)0)
        {
            if ((uint)536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            ret = @new(_Count << 3);
            if (ret == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return ((std.Curve25Ease*)(ret));
    }

    static internal unsafe std.bra* BindBlbGraphic(std.bra* target, graphics.EasingHandle26* _Val)
    {
        return target;
    }

    static internal unsafe std.Curve26Ease* PassThroughBok(std.Curve26Ease* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards the dereferenced values to EaseOutBounce, with the curve reinterpreted as
    /// EasingHandle26.
    /// </summary>
    static internal unsafe float SampleBraCurve(std.bra* curve, float* time, float* start, float* change, float* duration)
    {
        return EaseOutBounce((graphics.EasingHandle26*)curve, *time, *start, *change, *duration);
    }

    static internal unsafe std.Curve26Ease* AllocateBokArray(uint _Count, std.Curve26Ease* hint)
    {
        void* ret = null;
        if (_Count != (uint)0)
        {
            if ((uint)536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            ret = @new(_Count << 3);
            if (ret == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return ((std.Curve26Ease*)(ret));
    }

    static internal unsafe std.brb* BindBlcGraphic(std.brb* target, graphics.NativeCurveHandle27* _Val)
    {
        return target;
    }

    static internal unsafe std.Curve27Ease* PassThroughBom(std.Curve27Ease* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Here the target is ntw and the curve is read as NativeCurveHandle27 rather than as an
    /// EasingHandle type; the four float pointers still must be valid.
    /// </summary>
    static internal unsafe float SampleBrbCurve(std.brb* curve, float* time, float* start, float* change, float* duration)
    {
        return ntw((graphics.NativeCurveHandle27*)curve, *time, *start, *change, *duration);
    }

    static internal unsafe std.Curve27Ease* AllocateBomArray(uint _Count, std.Curve27Ease* hint)
    {
        void* ret = null;
        if (_Count != (uint)0)
        {
            if ((uint)536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            ret = @new(_Count << 3);
            if (ret == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return ((std.Curve27Ease*)(ret));
    }

    static internal unsafe std.brc* BindBldGraphic(std.brc* target, graphics.NativeCurveHandle28* _Val)
    {
        return target;
    }

    static internal unsafe std.Curve28Ease* PassThroughBoo(std.Curve28Ease* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the dereferenced values to ntx, with the curve reinterpreted as NativeCurveHandle28.
    /// </summary>
    static internal unsafe float SampleBrcCurve(std.brc* curve, float* time, float* start, float* change, float* duration)
    {
        return ntx((graphics.NativeCurveHandle28*)curve, *time, *start, *change, *duration);
    }

    static internal unsafe std.Curve28Ease* AllocateBooArray(uint _Count, std.Curve28Ease* hint)
    {
        void* ret = null;
        if (_Count != (uint)0)
        {
            if ((uint)536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            ret = @new(_Count << 3);
            if (ret == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return ((std.Curve28Ease*)(ret));
    }

    static internal unsafe std.brd* BindBleGraphic(std.brd* target, graphics.EasingHandle27* _Val)
    {
        return target;
    }

    static internal unsafe std.BackOutEase* PassThroughBoq(std.BackOutEase* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Computes the curve inline rather than forwarding: with p = time/duration - 1, the result is
    /// ((p * 2.70158 + 1.70158) * p * p + 1) * change + start. The curve pointer is not read. At
    /// time 0 the result equals start, and at time == duration it equals start + change.
    /// </summary>
    static internal unsafe float SampleEaseOutCurve(std.brd* curve, float* time, float* start, float* change, float* duration)
    {
        float progress = *time;
        // Shifting by -1 makes progress run from -1 at time 0 to 0 at time == duration. A duration
        // of 0 gives a non-finite progress, infinity or NaN, which carries through to the result.
        progress = ((float)(((double)(progress) / (double)(*duration)) - 1.0));
        // Despite its name, progressSquared holds progress itself. The square comes from
        // multiplying it by itself on the next line.
        double progressSquared = ((double)(progress));
        // Trace with start 0, change 10 and duration 1: at time 0, p = -1, so (-2.70158 + 1.70158)
        // * 1 + 1 = 0 and the result is 0. At time 0.5, p = -0.5, giving 0.35079 * 0.25 + 1 =
        // 1.0877 and a result near 10.88, which passes the end value before settling at 10 when
        // time is 1.
        return ((float)(((((progress) * ((double)(2.7015800476074219)) + (double)(1.7015800476074219)) * (progressSquared * progressSquared)) + 1.0) * (*change) + *start));
    }

    /// <summary>
    /// Same size limit and failure handling as AllocateBoaArray, here for BackOutEase elements.
    /// </summary>
    static internal unsafe std.BackOutEase* AllocateBoqArray(uint _Count, std.BackOutEase* hint)
    {
        void* ret = null;
        if (_Count != (uint)0)
        {
            if ((uint)536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            ret = @new(_Count << 3);
            if (ret == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return ((std.BackOutEase*)(ret));
    }

    static internal unsafe std.bre* BindBlfGraphic(std.bre* target, graphics.EasingHandle28* _Val)
    {
        return target;
    }

    static internal unsafe std.BackInEase* PassThroughBos(std.BackInEase* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Computes change * p * p * (p * 2.70158 - 1.70158) + start inline, with p = time/duration
    /// running from 0 to 1. The curve pointer is not read, and a zero duration makes p infinite or
    /// NaN.
    /// </summary>
    static internal unsafe float SampleEaseInCurve(std.bre* curve, float* time, float* start, float* change, float* duration)
    {
        float progress = *time;
        progress = ((float)(((double)(progress) / (double)(*duration))));
        // Trace with start 0, change 10 and duration 1: time 0 gives 0, and time 1 gives 10 *
        // (2.70158 - 1.70158) = 10. Time 0.5 gives 10 * 0.25 * (1.35079 - 1.70158), about -0.88,
        // so the value first dips below start before rising to the end.
        return ((float)(((double)(*change) * (progress) * (progress) * ((double)(progress) * (double)(2.7015800476074219)  - (double)(1.7015800476074219))) + *start));
    }

    static internal unsafe std.BackInEase* AllocateBosArray(uint _Count, std.BackInEase* hint)
    {
        void* ret = null;
        if (_Count != (uint)0)
        {
            if ((uint)536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            ret = @new(_Count << 3);
            if (ret == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return ((std.BackInEase*)(ret));
    }

    static internal unsafe std.brf* BindBlgGraphic(std.brf* target, graphics.EasingHandle29* _Val)
    {
        return target;
    }

    static internal unsafe std.Curve31Ease* PassThroughBou(std.Curve31Ease* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards the dereferenced values to EaseInOutBack, with the curve reinterpreted as
    /// EasingHandle29.
    /// </summary>
    static internal unsafe float SampleBrfCurve(std.brf* curve, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutBack((graphics.EasingHandle29*)curve, *time, *start, *change, *duration);
    }

    /// <summary>
    /// Same size limit and failure handling as AllocateBoaArray, here for Curve31Ease elements.
    /// </summary>
    static internal unsafe std.Curve31Ease* AllocateBouArray(uint _Count, std.Curve31Ease* hint)
    {
        void* ret = null;
        if (_Count != (uint)0)
        {
            if ((uint)536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            ret = @new(_Count << 3);
            if (ret == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return ((std.Curve31Ease*)(ret));
    }

    /// <summary>
    /// This PassThrough run, up to PassThroughBrf, consists of identity functions: each hands back
    /// the pointer it received, so null in gives null out and nothing is read through it.
    /// </summary>
    static internal unsafe std.bqb* PassThroughBqb(std.bqb* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqc* PassThroughBqc(std.bqc* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqd* PassThroughBqd(std.bqd* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqe* PassThroughBqe(std.bqe* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqf* PassThroughBqf(std.bqf* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqg* PassThroughBqg(std.bqg* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqh* PassThroughBqh(std.bqh* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqi* PassThroughBqi(std.bqi* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.CompositeCurveA* PassThroughBqj(std.CompositeCurveA* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqk* PassThroughBqk(std.bqk* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bql* PassThroughBql(std.bql* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqm* PassThroughBqm(std.bqm* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqn* PassThroughBqn(std.bqn* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqo* PassThroughBqo(std.bqo* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqp* PassThroughBqp(std.bqp* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqq* PassThroughBqq(std.bqq* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.CompositeCurveB* PassThroughBqr(std.CompositeCurveB* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.CompositeCurveC* PassThroughBqs(std.CompositeCurveC* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqt* PassThroughBqt(std.bqt* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqu* PassThroughBqu(std.bqu* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqv* PassThroughBqv(std.bqv* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqw* PassThroughBqw(std.bqw* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqx* PassThroughBqx(std.bqx* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqy* PassThroughBqy(std.bqy* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqz* PassThroughBqz(std.bqz* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bra* PassThroughBra(std.bra* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.brb* PassThroughBrb(std.brb* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.brc* PassThroughBrc(std.brc* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.brd* PassThroughBrd(std.brd* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bre* PassThroughBre(std.bre* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.brf* PassThroughBrf(std.brf* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns target as passed; nothing is written through target or _Val.
    /// </summary>
    static internal unsafe std.CurveSource01* BindBowToBkc(std.CurveSource01* target, graphics.EasingHandle01* _Val)
    {
        return target;
    }

    /// <summary>
    /// Reinterprets the CurveSource01 address as an EasingHandle01 without converting anything.
    /// Reading through the result assumes the handle's data starts at that same address.
    /// </summary>
    static internal unsafe graphics.EasingHandle01* CastBowToBkc(std.CurveSource01* source)
    {
        return ((graphics.EasingHandle01*)source);
    }

    /// <summary>
    /// The Bind/Cast pairs down to BindBqaToBlg repeat this shape: Bind returns target, and Cast
    /// reinterprets the source address as the matching graphics handle type.
    /// </summary>
    static internal unsafe std.CurveSource02* BindBoxToBkd(std.CurveSource02* target, graphics.EasingHandle02* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle02* CastBoxToBkd(std.CurveSource02* source)
    {
        return ((graphics.EasingHandle02*)source);
    }

    static internal unsafe std.CurveSource03* BindBoyToBke(std.CurveSource03* target, graphics.EasingHandle03* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle03* CastBoyToBke(std.CurveSource03* source)
    {
        return ((graphics.EasingHandle03*)source);
    }

    static internal unsafe std.CurveSource04* BindBozToBkf(std.CurveSource04* target, graphics.EasingHandle04* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle04* CastBozToBkf(std.CurveSource04* source)
    {
        return ((graphics.EasingHandle04*)source);
    }

    static internal unsafe std.CurveSource05* BindBpaToBkg(std.CurveSource05* target, graphics.EasingHandle05* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle05* CastBpaToBkg(std.CurveSource05* source)
    {
        return ((graphics.EasingHandle05*)source);
    }

    static internal unsafe std.CurveSource06* BindBpbToBkh(std.CurveSource06* target, graphics.EasingHandle06* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle06* CastBpbToBkh(std.CurveSource06* source)
    {
        return ((graphics.EasingHandle06*)source);
    }

    static internal unsafe std.CurveSource07* BindBpcToBki(std.CurveSource07* target, graphics.EasingHandle07* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle07* CastBpcToBki(std.CurveSource07* source)
    {
        return ((graphics.EasingHandle07*)source);
    }

    static internal unsafe std.CurveSource08* BindBpdToBkj(std.CurveSource08* target, graphics.EasingHandle08* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle08* CastBpdToBkj(std.CurveSource08* source)
    {
        return ((graphics.EasingHandle08*)source);
    }

    static internal unsafe std.CurveSource09* BindBpeToBkk(std.CurveSource09* target, graphics.EasingHandle09* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle09* CastBpeToBkk(std.CurveSource09* source)
    {
        return ((graphics.EasingHandle09*)source);
    }

    static internal unsafe std.CurveSource10* BindBpfToBkl(std.CurveSource10* target, graphics.EasingHandle10* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle10* CastBpfToBkl(std.CurveSource10* source)
    {
        return ((graphics.EasingHandle10*)source);
    }

    static internal unsafe std.CurveSource11* BindBpgToBkm(std.CurveSource11* target, graphics.EasingHandle11* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle11* CastBpgToBkm(std.CurveSource11* source)
    {
        return ((graphics.EasingHandle11*)source);
    }

    static internal unsafe std.CurveSource12* BindBphToBkn(std.CurveSource12* target, graphics.EasingHandle12* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle12* CastBphToBkn(std.CurveSource12* source)
    {
        return ((graphics.EasingHandle12*)source);
    }

    static internal unsafe std.CurveSource13* BindBpiToBko(std.CurveSource13* target, graphics.EasingHandle13* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle13* CastBpiToBko(std.CurveSource13* source)
    {
        return ((graphics.EasingHandle13*)source);
    }

    static internal unsafe std.CurveSource14* BindBpjToBkp(std.CurveSource14* target, graphics.EasingHandle14* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle14* CastBpjToBkp(std.CurveSource14* source)
    {
        return ((graphics.EasingHandle14*)source);
    }

    static internal unsafe std.CurveSource15* BindBpkToBkq(std.CurveSource15* target, graphics.EasingHandle15* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle15* CastBpkToBkq(std.CurveSource15* source)
    {
        return ((graphics.EasingHandle15*)source);
    }

    static internal unsafe std.CurveSource16* BindBplToBkr(std.CurveSource16* target, graphics.EasingHandle16* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle16* CastBplToBkr(std.CurveSource16* source)
    {
        return ((graphics.EasingHandle16*)source);
    }

    static internal unsafe std.CurveSource17* BindBpmToBks(std.CurveSource17* target, graphics.EasingHandle17* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle17* CastBpmToBks(std.CurveSource17* source)
    {
        return ((graphics.EasingHandle17*)source);
    }

    static internal unsafe std.CurveSource18* BindBpnToBkt(std.CurveSource18* target, graphics.EasingHandle18* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle18* CastBpnToBkt(std.CurveSource18* source)
    {
        return ((graphics.EasingHandle18*)source);
    }

    /// <summary>
    /// From here the source types are the short std names, but the pairs behave exactly as the
    /// CurveSource ones above.
    /// </summary>
    static internal unsafe std.bpo* BindBpoToBku(std.bpo* target, graphics.EasingHandle19* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle19* CastBpoToBku(std.bpo* source)
    {
        return ((graphics.EasingHandle19*)source);
    }

    static internal unsafe std.bpp* BindBppToBkv(std.bpp* target, graphics.EasingHandle20* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle20* CastBppToBkv(std.bpp* source)
    {
        return ((graphics.EasingHandle20*)source);
    }

    static internal unsafe std.bpq* BindBpqToBkw(std.bpq* target, graphics.EasingHandle21* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle21* CastBpqToBkw(std.bpq* source)
    {
        return ((graphics.EasingHandle21*)source);
    }

    static internal unsafe std.bpr* BindBprToBkx(std.bpr* target, graphics.EasingHandle22* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle22* CastBprToBkx(std.bpr* source)
    {
        return ((graphics.EasingHandle22*)source);
    }

    static internal unsafe std.bps* BindBpsToBky(std.bps* target, graphics.EasingHandle23* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle23* CastBpsToBky(std.bps* source)
    {
        return ((graphics.EasingHandle23*)source);
    }

    static internal unsafe std.bpt* BindBptToBkz(std.bpt* target, graphics.EasingHandle24* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle24* CastBptToBkz(std.bpt* source)
    {
        return ((graphics.EasingHandle24*)source);
    }

    static internal unsafe std.bpu* BindBpuToBla(std.bpu* target, graphics.EasingHandle25* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle25* CastBpuToBla(std.bpu* source)
    {
        return ((graphics.EasingHandle25*)source);
    }

    static internal unsafe std.bpv* BindBpvToBlb(std.bpv* target, graphics.EasingHandle26* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle26* CastBpvToBlb(std.bpv* source)
    {
        return ((graphics.EasingHandle26*)source);
    }

    /// <summary>
    /// This pair and the next target NativeCurveHandle27 and NativeCurveHandle28, the same handle
    /// types that SampleBrbCurve and SampleBrcCurve cast to.
    /// </summary>
    static internal unsafe std.bpw* BindBpwToBlc(std.bpw* target, graphics.NativeCurveHandle27* _Val)
    {
        return target;
    }

    static internal unsafe graphics.NativeCurveHandle27* CastBpwToBlc(std.bpw* source)
    {
        return ((graphics.NativeCurveHandle27*)source);
    }

    static internal unsafe std.bpx* BindBpxToBld(std.bpx* target, graphics.NativeCurveHandle28* _Val)
    {
        return target;
    }

    static internal unsafe graphics.NativeCurveHandle28* CastBpxToBld(std.bpx* source)
    {
        return ((graphics.NativeCurveHandle28*)source);
    }

    static internal unsafe std.bpy* BindBpyToBle(std.bpy* target, graphics.EasingHandle27* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle27* CastBpyToBle(std.bpy* source)
    {
        return ((graphics.EasingHandle27*)source);
    }

    static internal unsafe std.bpz* BindBpzToBlf(std.bpz* target, graphics.EasingHandle28* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle28* CastBpzToBlf(std.bpz* source)
    {
        return ((graphics.EasingHandle28*)source);
    }

    static internal unsafe std.bqa* BindBqaToBlg(std.bqa* target, graphics.EasingHandle29* _Val)
    {
        return target;
    }

    static internal unsafe graphics.EasingHandle29* CastBqaToBlg(std.bqa* source)
    {
        return ((graphics.EasingHandle29*)source);
    }

    /// <summary>
    /// Returns true for every handle and token. The U1 return attribute makes the bool marshal as
    /// one byte, 1 for true, when the method crosses to native code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkcAccess(graphics.EasingHandle01* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkdAccess(graphics.EasingHandle02* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkeAccess(graphics.EasingHandle03* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkfAccess(graphics.EasingHandle04* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkgAccess(graphics.EasingHandle05* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkhAccess(graphics.EasingHandle06* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkiAccess(graphics.EasingHandle07* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkjAccess(graphics.EasingHandle08* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkkAccess(graphics.EasingHandle09* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBklAccess(graphics.EasingHandle10* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkmAccess(graphics.EasingHandle11* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBknAccess(graphics.EasingHandle12* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkoAccess(graphics.EasingHandle13* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkpAccess(graphics.EasingHandle14* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkqAccess(graphics.EasingHandle15* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkrAccess(graphics.EasingHandle16* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBksAccess(graphics.EasingHandle17* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBktAccess(graphics.EasingHandle18* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkuAccess(graphics.EasingHandle19* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkvAccess(graphics.EasingHandle20* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkwAccess(graphics.EasingHandle21* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkxAccess(graphics.EasingHandle22* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkyAccess(graphics.EasingHandle23* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBkzAccess(graphics.EasingHandle24* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBlaAccess(graphics.EasingHandle25* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBlbAccess(graphics.EasingHandle26* handle, std.CallbackToken token)
    {
        return true;
    }

    /// <summary>
    /// Same constant true result, taking a NativeCurveHandle27 handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBlcAccess(graphics.NativeCurveHandle27* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBldAccess(graphics.NativeCurveHandle28* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBleAccess(graphics.EasingHandle27* handle, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBlfAccess(graphics.EasingHandle28* handle, std.CallbackToken token)
    {
        return true;
    }

    /// <summary>
    /// Last of the access checks; like all the others it returns true whatever is passed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool CheckBlgAccess(graphics.EasingHandle29* handle, std.CallbackToken token)
    {
        return true;
    }

    /// <summary>
    /// The Forward run, up to ForwardBrf, mirrors the PassThrough run: each function returns its
    /// argument pointer unchanged.
    /// </summary>
    static internal unsafe std.bqb* ForwardBqb(std.bqb* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqc* ForwardBqc(std.bqc* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqd* ForwardBqd(std.bqd* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqe* ForwardBqe(std.bqe* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqf* ForwardBqf(std.bqf* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqg* ForwardBqg(std.bqg* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqh* ForwardBqh(std.bqh* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqi* ForwardBqi(std.bqi* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.CompositeCurveA* ForwardBqj(std.CompositeCurveA* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqk* ForwardBqk(std.bqk* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bql* ForwardBql(std.bql* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqm* ForwardBqm(std.bqm* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqn* ForwardBqn(std.bqn* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqo* ForwardBqo(std.bqo* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqp* ForwardBqp(std.bqp* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqq* ForwardBqq(std.bqq* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.CompositeCurveB* ForwardBqr(std.CompositeCurveB* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.CompositeCurveC* ForwardBqs(std.CompositeCurveC* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqt* ForwardBqt(std.bqt* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqu* ForwardBqu(std.bqu* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqv* ForwardBqv(std.bqv* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqw* ForwardBqw(std.bqw* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqx* ForwardBqx(std.bqx* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqy* ForwardBqy(std.bqy* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bqz* ForwardBqz(std.bqz* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bra* ForwardBra(std.bra* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.brb* ForwardBrb(std.brb* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.brc* ForwardBrc(std.brc* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.brd* ForwardBrd(std.brd* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.bre* ForwardBre(std.bre* _Arg)
    {
        return _Arg;
    }

    static internal unsafe std.brf* ForwardBrf(std.brf* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Resolves the timer held in the bridge's slot and starts it with aDuration. The slot is
    /// expected to hold a value written by one of the Allocate* timer methods.
    /// </summary>
    static internal unsafe void StartBridgeTimer(Velmevex.View.TimeLine.RenderTimerBridge_t* bridge, double aDuration)
    {
        // The cast to byte* comes before adding 4, so the offset is 4 bytes. Adding 4 to the typed
        // bridge pointer would instead move by four whole bridge structures.
        ResolveTimerHandle((tt*)((byte*)bridge + 4)).StartTimer(aDuration);
    }

    /// <summary>
    /// Reads the same slot at byte offset 4 as StartBridgeTimer and returns DeltaTime from the
    /// resolved timer.
    /// </summary>
    static internal unsafe float GetBridgeDeltaTime(Velmevex.View.TimeLine.RenderTimerBridge_t* bridge)
    {
        return ResolveTimerHandle((tt*)((byte*)bridge + 4)).DeltaTime();
    }

    /// <summary>
    /// Creates a GCHandle for the timer and stores its value in the first 4 bytes of the sq slot,
    /// then returns the slot pointer. The handle stays allocated until FreeTimerHandle is called on
    /// this slot.
    /// </summary>
    static internal unsafe NativeSupport.sq* AllocateTimerHandle(NativeSupport.sq* handle, Velmevex.View.TimeLine.RenderTimer_t _ptr)
    {
        // GCHandle.Alloc with no type argument makes a normal handle. It keeps the timer reachable
        // while native memory refers to it, but it does not fix the timer's address.
        IntPtr pinned = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)_ptr);
        *(int*)handle = (int)pinned.ToPointer();
        return handle;
    }

    /// <summary>
    /// Casts the sq slot to tt* because both slot types keep the handle value in their first 4
    /// bytes, as the two Allocate methods show.
    /// </summary>
    static internal unsafe Velmevex.View.TimeLine.RenderTimer_t GetTimerFromHandle(NativeSupport.sq* handle)
    {
        return ResolveTimerHandle((tt*)handle);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool HasTimerHandle(NativeSupport.sq* handle)
    {
        // hasTimer ends up as 0 or 1 only, so the byte cast below loses nothing.
        int hasTimer;
        if (ResolveTimerHandle((tt*)handle) == null)
            hasTimer = 0;
        else
            hasTimer = 1;
        return (byte)hasTimer != 0;
    }

    /// <summary>
    /// Same as AllocateTimerHandle, but the slot is typed tt*, the form that FreeTimerHandle takes.
    /// </summary>
    static internal unsafe tt* AllocateTimerHandleAt(tt* handle, Velmevex.View.TimeLine.RenderTimer_t t)
    {
        IntPtr pinned = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        *(int*)handle = (int)pinned.ToPointer();
        return handle;
    }

    /// <summary>
    /// Releases the handle stored in the slot and zeroes the slot. Each handle created by an
    /// Allocate* method must be freed through exactly one call here.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    static internal unsafe void FreeTimerHandle(tt* handle)
    {
        // Widens the 4-byte value written by the Allocate methods back to an IntPtr, then converts
        // it to a GCHandle for release.
        IntPtr stored = new System.IntPtr(*(int*)handle);
        System.Runtime.InteropServices.GCHandle h = (GCHandle)stored;
        // After Free the handle value is no longer valid, and the timer can be collected if
        // nothing else references it. Zeroing the slot next keeps the stale value from being read
        // again.
        h.Free();
        *(int*)handle = 0;
    }

    /// <summary>
    /// Takes the interface pointer and returns without reading or changing it.
    /// </summary>
    static internal unsafe void NoOpMetadataIntf(video.VideoMetadataIntf_t* metadataIntf)
    {
    }

    /// <summary>
    /// Reads the duration as a double at byte offset 8 of the metadata block.
    /// </summary>
    static internal unsafe double GetMetadataDuration(Velmevex.View.TimeLine.VideoMetadata_t* metadata)
    {
        return *(double*)((byte*)metadata + 8);
    }

    /// <summary>
    /// Reads a 4-byte int at byte offset 16 and reinterprets it as uint, so a stored -1 would come
    /// back as 4294967295.
    /// </summary>
    static internal unsafe uint GetMetadataWidth(Velmevex.View.TimeLine.VideoMetadata_t* metadata)
    {
        return (uint)(*(int*)((byte*)metadata + 16));
    }

    /// <summary>
    /// Height sits at byte offset 20, just after the 4-byte width field at 16.
    /// </summary>
    static internal unsafe uint GetMetadataHeight(Velmevex.View.TimeLine.VideoMetadata_t* metadata)
    {
        return (uint)(*(int*)((byte*)metadata + 20));
    }

    /// <summary>
    /// Writes 0 into result when the optional field at offset 24 is empty, and otherwise writes
    /// pgz's value for it. Returns the same result pointer.
    /// </summary>
    static internal unsafe @base.containers.axk* GetMetadataOptionalValue(Velmevex.View.TimeLine.VideoMetadata_t* metadata, @base.containers.axk* result)
    {
        // The optional field starts at byte offset 24, and its first byte serves as a presence
        // flag. result is cleared before the check, so the empty case leaves 0 behind.
        @base.containers.axn* optional = (@base.containers.axn*)((byte*)metadata + 24);
        *(int*)result = 0;
        // pgz is called only when the flag byte is nonzero.
        if (*(byte*)optional != 0)
            *(int*)result = pgz(optional);
        return result;
    }

    /// <summary>
    /// Reinterprets a bsp address as bso without changing it.
    /// </summary>
    static internal unsafe std.bso* CastBspToBso(std.bsp* source)
    {
        return ((std.bso*)source);
    }

    /// <summary>
    /// Reinterprets a bsq address as bsl. As with the other casts, no data is copied or converted.
    /// </summary>
    static internal unsafe std.bsl* CastBsqToBsl(std.bsq* source)
    {
        return ((std.bsl*)source);
    }
}
