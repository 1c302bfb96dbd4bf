/*
 * Holds three independent groups of unsafe static helpers on Module1. The first group is handle
 * checks that answer true. The second treats a two-word block as an object address plus a
 * reference-count block, and supplies typed allocators over one 8-byte-element allocator. The
 * third is easing curves, which share one shape: a handle followed by pointers to time, start,
 * change and duration. The direct curves never read the handle and return start plus a fraction of
 * change picked by time over duration. The Invoke routines dereference the four floats and pass
 * them, with the handle recast, to methods that take the values directly.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Answers true without reading handle, so a null or dangling pointer also passes; each
    /// CheckGraphicsHandle routine here, 16 through 31, has this same body.
    /// </summary>
    internal static unsafe bool CheckGraphicsHandle16(graphics.GraphicsHandle16* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle17(graphics.GraphicsHandle17* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle18(graphics.GraphicsHandle18* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle19(graphics.GraphicsHandle19* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle20(graphics.GraphicsHandle20* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle21(graphics.GraphicsHandle21* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle22(graphics.GraphicsHandle22* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle23(graphics.GraphicsHandle23* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle24(graphics.GraphicsHandle24* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle25(graphics.GraphicsHandle25* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle26(graphics.GraphicsHandle26* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle27(graphics.GraphicsHandle27* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle28(graphics.GraphicsHandle28* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle29(graphics.GraphicsHandle29* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle30(graphics.GraphicsHandle30* handle)
    {
        return true;
    }

    internal static unsafe bool CheckGraphicsHandle31(graphics.GraphicsHandle31* handle)
    {
        return true;
    }

    /// <summary>
    /// The slot at pointer holds two 32-bit words, the object address at offset 0 and the count
    /// block at offset 4; both addresses are cast to int when stored.
    /// </summary>
    internal static unsafe void ReplaceSharedPointer(std.SharedBlockPtr* pointer, Velmevex.View.TimeLine.RenderTimerBridge_t* target, std._Ref_count_base* referenceCount)
    {
        // The old count block must be read before the writes below, otherwise the reference it
        // stands for could no longer be released.
        uint previous = (uint)(*(int*)((byte*)pointer + 4));
        // An empty slot has zero at offset 4, as MoveSharedPointer leaves its source, so nothing
        // is released for a slot that holds nothing.
        if (previous != 0u)
        {
            // Only the old block is adjusted; referenceCount is stored below as given, with no
            // increment, and target is written last, after the count word.
            DecrementReference(previous);
        }
        *(int*)((byte*)pointer + 4) = (int)referenceCount;
        *(int*)pointer = (int)target;
    }

    /// <summary>
    /// Transfers both words from source to destination without touching any reference count, then
    /// zeroes source so that a later ReplaceSharedPointer on it releases nothing. Whatever
    /// destination held before is overwritten without a release. If both arguments point to the
    /// same slot, the zeroing writes leave it empty.
    /// </summary>
    internal static unsafe std.RendererPointerPairB* MoveSharedPointer(std.RendererPointerPairB* destination, std.RenderTimerBridgeSlot* source)
    {
        *(int*)destination = *(int*)source;
        *(int*)((byte*)destination + 4) = *(int*)((byte*)source + 4);
        *(int*)source = 0;
        *(int*)((byte*)source + 4) = 0;
        // Returning destination lets a caller use the filled slot in the same expression.
        return destination;
    }

    /// <summary>
    /// Returns a block of count * 8 bytes. A zero count returns null without reporting anything. An
    /// oversized count, or a failed @new, calls ReportAllocationFailure and then returns
    /// null, so callers must still check the result.
    /// </summary>
    private static unsafe void* AllocateEightByteElements(uint count)
    {
        if (count == 0u)
        {
            return null;
        }
        // Only counts within MaxEightByteElements reach the shift that turns elements into bytes;
        // for example a count of 3 becomes 3 << 3 = 24 bytes.
        if (count <= MaxEightByteElements)
        {
            void* block = @new(count << 3);
            // A null from @new falls out of both ifs to the same report as an oversized count.
            if (block != null)
            {
                return block;
            }
        }
        ReportAllocationFailure();
        return null;
    }

    /// <summary>
    /// The hint argument is never read; this and each AllocateFloatArray and AllocateBlockPayload
    /// wrapper below only recasts the block from AllocateEightByteElements. Every element type is
    /// therefore sized at 8 bytes, and the null results described there pass straight through.
    /// </summary>
    internal static unsafe std.FloatArrayPtrA* AllocateFloatArrayA(uint count, std.FloatArrayPtrA* hint)
    {
        return (std.FloatArrayPtrA*)AllocateEightByteElements(count);
    }

    internal static unsafe std.FloatArrayPtrB* AllocateFloatArrayB(uint count, std.FloatArrayPtrB* hint)
    {
        return (std.FloatArrayPtrB*)AllocateEightByteElements(count);
    }

    internal static unsafe std.FloatArrayPtrC* AllocateFloatArrayC(uint count, std.FloatArrayPtrC* hint)
    {
        return (std.FloatArrayPtrC*)AllocateEightByteElements(count);
    }

    internal static unsafe std.FloatArrayPtrD* AllocateFloatArrayD(uint count, std.FloatArrayPtrD* hint)
    {
        return (std.FloatArrayPtrD*)AllocateEightByteElements(count);
    }

    internal static unsafe std.FloatArrayPtrE* AllocateFloatArrayE(uint count, std.FloatArrayPtrE* hint)
    {
        return (std.FloatArrayPtrE*)AllocateEightByteElements(count);
    }

    internal static unsafe std.FloatArrayPtrF* AllocateFloatArrayF(uint count, std.FloatArrayPtrF* hint)
    {
        return (std.FloatArrayPtrF*)AllocateEightByteElements(count);
    }

    internal static unsafe std.FloatArrayPtrG* AllocateFloatArrayG(uint count, std.FloatArrayPtrG* hint)
    {
        return (std.FloatArrayPtrG*)AllocateEightByteElements(count);
    }

    internal static unsafe std.FloatArrayPtrH* AllocateFloatArrayH(uint count, std.FloatArrayPtrH* hint)
    {
        return (std.FloatArrayPtrH*)AllocateEightByteElements(count);
    }

    internal static unsafe std.FloatArrayPtrI* AllocateFloatArrayI(uint count, std.FloatArrayPtrI* hint)
    {
        return (std.FloatArrayPtrI*)AllocateEightByteElements(count);
    }

    internal static unsafe std.FloatArrayPtrJ* AllocateFloatArrayJ(uint count, std.FloatArrayPtrJ* hint)
    {
        return (std.FloatArrayPtrJ*)AllocateEightByteElements(count);
    }

    internal static unsafe std.FloatArrayPtrK* AllocateFloatArrayK(uint count, std.FloatArrayPtrK* hint)
    {
        return (std.FloatArrayPtrK*)AllocateEightByteElements(count);
    }

    internal static unsafe std.FloatArrayPtrL* AllocateFloatArrayL(uint count, std.FloatArrayPtrL* hint)
    {
        return (std.FloatArrayPtrL*)AllocateEightByteElements(count);
    }

    internal static unsafe std.FloatArrayPtrM* AllocateFloatArrayM(uint count, std.FloatArrayPtrM* hint)
    {
        return (std.FloatArrayPtrM*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload01* AllocateBlockPayload01(uint count, std.BlockPayload01* hint)
    {
        return (std.BlockPayload01*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload02* AllocateBlockPayload02(uint count, std.BlockPayload02* hint)
    {
        return (std.BlockPayload02*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload03* AllocateBlockPayload03(uint count, std.BlockPayload03* hint)
    {
        return (std.BlockPayload03*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload04* AllocateBlockPayload04(uint count, std.BlockPayload04* hint)
    {
        return (std.BlockPayload04*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload05* AllocateBlockPayload05(uint count, std.BlockPayload05* hint)
    {
        return (std.BlockPayload05*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload06* AllocateBlockPayload06(uint count, std.BlockPayload06* hint)
    {
        return (std.BlockPayload06*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload07* AllocateBlockPayload07(uint count, std.BlockPayload07* hint)
    {
        return (std.BlockPayload07*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload08* AllocateBlockPayload08(uint count, std.BlockPayload08* hint)
    {
        return (std.BlockPayload08*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload09* AllocateBlockPayload09(uint count, std.BlockPayload09* hint)
    {
        return (std.BlockPayload09*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload10* AllocateBlockPayload10(uint count, std.BlockPayload10* hint)
    {
        return (std.BlockPayload10*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload11* AllocateBlockPayload11(uint count, std.BlockPayload11* hint)
    {
        return (std.BlockPayload11*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload12* AllocateBlockPayload12(uint count, std.BlockPayload12* hint)
    {
        return (std.BlockPayload12*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload13* AllocateBlockPayload13(uint count, std.BlockPayload13* hint)
    {
        return (std.BlockPayload13*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload14* AllocateBlockPayload14(uint count, std.BlockPayload14* hint)
    {
        return (std.BlockPayload14*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload15* AllocateBlockPayload15(uint count, std.BlockPayload15* hint)
    {
        return (std.BlockPayload15*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload16* AllocateBlockPayload16(uint count, std.BlockPayload16* hint)
    {
        return (std.BlockPayload16*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload17* AllocateBlockPayload17(uint count, std.BlockPayload17* hint)
    {
        return (std.BlockPayload17*)AllocateEightByteElements(count);
    }

    internal static unsafe std.BlockPayload18* AllocateBlockPayload18(uint count, std.BlockPayload18* hint)
    {
        return (std.BlockPayload18*)AllocateEightByteElements(count);
    }

    /// <summary>
    /// Moves linearly from start at time 0 to start plus change at time equal to duration; for time
    /// 1, change 10, duration 4 and start 0 the result is 1 * 10 / 4 + 0 = 2.5.
    /// </summary>
    internal static unsafe float EaseLinear(std.OpaqueHandle48* handle, float* time, float* start, float* change, float* duration)
    {
        // The product is formed in double and divided by the float duration; a zero duration gives
        // an infinite or NaN result, which survives the float cast.
        return (float)((double)(*time) * (double)(*change) / *duration + *start);
    }

    internal static unsafe float EaseInQuad(std.OpaqueHandle49* handle, float* time, float* start, float* change, float* duration)
    {
        // Progress is time as a fraction of duration, 0 at the start and 1 at the end, and it is
        // rounded to float before the powers below.
        float progress = (float)((double)(*time) / (double)(*duration));
        // For time 1, duration 2, change 8 and start 0, progress is 0.5 and 8 * 0.5 * 0.5 = 2, a
        // quarter of the change at half the time.
        return (float)((double)(*change) * (double)progress * progress + *start);
    }

    internal static unsafe float EaseOutQuad(std.OpaqueHandle50* handle, float* time, float* start, float* change, float* duration)
    {
        float progress = (float)((double)(*time) / (double)(*duration));
        // Rewritten as start + change * progress * (2 - progress), this climbs fast at first; the
        // same inputs give 8 * 0.5 * 1.5 = 6, and progress 1 gives exactly start plus change.
        return (float)(*start - (double)(*change) * (double)progress * (progress - 2d));
    }

    internal static unsafe float EaseOutCubic(std.OpaqueHandle52* handle, float* time, float* start, float* change, float* duration)
    {
        // Shifting progress down by 1 makes it run from -1 at time 0 to 0 at time equal to
        // duration, so the cube plus one runs from 0 to 1.
        float progress = (float)((double)(*time) / (double)(*duration)) - 1f;
        double shifted = progress;
        // For time 1 and duration 2, progress is -0.5, the cube is -0.125 and the factor is 0.875,
        // so the value is seven eighths of the way there at half the time.
        return (float)((shifted * shifted * progress + 1d) * *change + *start);
    }

    internal static unsafe float EaseInCubic(std.OpaqueHandle53* handle, float* time, float* start, float* change, float* duration)
    {
        float progress = (float)((double)(*time) / (double)(*duration));
        // At progress 0.5 the cube gives only one eighth of change.
        return (float)((double)(*change) * (double)progress * progress * progress + *start);
    }

    internal static unsafe float EaseInQuart(std.OpaqueHandle55* handle, float* time, float* start, float* change, float* duration)
    {
        float progress = (float)((double)(*time) / (double)(*duration));
        // At progress 0.5 the fourth power gives 0.0625 of change.
        return (float)((double)(*change) * (double)progress * progress * progress * progress + *start);
    }

    internal static unsafe float EaseOutQuart(std.CurveParamsBhy* handle, float* time, float* start, float* change, float* duration)
    {
        // As in EaseOutCubic, progress runs from -1 to 0, so its fourth power falls from 1 to 0.
        float progress = (float)((double)(*time) / (double)(*duration)) - 1f;
        double shifted = progress;
        // The value is start minus (progress^4 - 1) * change; at progress -0.5 this is start +
        // 0.9375 * change, and at time 0 the power is 1, so the result is exactly start.
        return (float)(*start - (shifted * shifted * progress * progress - 1d) * *change);
    }

    internal static unsafe float EaseInQuint(std.OpaqueHandle58* handle, float* time, float* start, float* change, float* duration)
    {
        float progress = (float)((double)(*time) / (double)(*duration));
        // At progress 0.5 the fifth power gives 1/32 = 0.03125 of change.
        return (float)((double)(*change) * (double)progress * progress * progress * progress * progress + *start);
    }

    internal static unsafe float EaseOutSine(std.OpaqueHandle61* handle, float* time, float* start, float* change, float* duration)
    {
        // Change is widened to double once and used twice, as the amount added and as the cosine's
        // scale.
        double amount = *change;
        // The value is start + change * (1 - cos(time / duration * Pi * 0.5)), with the cosine
        // rounded to float first. At time 0 the cosine is 1, so the result is exactly start, and
        // the slope there is zero, so the curve leaves start flat.
        return (float)(amount - (float)Math.Cos((double)(*time) / (double)(*duration) * (Pi * 0.5)) * amount + *start);
    }

    internal static unsafe float EaseInSine(std.OpaqueHandle62* handle, float* time, float* start, float* change, float* duration)
    {
        // The value is start + sin(time / duration * Pi * 0.5) * change, with the sine rounded to
        // float before scaling; at time 0 the sine is 0 and the result is exactly start.
        return (float)((double)(float)Math.Sin((double)(*time) / (double)(*duration) * (Pi * 0.5)) * (double)(*change) + *start);
    }

    internal static unsafe float EaseInOutSine(std.OpaqueHandle01* handle, float* time, float* start, float* change, float* duration)
    {
        // The cosine argument is time * Pi / duration, with no 0.5 factor, and half of change
        // scales (cos - 1). At time 0 that term is 0, so the result is start.
        return (float)(*start - (float)(Math.Cos(*time * Pi / *duration) - 1d) * (*change * 0.5));
    }

    internal static unsafe float EaseInExpo(std.OpaqueHandle02* handle, float* time, float* start, float* change, float* duration)
    {
        // The exponent (time / duration - 1) * 10 is rounded to float. At time 0 it is -10, so the
        // result is start + change / 1024 rather than exactly start; at time equal to duration it
        // is start + change.
        return (float)((double)(float)Math.Pow(2d, (double)(float)(((double)(*time) / (double)(*duration) - 1d) * 10d)) * (double)(*change) + *start);
    }

    internal static unsafe float EaseOutExpo(std.OpaqueHandle03* handle, float* time, float* start, float* change, float* duration)
    {
        // The exponent -10 * time / duration is computed in double. At time 0 the result is
        // exactly start, while at time equal to duration it is start + change * 1023 / 1024, just
        // short of the full change.
        return (float)((double)(float)(1d - Math.Pow(2d, (double)(float)(*time * -10d / *duration))) * (double)(*change) + *start);
    }

    internal static unsafe float EaseOutBack(std.OpaqueHandle14* handle, float* time, float* start, float* change, float* duration)
    {
        // Progress is divided and shifted by 1 in double before the float cast, so it runs from -1
        // at time 0 to 0 at the end.
        float progress = (float)((double)(*time) / (double)(*duration) - 1d);
        double shifted = progress;
        // The factor is 2.70158 * p^3 + 1.70158 * p^2 + 1. At p = -1 it is -2.70158 + 1.70158 + 1
        // = 0, giving start, and at p = 0 it is 1, giving start + change. At p = -0.2, which is
        // time at 0.8 of duration, it is about 1.0465, so the value overshoots start + change
        // before settling.
        return (float)(((progress * 2.701580047607422 + 1.7015800476074219) * (shifted * shifted) + 1d) * *change + *start);
    }

    internal static unsafe float EaseInBack(std.OpaqueHandle15* handle, float* time, float* start, float* change, float* duration)
    {
        float progress = (float)((double)(*time) / (double)(*duration));
        // The factor p^2 * (2.70158 p - 1.70158) is 0 at time 0 and 1 at time equal to duration,
        // but negative early on. At p = 0.2 it is 0.04 * (0.5403 - 1.7016), about -0.0465, so the
        // value first dips below start.
        return (float)((double)(*change) * (double)progress * progress * (progress * 2.701580047607422 - 1.7015800476074219) + *start);
    }

    /// <summary>
    /// Adapts the pointer signature shared by the curves above to a method that takes the four
    /// values directly, recasting handle to another handle type without reading it. Each Invoke
    /// routine below follows this pattern with its own target and handle type. All four float
    /// pointers must be readable, since they are dereferenced here.
    /// </summary>
    internal static unsafe float InvokeEaseInOutQuad(std.OpaqueHandle51* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutQuad((graphics.GraphicsHandle04*)handle, *time, *start, *change, *duration);
    }

    internal static unsafe float InvokeEaseInOutCubic(std.OpaqueHandle54* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutCubic((graphics.GraphicsHandle07*)handle, *time, *start, *change, *duration);
    }

    internal static unsafe float InvokeEaseInOutQuart(std.OpaqueHandle57* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutQuart((graphics.GraphicsHandle10*)handle, *time, *start, *change, *duration);
    }

    internal static unsafe float InvokeEaseOutQuint(std.OpaqueHandle59* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseOutQuint((graphics.GraphicsHandle12*)handle, *time, *start, *change, *duration);
    }

    internal static unsafe float InvokeEaseInOutQuint(std.OpaqueHandle60* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutQuint((graphics.GraphicsHandle13*)handle, *time, *start, *change, *duration);
    }

    /// <summary>
    /// From here on, the handle types passed are among those whose CheckGraphicsHandle routine
    /// above answers true.
    /// </summary>
    internal static unsafe float InvokeEaseInOutExpo(std.OpaqueHandle04* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutExpo((graphics.GraphicsHandle19*)handle, *time, *start, *change, *duration);
    }

    internal static unsafe float InvokeEaseInCirc(std.OpaqueHandle05* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseInCirc((graphics.GraphicsHandle20*)handle, *time, *start, *change, *duration);
    }

    internal static unsafe float InvokeEaseOutCirc(std.OpaqueHandle06* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseOutCirc((graphics.GraphicsHandle21*)handle, *time, *start, *change, *duration);
    }

    internal static unsafe float InvokeEaseInOutCirc(std.OpaqueHandle07* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutCirc((graphics.GraphicsHandle22*)handle, *time, *start, *change, *duration);
    }

    internal static unsafe float InvokeEaseInElastic(std.OpaqueHandle08* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseInElastic((graphics.GraphicsHandle23*)handle, *time, *start, *change, *duration);
    }

    internal static unsafe float InvokeEaseOutElastic(std.OpaqueHandle09* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseOutElastic((graphics.GraphicsHandle24*)handle, *time, *start, *change, *duration);
    }

    internal static unsafe float InvokeEaseInOutElastic(std.OpaqueHandle10* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutElastic((graphics.GraphicsHandle25*)handle, *time, *start, *change, *duration);
    }

    internal static unsafe float InvokeEaseOutBounce(std.OpaqueHandle11* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseOutBounce((graphics.GraphicsHandle26*)handle, *time, *start, *change, *duration);
    }

    internal static unsafe float InvokeEaseInBounce(std.OpaqueHandle12* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseInBounce((graphics.GraphicsHandle27*)handle, *time, *start, *change, *duration);
    }

    internal static unsafe float InvokeEaseInOutBounce(std.OpaqueHandle13* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutBounce((graphics.GraphicsHandle28*)handle, *time, *start, *change, *duration);
    }

    /// <summary>
    /// The in-out back curve is forwarded with the handle recast to GraphicsHandle31, while
    /// EaseOutBack and EaseInBack above compute their curves inline.
    /// </summary>
    internal static unsafe float InvokeEaseInOutBack(std.OpaqueHandle16* handle, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutBack((graphics.GraphicsHandle31*)handle, *time, *start, *change, *duration);
    }
}
