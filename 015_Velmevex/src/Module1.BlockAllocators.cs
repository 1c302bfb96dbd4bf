/*
 * Allocates and frees arrays of 8-byte blocks through @new and delete, evaluates easing-style
 * curves from time, start, change and duration inputs, and rebinds two pointer-plus-control-block
 * slots. The numbered groups repeat one pattern. AllocateBlocksNN returns raw storage or null.
 * GetBlockPayloadNN yields the address 4 bytes into a payload. An Evaluate method either computes
 * its curve inline or forwards that offset address to an Ease routine. The allocator helpers
 * (AsBlockAllocator, AssignAllocator, ConvertAllocator) return the pointer they were given, and
 * ReleaseBlocks frees with delete. The handle helpers only reinterpret pointers or report true,
 * and none of these methods keeps fields of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable enable

internal partial class Module1
{
    /// <summary>
    /// Returns the address 4 bytes past the start of the payload, skipping a leading 4-byte field.
    /// There is no null check, so a null payload yields address 4 rather than null, and callers
    /// must pass a real payload.
    /// </summary>
    internal static unsafe void* GetBlockPayload01(
        std.BlockPayload01* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Identity conversion: the allocator pointer comes back unchanged, with no offset and no
    /// check, so null stays null.
    /// </summary>
    internal static unsafe std.BlockAllocator01* AsBlockAllocator01(
        std.BlockAllocator01* allocator
    )
    {
        return allocator;
    }

    internal static unsafe std.BlockPayload01* AllocateBlocks01(
        std.BlockAllocator01* allocator,
        uint _Count
    )
    {
        // Stays null when _Count is zero, and that null is what the final return hands back for an
        // empty request.
        void* result = null;
        if (_Count != 0)
        {
            // 536870911 is the largest count whose byte size _Count << 3 fits in 32 bits:
            // 536870911 * 8 = 4294967288, while 536870912 * 8 = 4294967296 would wrap to 0 and
            // request a zero-byte block.
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            // Shifting left by 3 multiplies by the 8-byte element size, and the bound above keeps
            // the product from wrapping; _Count = 10 requests 80 bytes.
            result = @new(_Count << 3);
            // A null from @new is handled like the oversize case: report through
            // ReportAllocationFailure, then return null instead of throwing.
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload01*)result);
    }

    /// <summary>
    /// Computes change * sin(time / duration * Pi * 0.5) + start in double and narrows the result
    /// to float; payload is not read. At time = 0 the sine is 0, so the result is exactly start. A
    /// zero duration makes the sine argument NaN (time 0) or infinite (other times), Math.Sin
    /// returns NaN for both, and that NaN is returned.
    /// </summary>
    internal static unsafe float EvaluateSineWave(
        std.BlockPayload02* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        // All four pointers are dereferenced up front, so each must be valid even though payload
        // itself is unused.
        float elapsed = *time;
        float origin = *start;
        float delta = *change;
        float length = *duration;

        // elapsed is widened to double before the division, so the time ratio and the sine run in
        // double precision and only the final value is rounded to float.
        return (float)((float)Math.Sin((double)elapsed / length * (Pi * 0.5)) * (double)delta + origin);
    }

    /// <summary>
    /// Same 4-byte offset as GetBlockPayload01, applied to the second payload type, and likewise
    /// unguarded for null.
    /// </summary>
    internal static unsafe void* GetBlockPayload02(
        std.BlockPayload02* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Returns its argument unchanged; exists only to give the pointer the allocator type.
    /// </summary>
    internal static unsafe std.BlockAllocator02* AsBlockAllocator02(
        std.BlockAllocator02* allocator
    )
    {
        return allocator;
    }

    internal static unsafe std.BlockPayload02* AllocateBlocks02(
        std.BlockAllocator02* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            // Guards the shift below against 32-bit wrap, exactly as in AllocateBlocks01.
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload02*)result);
    }

    /// <summary>
    /// Computes start - (cos(time * Pi / duration) - 1) * change / 2. Because cos stays within [-1,
    /// 1], the bracket lies in [-2, 0], so for finite inputs the result stays between start and
    /// start + change. At time = 0, cos(0) = 1, the bracket is 0 and the result is start.
    /// </summary>
    internal static unsafe float EvaluateCosineStep(
        std.BlockPayload03* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        // Inputs are read once each into locals; payload is never used.
        float elapsed = *time;
        float origin = *start;
        float delta = *change;
        float length = *duration;

        // Subtracting a non-positive bracket scaled by change * 0.5 is what turns the cosine's
        // range into the 0..change offset added to start.
        return (float)(origin - (float)(Math.Cos(elapsed * Pi / length) - 1.0) * (delta * 0.5));
    }

    /// <summary>
    /// Offsets the third payload type by 4 bytes, matching the other GetBlockPayload helpers.
    /// </summary>
    internal static unsafe void* GetBlockPayload03(
        std.BlockPayload03* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Plain pass-through of the allocator pointer.
    /// </summary>
    internal static unsafe std.BlockAllocator03* AsBlockAllocator03(
        std.BlockAllocator03* allocator
    )
    {
        return allocator;
    }

    internal static unsafe std.BlockPayload03* AllocateBlocks03(
        std.BlockAllocator03* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload03*)result);
    }

    /// <summary>
    /// Forwards to EaseInExpo with the payload address advanced 4 bytes, the same address
    /// GetBlockPayload04 computes, reinterpreted as OpaqueHandle02. The four float pointers are
    /// passed through undereferenced, so EaseInExpo reads them itself and they must stay valid for
    /// that call.
    /// </summary>
    internal static unsafe float EvaluateCurveSegmentA(
        std.BlockPayload04* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        return EaseInExpo((std.OpaqueHandle02*)((nint)payload + 4), time, start, change, duration);
    }

    /// <summary>
    /// 4-byte offset into the fourth payload type; EvaluateCurveSegmentA uses the same offset
    /// inline.
    /// </summary>
    internal static unsafe void* GetBlockPayload04(
        std.BlockPayload04* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Returns the allocator pointer as is.
    /// </summary>
    internal static unsafe std.BlockAllocator04* AsBlockAllocator04(
        std.BlockAllocator04* allocator
    )
    {
        return allocator;
    }

    /// <summary>
    /// Fourth-type allocation with the same zero, size-bound and null-result handling as
    /// AllocateBlocks01.
    /// </summary>
    internal static unsafe std.BlockPayload04* AllocateBlocks04(
        std.BlockAllocator04* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload04*)result);
    }

    /// <summary>
    /// Forwards to EaseOutExpo with the payload advanced 4 bytes and typed as OpaqueHandle03; like
    /// EvaluateCurveSegmentA it passes the float pointers rather than their values.
    /// </summary>
    internal static unsafe float EvaluateCurveSegmentB(
        std.BlockPayload05* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        return EaseOutExpo((std.OpaqueHandle03*)((nint)payload + 4), time, start, change, duration);
    }

    /// <summary>
    /// 4-byte offset into the fifth payload type, the address EvaluateCurveSegmentB also builds.
    /// </summary>
    internal static unsafe void* GetBlockPayload05(
        std.BlockPayload05* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Identity cast of the allocator pointer.
    /// </summary>
    internal static unsafe std.BlockAllocator05* AsBlockAllocator05(
        std.BlockAllocator05* allocator
    )
    {
        return allocator;
    }

    /// <summary>
    /// Fifth-type allocation; the 536870911 bound keeps _Count &lt;&lt; 3 within 32 bits.
    /// </summary>
    internal static unsafe std.BlockPayload05* AllocateBlocks05(
        std.BlockAllocator05* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload05*)result);
    }

    /// <summary>
    /// Unlike the two CurveSegment wrappers, this dereferences all four float pointers here and
    /// passes values to EaseInOutExpo. The payload address is advanced 4 bytes and typed as
    /// GraphicsHandle19, the type CastToGraphicsHandle19 also produces.
    /// </summary>
    internal static unsafe float EvaluateBoundCurveA(
        std.BlockPayload06* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        return EaseInOutExpo((graphics.GraphicsHandle19*)((nint)payload + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// Returns the same 4-byte-offset address EvaluateBoundCurveA passes to EaseInOutExpo.
    /// </summary>
    internal static unsafe void* GetBlockPayload06(
        std.BlockPayload06* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal static unsafe std.BlockAllocator06* AsBlockAllocator06(
        std.BlockAllocator06* allocator
    )
    {
        return allocator;
    }

    internal static unsafe std.BlockPayload06* AllocateBlocks06(
        std.BlockAllocator06* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload06*)result);
    }

    /// <summary>
    /// Dereferences the four inputs and forwards them to EaseInCirc, with the payload offset by 4
    /// and typed as GraphicsHandle20.
    /// </summary>
    internal static unsafe float EvaluateBoundCurveB(
        std.BlockPayload07* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        return EaseInCirc((graphics.GraphicsHandle20*)((nint)payload + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// 4-byte offset for the seventh payload type.
    /// </summary>
    internal static unsafe void* GetBlockPayload07(
        std.BlockPayload07* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Pass-through allocator cast.
    /// </summary>
    internal static unsafe std.BlockAllocator07* AsBlockAllocator07(
        std.BlockAllocator07* allocator
    )
    {
        return allocator;
    }

    /// <summary>
    /// Seventh-type allocation with the shared zero, bound and null handling.
    /// </summary>
    internal static unsafe std.BlockPayload07* AllocateBlocks07(
        std.BlockAllocator07* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload07*)result);
    }

    /// <summary>
    /// Reads the four inputs and forwards them to EaseOutCirc with the payload offset by 4 bytes as
    /// GraphicsHandle21.
    /// </summary>
    internal static unsafe float EvaluateBoundCurveC(
        std.BlockPayload08* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        return EaseOutCirc((graphics.GraphicsHandle21*)((nint)payload + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// 4-byte offset for the eighth payload type.
    /// </summary>
    internal static unsafe void* GetBlockPayload08(
        std.BlockPayload08* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal static unsafe std.BlockAllocator08* AsBlockAllocator08(
        std.BlockAllocator08* allocator
    )
    {
        return allocator;
    }

    /// <summary>
    /// Eighth-type allocation; a null return means either a zero count or a reported failure.
    /// </summary>
    internal static unsafe std.BlockPayload08* AllocateBlocks08(
        std.BlockAllocator08* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload08*)result);
    }

    /// <summary>
    /// Forwards dereferenced inputs to EaseInOutCirc; the payload is advanced 4 bytes and viewed as
    /// GraphicsHandle22.
    /// </summary>
    internal static unsafe float EvaluateBoundCurveD(
        std.BlockPayload09* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        return EaseInOutCirc((graphics.GraphicsHandle22*)((nint)payload + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// 4-byte offset for the ninth payload type.
    /// </summary>
    internal static unsafe void* GetBlockPayload09(
        std.BlockPayload09* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Identity cast of the allocator pointer.
    /// </summary>
    internal static unsafe std.BlockAllocator09* AsBlockAllocator09(
        std.BlockAllocator09* allocator
    )
    {
        return allocator;
    }

    /// <summary>
    /// Ninth-type allocation following the AllocateBlocks01 rules.
    /// </summary>
    internal static unsafe std.BlockPayload09* AllocateBlocks09(
        std.BlockAllocator09* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload09*)result);
    }

    /// <summary>
    /// Forwards dereferenced inputs to EaseInElastic with the payload offset by 4 and typed as
    /// GraphicsHandle23.
    /// </summary>
    internal static unsafe float EvaluateBoundCurveE(
        std.BlockPayload10* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        return EaseInElastic((graphics.GraphicsHandle23*)((nint)payload + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// 4-byte offset for the tenth payload type.
    /// </summary>
    internal static unsafe void* GetBlockPayload10(
        std.BlockPayload10* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Returns the allocator pointer as given.
    /// </summary>
    internal static unsafe std.BlockAllocator10* AsBlockAllocator10(
        std.BlockAllocator10* allocator
    )
    {
        return allocator;
    }

    /// <summary>
    /// Tenth-type allocation; counts above 536870911 are refused before the shift could wrap.
    /// </summary>
    internal static unsafe std.BlockPayload10* AllocateBlocks10(
        std.BlockAllocator10* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload10*)result);
    }

    /// <summary>
    /// Forwards dereferenced inputs to EaseOutElastic, with the payload advanced 4 bytes as
    /// GraphicsHandle24.
    /// </summary>
    internal static unsafe float EvaluateBoundCurveF(
        std.BlockPayload11* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        return EaseOutElastic((graphics.GraphicsHandle24*)((nint)payload + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// 4-byte offset for the eleventh payload type.
    /// </summary>
    internal static unsafe void* GetBlockPayload11(
        std.BlockPayload11* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Pass-through allocator cast.
    /// </summary>
    internal static unsafe std.BlockAllocator11* AsBlockAllocator11(
        std.BlockAllocator11* allocator
    )
    {
        return allocator;
    }

    /// <summary>
    /// Eleventh-type allocation with the shared zero, bound and null-result handling.
    /// </summary>
    internal static unsafe std.BlockPayload11* AllocateBlocks11(
        std.BlockAllocator11* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload11*)result);
    }

    /// <summary>
    /// Forwards dereferenced inputs to EaseInOutElastic; the payload is offset by 4 and typed as
    /// GraphicsHandle25.
    /// </summary>
    internal static unsafe float EvaluateBoundCurveG(
        std.BlockPayload12* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        return EaseInOutElastic((graphics.GraphicsHandle25*)((nint)payload + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// 4-byte offset for the twelfth payload type.
    /// </summary>
    internal static unsafe void* GetBlockPayload12(
        std.BlockPayload12* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal static unsafe std.BlockAllocator12* AsBlockAllocator12(
        std.BlockAllocator12* allocator
    )
    {
        return allocator;
    }

    internal static unsafe std.BlockPayload12* AllocateBlocks12(
        std.BlockAllocator12* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload12*)result);
    }

    /// <summary>
    /// Forwards dereferenced inputs to EaseOutBounce with the payload advanced 4 bytes as
    /// GraphicsHandle26.
    /// </summary>
    internal static unsafe float EvaluateBoundCurveH(
        std.BlockPayload13* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        return EaseOutBounce((graphics.GraphicsHandle26*)((nint)payload + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// 4-byte offset for the thirteenth payload type.
    /// </summary>
    internal static unsafe void* GetBlockPayload13(
        std.BlockPayload13* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Identity cast of the allocator pointer.
    /// </summary>
    internal static unsafe std.BlockAllocator13* AsBlockAllocator13(
        std.BlockAllocator13* allocator
    )
    {
        return allocator;
    }

    /// <summary>
    /// Thirteenth-type allocation following the AllocateBlocks01 rules.
    /// </summary>
    internal static unsafe std.BlockPayload13* AllocateBlocks13(
        std.BlockAllocator13* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload13*)result);
    }

    /// <summary>
    /// Forwards dereferenced inputs to EaseInBounce, the payload offset by 4 and typed as
    /// GraphicsHandle27.
    /// </summary>
    internal static unsafe float EvaluateBoundCurveI(
        std.BlockPayload14* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        return EaseInBounce((graphics.GraphicsHandle27*)((nint)payload + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// 4-byte offset for the fourteenth payload type.
    /// </summary>
    internal static unsafe void* GetBlockPayload14(
        std.BlockPayload14* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Returns the allocator pointer as given.
    /// </summary>
    internal static unsafe std.BlockAllocator14* AsBlockAllocator14(
        std.BlockAllocator14* allocator
    )
    {
        return allocator;
    }

    /// <summary>
    /// Fourteenth-type allocation; each element is 8 bytes, so _Count = 3 requests 24 bytes.
    /// </summary>
    internal static unsafe std.BlockPayload14* AllocateBlocks14(
        std.BlockAllocator14* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload14*)result);
    }

    /// <summary>
    /// Forwards dereferenced inputs to EaseInOutBounce with the payload advanced 4 bytes as
    /// GraphicsHandle28.
    /// </summary>
    internal static unsafe float EvaluateBoundCurveJ(
        std.BlockPayload15* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        return EaseInOutBounce((graphics.GraphicsHandle28*)((nint)payload + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// 4-byte offset for the fifteenth payload type.
    /// </summary>
    internal static unsafe void* GetBlockPayload15(
        std.BlockPayload15* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Pass-through allocator cast.
    /// </summary>
    internal static unsafe std.BlockAllocator15* AsBlockAllocator15(
        std.BlockAllocator15* allocator
    )
    {
        return allocator;
    }

    /// <summary>
    /// Fifteenth-type allocation with the shared zero, bound and null handling.
    /// </summary>
    internal static unsafe std.BlockPayload15* AllocateBlocks15(
        std.BlockAllocator15* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload15*)result);
    }

    /// <summary>
    /// Normalises time to e = time / duration - 1 and returns ((e * 2.70158 + 1.70158) * e^2 + 1) *
    /// change + start. At time = 0, e = -1 and the bracket is about 0, giving start; at time =
    /// duration, e = 0 and the result is start + change. At the midpoint, e = -0.5 gives about
    /// 1.0877, so the curve overshoots start + change before settling back.
    /// </summary>
    internal static unsafe float EvaluateRationalCurveA(
        std.BlockPayload16* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        float elapsed = *time;
        // Overwrites elapsed with the shifted, normalised time, narrowed to float; shifted keeps a
        // double copy for squaring.
        elapsed = (float)((double)elapsed / *duration - 1.0);
        double shifted = elapsed;

        // The inner factor turns positive once e exceeds about -0.63, which is where the result
        // passes start + change for positive change.
        return (float)(((elapsed * 2.701580047607422 + 1.7015800476074219) * (shifted * shifted) + 1.0) * *change + *start);
    }

    /// <summary>
    /// 4-byte offset for the sixteenth payload type.
    /// </summary>
    internal static unsafe void* GetBlockPayload16(
        std.BlockPayload16* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal static unsafe std.BlockAllocator16* AsBlockAllocator16(
        std.BlockAllocator16* allocator
    )
    {
        return allocator;
    }

    /// <summary>
    /// Sixteenth-type allocation; zero gives null without a failure report.
    /// </summary>
    internal static unsafe std.BlockPayload16* AllocateBlocks16(
        std.BlockAllocator16* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload16*)result);
    }

    /// <summary>
    /// With e = time / duration, returns change * e^2 * (2.70158 e - 1.70158) + start. At time = 0
    /// this is start and at time = duration about start + change. At the midpoint, e = 0.5 gives
    /// 0.25 * (1.35079 - 1.70158), about -0.0877, so the value first dips below start before
    /// rising.
    /// </summary>
    internal static unsafe float EvaluateRationalCurveB(
        std.BlockPayload17* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        float elapsed = *time;
        // Narrows the normalised time to float; a zero duration makes it NaN or infinite and that
        // value flows into the result.
        elapsed = (float)((double)elapsed / *duration);

        // Multiplying the float change by a double promotes the whole product to double; only the
        // final sum is narrowed.
        return (float)(*change * (double)elapsed * elapsed * (elapsed * 2.701580047607422 - 1.7015800476074219) + *start);
    }

    /// <summary>
    /// 4-byte offset for the seventeenth payload type.
    /// </summary>
    internal static unsafe void* GetBlockPayload17(
        std.BlockPayload17* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Identity cast of the allocator pointer.
    /// </summary>
    internal static unsafe std.BlockAllocator17* AsBlockAllocator17(
        std.BlockAllocator17* allocator
    )
    {
        return allocator;
    }

    /// <summary>
    /// Seventeenth-type allocation following the AllocateBlocks01 rules.
    /// </summary>
    internal static unsafe std.BlockPayload17* AllocateBlocks17(
        std.BlockAllocator17* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload17*)result);
    }

    /// <summary>
    /// Forwards dereferenced inputs to EaseInOutBack with the payload offset by 4 and typed as
    /// GraphicsHandle31.
    /// </summary>
    internal static unsafe float EvaluateBoundCurveK(
        std.BlockPayload18* payload,
        float* time,
        float* start,
        float* change,
        float* duration
    )
    {
        return EaseInOutBack((graphics.GraphicsHandle31*)((nint)payload + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// 4-byte offset for the eighteenth payload type.
    /// </summary>
    internal static unsafe void* GetBlockPayload18(
        std.BlockPayload18* payload
    )
    {
        return (void*)((nint)payload + 4);
    }

    /// <summary>
    /// Returns the allocator pointer as given.
    /// </summary>
    internal static unsafe std.BlockAllocator18* AsBlockAllocator18(
        std.BlockAllocator18* allocator
    )
    {
        return allocator;
    }

    /// <summary>
    /// Eighteenth-type allocation; null covers both the empty request and a reported failure.
    /// </summary>
    internal static unsafe std.BlockPayload18* AllocateBlocks18(
        std.BlockAllocator18* allocator,
        uint _Count
    )
    {
        void* result = null;
        if (_Count != 0)
        {
            if (536870911 < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            result = @new(_Count << 3);
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }

        return ((std.BlockPayload18*)result);
    }

    /// <summary>
    /// Rebinds a two-word slot that holds the object pointer at offset 0 and the control block at
    /// offset 4, each stored as a 32-bit int. The old block goes to DecrementWeakReference before
    /// it is overwritten. Nothing here raises the count on _Other_rep, so the slot keeps the new
    /// block exactly as passed.
    /// </summary>
    internal static unsafe void AssignRenderTimerBridge(
        std.RenderTimerBridgeSlot* slot,
        Velmevex.View.TimeLine.RenderTimerBridge_t* _Other_ptr,
        std._Ref_count_base* _Other_rep
    )
    {
        // Reads the old control-block word before the stores; zero means the slot was empty and
        // nothing is released.
        uint previousRep = (uint)*(int*)((nint)slot + 4);
        if (previousRep != 0)
        {
            DecrementWeakReference(previousRep);
        }

        *(int*)((nint)slot + 4) = (int)_Other_rep;
        *(int*)slot = (int)_Other_ptr;
    }

    /// <summary>
    /// Same slot update as AssignRenderTimerBridge, for a clip-transition object: release the old
    /// control block if any, then store the new block at offset 4 and the pointer at offset 0.
    /// </summary>
    internal static unsafe void AssignClipTransition(
        std.ClipTransitionSlot* slot,
        video.TimeLineClipTransitionObject_t* _Other_ptr,
        std._Ref_count_base* _Other_rep
    )
    {
        // Zero in the control-block word skips the release, so a never-assigned slot can be
        // rebound.
        uint previousRep = (uint)*(int*)((nint)slot + 4);
        if (previousRep != 0)
        {
            DecrementWeakReference(previousRep);
        }

        *(int*)((nint)slot + 4) = (int)_Other_rep;
        *(int*)slot = (int)_Other_ptr;
    }

    /// <summary>
    /// Reinterprets the source pointer as GraphicsHandle01 with no check and no address change.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle01* CastToGraphicsHandle01(
        std.GraphicsHandleSource01* source
    )
    {
        return (graphics.GraphicsHandle01*)source;
    }

    /// <summary>
    /// Assignment helper marked SpecialName: other is ignored and result is returned untouched, so
    /// nothing is copied between allocators.
    /// </summary>
    [SpecialName]
    internal static unsafe std.AllocatorOfHandle19* AssignAllocator19(
        std.AllocatorOfHandle19* result,
        std.AllocatorOfHandle19* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees _Ptr with delete; the allocator and count are not consulted, so the whole array goes
    /// in one call.
    /// </summary>
    internal static unsafe void ReleaseBlocks19(
        std.AllocatorOfHandle19* allocator,
        std.FloatArrayPtrA* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Pointer reinterpretation to GraphicsHandle02; the address is unchanged.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle02* CastToGraphicsHandle02(
        std.OpaqueHandle18* source
    )
    {
        return (graphics.GraphicsHandle02*)source;
    }

    /// <summary>
    /// Returns result and ignores other; this allocator type carries nothing to assign.
    /// </summary>
    [SpecialName]
    internal static unsafe std.AllocatorOfHandle20* AssignAllocator20(
        std.AllocatorOfHandle20* result,
        std.AllocatorOfHandle20* other
    )
    {
        return result;
    }

    /// <summary>
    /// Releases the array with delete, ignoring count and allocator.
    /// </summary>
    internal static unsafe void ReleaseBlocks20(
        std.AllocatorOfHandle20* allocator,
        std.FloatArrayPtrB* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle03 without adjustment.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle03* CastToGraphicsHandle03(
        std.OpaqueHandle19* source
    )
    {
        return (graphics.GraphicsHandle03*)source;
    }

    /// <summary>
    /// No-op assignment: result comes back as given.
    /// </summary>
    [SpecialName]
    internal static unsafe std.AllocatorOfHandle21* AssignAllocator21(
        std.AllocatorOfHandle21* result,
        std.AllocatorOfHandle21* other
    )
    {
        return result;
    }

    /// <summary>
    /// delete on _Ptr; count plays no part.
    /// </summary>
    internal static unsafe void ReleaseBlocks21(
        std.AllocatorOfHandle21* allocator,
        std.FloatArrayPtrC* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle04.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle04* CastToGraphicsHandle04(
        std.OpaqueHandle20* source
    )
    {
        return (graphics.GraphicsHandle04*)source;
    }

    /// <summary>
    /// Ignores other and returns result.
    /// </summary>
    [SpecialName]
    internal static unsafe std.AllocatorOfHandle22* AssignAllocator22(
        std.AllocatorOfHandle22* result,
        std.AllocatorOfHandle22* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees with delete; allocator and count unused.
    /// </summary>
    internal static unsafe void ReleaseBlocks22(
        std.AllocatorOfHandle22* allocator,
        std.FloatArrayPtrD* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Pointer reinterpretation to GraphicsHandle05.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle05* CastToGraphicsHandle05(
        std.OpaqueHandle21* source
    )
    {
        return (graphics.GraphicsHandle05*)source;
    }

    /// <summary>
    /// Returns result unchanged; other is not read.
    /// </summary>
    [SpecialName]
    internal static unsafe std.AllocatorOfHandle23* AssignAllocator23(
        std.AllocatorOfHandle23* result,
        std.AllocatorOfHandle23* other
    )
    {
        return result;
    }

    /// <summary>
    /// Releases _Ptr through delete regardless of count.
    /// </summary>
    internal static unsafe void ReleaseBlocks23(
        std.AllocatorOfHandle23* allocator,
        std.FloatArrayPtrE* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle06.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle06* CastToGraphicsHandle06(
        std.OpaqueHandle22* source
    )
    {
        return (graphics.GraphicsHandle06*)source;
    }

    /// <summary>
    /// Assignment that copies nothing and returns result.
    /// </summary>
    [SpecialName]
    internal static unsafe std.AllocatorOfHandle24* AssignAllocator24(
        std.AllocatorOfHandle24* result,
        std.AllocatorOfHandle24* other
    )
    {
        return result;
    }

    /// <summary>
    /// delete on the array pointer; count ignored.
    /// </summary>
    internal static unsafe void ReleaseBlocks24(
        std.AllocatorOfHandle24* allocator,
        std.FloatArrayPtrF* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Pointer reinterpretation to GraphicsHandle07.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle07* CastToGraphicsHandle07(
        std.OpaqueHandle23* source
    )
    {
        return (graphics.GraphicsHandle07*)source;
    }

    /// <summary>
    /// Returns result, leaving other unread.
    /// </summary>
    [SpecialName]
    internal static unsafe std.AllocatorOfHandle25* AssignAllocator25(
        std.AllocatorOfHandle25* result,
        std.AllocatorOfHandle25* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees with delete; the allocator argument is not used.
    /// </summary>
    internal static unsafe void ReleaseBlocks25(
        std.AllocatorOfHandle25* allocator,
        std.FloatArrayPtrG* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle08.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle08* CastToGraphicsHandle08(
        std.OpaqueHandle24* source
    )
    {
        return (graphics.GraphicsHandle08*)source;
    }

    /// <summary>
    /// No-op assignment returning result.
    /// </summary>
    [SpecialName]
    internal static unsafe std.AllocatorOfHandle26* AssignAllocator26(
        std.AllocatorOfHandle26* result,
        std.AllocatorOfHandle26* other
    )
    {
        return result;
    }

    /// <summary>
    /// Releases _Ptr via delete, ignoring count.
    /// </summary>
    internal static unsafe void ReleaseBlocks26(
        std.AllocatorOfHandle26* allocator,
        std.FloatArrayPtrH* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Pointer reinterpretation to GraphicsHandle09.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle09* CastToGraphicsHandle09(
        std.OpaqueHandle25* source
    )
    {
        return (graphics.GraphicsHandle09*)source;
    }

    /// <summary>
    /// Returns result; other is ignored.
    /// </summary>
    [SpecialName]
    internal static unsafe std.AllocatorOfHandle27* AssignAllocator27(
        std.AllocatorOfHandle27* result,
        std.AllocatorOfHandle27* other
    )
    {
        return result;
    }

    /// <summary>
    /// delete on _Ptr; count and allocator unused.
    /// </summary>
    internal static unsafe void ReleaseBlocks27(
        std.AllocatorOfHandle27* allocator,
        std.FloatArrayPtrI* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle10.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle10* CastToGraphicsHandle10(
        std.OpaqueHandle26* source
    )
    {
        return (graphics.GraphicsHandle10*)source;
    }

    /// <summary>
    /// Assignment that returns result without copying.
    /// </summary>
    [SpecialName]
    internal static unsafe std.AllocatorOfHandle28* AssignAllocator28(
        std.AllocatorOfHandle28* result,
        std.AllocatorOfHandle28* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees the array with delete.
    /// </summary>
    internal static unsafe void ReleaseBlocks28(
        std.AllocatorOfHandle28* allocator,
        std.FloatArrayPtrJ* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Pointer reinterpretation to GraphicsHandle11.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle11* CastToGraphicsHandle11(
        std.OpaqueHandle27* source
    )
    {
        return (graphics.GraphicsHandle11*)source;
    }

    /// <summary>
    /// Returns result unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe std.AllocatorOfHandle29* AssignAllocator29(
        std.AllocatorOfHandle29* result,
        std.AllocatorOfHandle29* other
    )
    {
        return result;
    }

    /// <summary>
    /// Releases _Ptr through delete; count is not read.
    /// </summary>
    internal static unsafe void ReleaseBlocks29(
        std.AllocatorOfHandle29* allocator,
        std.FloatArrayPtrK* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle12.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle12* CastToGraphicsHandle12(
        std.OpaqueHandle28* source
    )
    {
        return (graphics.GraphicsHandle12*)source;
    }

    /// <summary>
    /// No-op assignment returning result.
    /// </summary>
    [SpecialName]
    internal static unsafe std.AllocatorOfHandle30* AssignAllocator30(
        std.AllocatorOfHandle30* result,
        std.AllocatorOfHandle30* other
    )
    {
        return result;
    }

    /// <summary>
    /// delete on the array pointer, regardless of count.
    /// </summary>
    internal static unsafe void ReleaseBlocks30(
        std.AllocatorOfHandle30* allocator,
        std.FloatArrayPtrL* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Pointer reinterpretation to GraphicsHandle13.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle13* CastToGraphicsHandle13(
        std.OpaqueHandle29* source
    )
    {
        return (graphics.GraphicsHandle13*)source;
    }

    /// <summary>
    /// Returns result; other is not consulted.
    /// </summary>
    [SpecialName]
    internal static unsafe std.AllocatorOfHandle31* AssignAllocator31(
        std.AllocatorOfHandle31* result,
        std.AllocatorOfHandle31* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees with delete, ignoring allocator and count.
    /// </summary>
    internal static unsafe void ReleaseBlocks31(
        std.AllocatorOfHandle31* allocator,
        std.FloatArrayPtrM* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle14.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle14* CastToGraphicsHandle14(
        std.OpaqueHandle30* source
    )
    {
        return (graphics.GraphicsHandle14*)source;
    }

    /// <summary>
    /// Assignment for the first block allocator: returns result and reads nothing from other.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator01* AssignAllocator32(
        std.BlockAllocator01* result,
        std.BlockAllocator01* other
    )
    {
        return result;
    }

    internal static unsafe void ReleaseBlocks32(
        std.BlockAllocator01* allocator,
        std.BlockPayload01* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Pointer reinterpretation to GraphicsHandle15.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle15* CastToGraphicsHandle15(
        std.OpaqueHandle31* source
    )
    {
        return (graphics.GraphicsHandle15*)source;
    }

    /// <summary>
    /// Returns result unchanged for the second block allocator.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator02* AssignAllocator33(
        std.BlockAllocator02* result,
        std.BlockAllocator02* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees storage from AllocateBlocks02 with delete; count unused.
    /// </summary>
    internal static unsafe void ReleaseBlocks33(
        std.BlockAllocator02* allocator,
        std.BlockPayload02* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle16.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle16* CastToGraphicsHandle16(
        std.OpaqueHandle32* source
    )
    {
        return (graphics.GraphicsHandle16*)source;
    }

    /// <summary>
    /// No-op assignment for the third block allocator.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator03* AssignAllocator34(
        std.BlockAllocator03* result,
        std.BlockAllocator03* other
    )
    {
        return result;
    }

    /// <summary>
    /// Releases AllocateBlocks03 storage through delete.
    /// </summary>
    internal static unsafe void ReleaseBlocks34(
        std.BlockAllocator03* allocator,
        std.BlockPayload03* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Pointer reinterpretation to GraphicsHandle17.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle17* CastToGraphicsHandle17(
        std.OpaqueHandle33* source
    )
    {
        return (graphics.GraphicsHandle17*)source;
    }

    /// <summary>
    /// Returns result; other is ignored.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator04* AssignAllocator35(
        std.BlockAllocator04* result,
        std.BlockAllocator04* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees AllocateBlocks04 storage with delete, ignoring count.
    /// </summary>
    internal static unsafe void ReleaseBlocks35(
        std.BlockAllocator04* allocator,
        std.BlockPayload04* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle18.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle18* CastToGraphicsHandle18(
        std.OpaqueHandle34* source
    )
    {
        return (graphics.GraphicsHandle18*)source;
    }

    /// <summary>
    /// Assignment returning result for the fifth block allocator.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator05* AssignAllocator36(
        std.BlockAllocator05* result,
        std.BlockAllocator05* other
    )
    {
        return result;
    }

    /// <summary>
    /// Releases AllocateBlocks05 storage via delete.
    /// </summary>
    internal static unsafe void ReleaseBlocks36(
        std.BlockAllocator05* allocator,
        std.BlockPayload05* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle19, the view EvaluateBoundCurveA builds from an
    /// offset payload.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle19* CastToGraphicsHandle19(
        std.OpaqueHandle35* source
    )
    {
        return (graphics.GraphicsHandle19*)source;
    }

    /// <summary>
    /// No-op assignment for the sixth block allocator.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator06* AssignAllocator37(
        std.BlockAllocator06* result,
        std.BlockAllocator06* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees AllocateBlocks06 storage with delete; count unused.
    /// </summary>
    internal static unsafe void ReleaseBlocks37(
        std.BlockAllocator06* allocator,
        std.BlockPayload06* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Pointer reinterpretation to GraphicsHandle20, the type EvaluateBoundCurveB hands to
    /// EaseInCirc.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle20* CastToGraphicsHandle20(
        std.OpaqueHandle36* source
    )
    {
        return (graphics.GraphicsHandle20*)source;
    }

    /// <summary>
    /// Returns result unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator07* AssignAllocator38(
        std.BlockAllocator07* result,
        std.BlockAllocator07* other
    )
    {
        return result;
    }

    /// <summary>
    /// Releases AllocateBlocks07 storage through delete.
    /// </summary>
    internal static unsafe void ReleaseBlocks38(
        std.BlockAllocator07* allocator,
        std.BlockPayload07* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle21, used by EvaluateBoundCurveC.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle21* CastToGraphicsHandle21(
        std.OpaqueHandle37* source
    )
    {
        return (graphics.GraphicsHandle21*)source;
    }

    /// <summary>
    /// Assignment that copies nothing from other.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator08* AssignAllocator39(
        std.BlockAllocator08* result,
        std.BlockAllocator08* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees AllocateBlocks08 storage with delete.
    /// </summary>
    internal static unsafe void ReleaseBlocks39(
        std.BlockAllocator08* allocator,
        std.BlockPayload08* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle22, used by EvaluateBoundCurveD.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle22* CastToGraphicsHandle22(
        std.OpaqueHandle38* source
    )
    {
        return (graphics.GraphicsHandle22*)source;
    }

    /// <summary>
    /// Same no-op assignment as its numbered neighbours, for the ninth block allocator.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator09* AssignBlockAllocator09(
        std.BlockAllocator09* result,
        std.BlockAllocator09* other
    )
    {
        return result;
    }

    /// <summary>
    /// Releases AllocateBlocks09 storage with delete; count is ignored like in the ReleaseBlocks
    /// helpers.
    /// </summary>
    internal static unsafe void ReleaseBlockPayload09(
        std.BlockAllocator09* allocator,
        std.BlockPayload09* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Pointer reinterpretation to GraphicsHandle23, the EaseInElastic handle type.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle23* CastToGraphicsHandle23(
        std.OpaqueHandle39* source
    )
    {
        return (graphics.GraphicsHandle23*)source;
    }

    /// <summary>
    /// Returns result for the tenth block allocator.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator10* AssignAllocator40(
        std.BlockAllocator10* result,
        std.BlockAllocator10* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees AllocateBlocks10 storage with delete.
    /// </summary>
    internal static unsafe void ReleaseBlocks40(
        std.BlockAllocator10* allocator,
        std.BlockPayload10* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle24.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle24* CastToGraphicsHandle24(
        std.OpaqueHandle40* source
    )
    {
        return (graphics.GraphicsHandle24*)source;
    }

    /// <summary>
    /// No-op assignment returning result.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator11* AssignAllocator41(
        std.BlockAllocator11* result,
        std.BlockAllocator11* other
    )
    {
        return result;
    }

    /// <summary>
    /// Releases AllocateBlocks11 storage via delete.
    /// </summary>
    internal static unsafe void ReleaseBlocks41(
        std.BlockAllocator11* allocator,
        std.BlockPayload11* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle25.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle25* CastToGraphicsHandle25(
        std.OpaqueHandle41* source
    )
    {
        return (graphics.GraphicsHandle25*)source;
    }

    /// <summary>
    /// Returns result; other unread.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator12* AssignAllocator42(
        std.BlockAllocator12* result,
        std.BlockAllocator12* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees AllocateBlocks12 storage with delete.
    /// </summary>
    internal static unsafe void ReleaseBlocks42(
        std.BlockAllocator12* allocator,
        std.BlockPayload12* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Pointer reinterpretation to GraphicsHandle26, the EaseOutBounce handle type.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle26* CastToGraphicsHandle26(
        std.OpaqueHandle42* source
    )
    {
        return (graphics.GraphicsHandle26*)source;
    }

    /// <summary>
    /// Assignment that returns result as given.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator13* AssignAllocator43(
        std.BlockAllocator13* result,
        std.BlockAllocator13* other
    )
    {
        return result;
    }

    /// <summary>
    /// Releases AllocateBlocks13 storage through delete.
    /// </summary>
    internal static unsafe void ReleaseBlocks43(
        std.BlockAllocator13* allocator,
        std.BlockPayload13* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle27.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle27* CastToGraphicsHandle27(
        std.OpaqueHandle43* source
    )
    {
        return (graphics.GraphicsHandle27*)source;
    }

    /// <summary>
    /// No-op assignment for the fourteenth block allocator.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator14* AssignAllocator44(
        std.BlockAllocator14* result,
        std.BlockAllocator14* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees AllocateBlocks14 storage with delete.
    /// </summary>
    internal static unsafe void ReleaseBlocks44(
        std.BlockAllocator14* allocator,
        std.BlockPayload14* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Pointer reinterpretation to GraphicsHandle28.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle28* CastToGraphicsHandle28(
        std.OpaqueHandle44* source
    )
    {
        return (graphics.GraphicsHandle28*)source;
    }

    /// <summary>
    /// Returns result unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator15* AssignAllocator45(
        std.BlockAllocator15* result,
        std.BlockAllocator15* other
    )
    {
        return result;
    }

    /// <summary>
    /// Releases AllocateBlocks15 storage via delete.
    /// </summary>
    internal static unsafe void ReleaseBlocks45(
        std.BlockAllocator15* allocator,
        std.BlockPayload15* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle29.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle29* CastToGraphicsHandle29(
        std.OpaqueHandle45* source
    )
    {
        return (graphics.GraphicsHandle29*)source;
    }

    /// <summary>
    /// Assignment returning result for the sixteenth block allocator.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator16* AssignAllocator46(
        std.BlockAllocator16* result,
        std.BlockAllocator16* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees AllocateBlocks16 storage, used by EvaluateRationalCurveA's payload type, with delete.
    /// </summary>
    internal static unsafe void ReleaseBlocks46(
        std.BlockAllocator16* allocator,
        std.BlockPayload16* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the pointer as GraphicsHandle30.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle30* CastToGraphicsHandle30(
        std.OpaqueHandle46* source
    )
    {
        return (graphics.GraphicsHandle30*)source;
    }

    /// <summary>
    /// No-op assignment returning result.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator17* AssignAllocator47(
        std.BlockAllocator17* result,
        std.BlockAllocator17* other
    )
    {
        return result;
    }

    /// <summary>
    /// Releases AllocateBlocks17 storage through delete.
    /// </summary>
    internal static unsafe void ReleaseBlocks47(
        std.BlockAllocator17* allocator,
        std.BlockPayload17* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Pointer reinterpretation to GraphicsHandle31, the type EvaluateBoundCurveK passes to
    /// EaseInOutBack.
    /// </summary>
    internal static unsafe graphics.GraphicsHandle31* CastToGraphicsHandle31(
        std.OpaqueHandle47* source
    )
    {
        return (graphics.GraphicsHandle31*)source;
    }

    /// <summary>
    /// Returns result; other is ignored.
    /// </summary>
    [SpecialName]
    internal static unsafe std.BlockAllocator18* AssignAllocator48(
        std.BlockAllocator18* result,
        std.BlockAllocator18* other
    )
    {
        return result;
    }

    /// <summary>
    /// Frees AllocateBlocks18 storage with delete, ignoring count.
    /// </summary>
    internal static unsafe void ReleaseBlocks48(
        std.BlockAllocator18* allocator,
        std.BlockPayload18* _Ptr,
        uint count
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns true without reading _Arg, so even null passes. The U1 attribute marshals the result
    /// as a one-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid01(
        graphics.GraphicsHandle01* _Arg
    ) => true;

    /// <summary>
    /// Conversion helper: tag is ignored and result is returned unchanged.
    /// </summary>
    internal static unsafe std.AllocatorOfHandle19* ConvertAllocator19(
        std.AllocatorOfHandle19* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Reports true for any GraphicsHandle02 pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid02(
        graphics.GraphicsHandle02* _Arg
    ) => true;

    /// <summary>
    /// Returns result; the tag argument only selects this overload shape.
    /// </summary>
    internal static unsafe std.AllocatorOfHandle20* ConvertAllocator20(
        std.AllocatorOfHandle20* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Always true; _Arg is not inspected.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid03(
        graphics.GraphicsHandle03* _Arg
    ) => true;

    /// <summary>
    /// Returns result unchanged, tag unread.
    /// </summary>
    internal static unsafe std.AllocatorOfHandle21* ConvertAllocator21(
        std.AllocatorOfHandle21* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Constant true regardless of the handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid04(
        graphics.GraphicsHandle04* _Arg
    ) => true;

    /// <summary>
    /// Conversion that performs no work and returns result.
    /// </summary>
    internal static unsafe std.AllocatorOfHandle22* ConvertAllocator22(
        std.AllocatorOfHandle22* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Returns true for every input, null included.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid05(
        graphics.GraphicsHandle05* _Arg
    ) => true;

    /// <summary>
    /// Returns result; tag ignored.
    /// </summary>
    internal static unsafe std.AllocatorOfHandle23* ConvertAllocator23(
        std.AllocatorOfHandle23* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Always true, marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid06(
        graphics.GraphicsHandle06* _Arg
    ) => true;

    /// <summary>
    /// Returns result unchanged.
    /// </summary>
    internal static unsafe std.AllocatorOfHandle24* ConvertAllocator24(
        std.AllocatorOfHandle24* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Constant true; the handle is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid07(
        graphics.GraphicsHandle07* _Arg
    ) => true;

    /// <summary>
    /// Conversion helper returning result as given.
    /// </summary>
    internal static unsafe std.AllocatorOfHandle25* ConvertAllocator25(
        std.AllocatorOfHandle25* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Always true for GraphicsHandle08 pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid08(
        graphics.GraphicsHandle08* _Arg
    ) => true;

    /// <summary>
    /// Returns result; tag unused.
    /// </summary>
    internal static unsafe std.AllocatorOfHandle26* ConvertAllocator26(
        std.AllocatorOfHandle26* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Constant true regardless of _Arg.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid09(
        graphics.GraphicsHandle09* _Arg
    ) => true;

    /// <summary>
    /// Returns result unchanged.
    /// </summary>
    internal static unsafe std.AllocatorOfHandle27* ConvertAllocator27(
        std.AllocatorOfHandle27* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Always true; no check on the handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid10(
        graphics.GraphicsHandle10* _Arg
    ) => true;

    /// <summary>
    /// Conversion returning result, tag ignored.
    /// </summary>
    internal static unsafe std.AllocatorOfHandle28* ConvertAllocator28(
        std.AllocatorOfHandle28* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Returns true for any input.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid11(
        graphics.GraphicsHandle11* _Arg
    ) => true;

    /// <summary>
    /// Returns result as given.
    /// </summary>
    internal static unsafe std.AllocatorOfHandle29* ConvertAllocator29(
        std.AllocatorOfHandle29* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Constant true; _Arg unread.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid12(
        graphics.GraphicsHandle12* _Arg
    ) => true;

    /// <summary>
    /// Returns result; tag is not used.
    /// </summary>
    internal static unsafe std.AllocatorOfHandle30* ConvertAllocator30(
        std.AllocatorOfHandle30* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Always true for GraphicsHandle13 pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid13(
        graphics.GraphicsHandle13* _Arg
    ) => true;

    /// <summary>
    /// Conversion helper that returns result unchanged.
    /// </summary>
    internal static unsafe std.AllocatorOfHandle31* ConvertAllocator31(
        std.AllocatorOfHandle31* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Constant true, one-byte marshalled.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid14(
        graphics.GraphicsHandle14* _Arg
    ) => true;

    /// <summary>
    /// Conversion for the first block allocator: returns result and never reads tag.
    /// </summary>
    internal static unsafe std.BlockAllocator01* ConvertAllocator32(
        std.BlockAllocator01* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }

    /// <summary>
    /// Always true; the handle is not examined.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid15(
        graphics.GraphicsHandle15* _Arg
    ) => true;

    /// <summary>
    /// Returns result unchanged for the second block allocator; tag is ignored.
    /// </summary>
    internal static unsafe std.BlockAllocator02* ConvertAllocator33(
        std.BlockAllocator02* result,
        std.AllocatorTag2* tag
    )
    {
        return result;
    }
}
