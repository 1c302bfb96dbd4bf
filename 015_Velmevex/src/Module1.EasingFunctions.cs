/*
 * Gathers Module1 interop helpers: easing curves, function-object wrappers around them, and
 * bridges from a native timeline controller to a managed slave interface. The Ease* methods
 * compute easing curves from elapsed time, start value, change and duration. Each std.*EasingFunc
 * Interpolate overload either evaluates a formula inline or dereferences its pointer arguments and
 * calls the matching Ease* method with the object stored 4 bytes into the function object; the
 * quartic-out wrapper hands its pointers to ikn instead. Callbacks reach a managed SlaveIntf_t
 * through a GCHandle kept as a 32-bit int in a SlaveIntfRoot at offset 4 of the native slave.
 * InitSlaveIntfRoot must run before any callback, and FreeSlaveIntfRoot releases the handle
 * afterwards.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Every IsR*Valid check in this group ignores both the easing pointer and the token and
    /// returns true. A caller that treats false as rejection never takes that path. Because of the
    /// MarshalAs U1 attribute, the bool crosses to native code as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRoValid(graphics.ElasticInEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRpValid(graphics.ElasticOutEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRqValid(graphics.ElasticInOutEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRrValid(graphics.BounceOutEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRsValid(graphics.ProgressCurveSierra* easing, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRtValid(graphics.ProgressCurveTango* easing, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRuValid(graphics.BackEaseInOut* easing, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRvValid(graphics.BackEaseIn* easing, std.CallbackToken token)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRwValid(graphics.BackInOutEasing* easing, std.CallbackToken token)
    {
        return true;
    }

    /// <summary>
    /// Each Forward overload returns its argument pointer unchanged. There is one overload per
    /// pointer type, so the caller gets back the same typed pointer with no conversion and no copy
    /// of the pointee.
    /// </summary>
    internal static std.RefSlotOne* Forward(std.RefSlotOne* _Arg) { return _Arg; }
    internal static std.RefSlotTwo* Forward(std.RefSlotTwo* _Arg) { return _Arg; }
    internal static std.RefSlotThree* Forward(std.RefSlotThree* _Arg) { return _Arg; }
    internal static std.RefSlotFour* Forward(std.RefSlotFour* _Arg) { return _Arg; }
    internal static std.RefSlotFive* Forward(std.RefSlotFive* _Arg) { return _Arg; }
    internal static std.RefSlotSix* Forward(std.RefSlotSix* _Arg) { return _Arg; }
    internal static std.RefSlotSeven* Forward(std.RefSlotSeven* _Arg) { return _Arg; }
    internal static std.RefSlotEight* Forward(std.RefSlotEight* _Arg) { return _Arg; }
    internal static std.RefSlotNine* Forward(std.RefSlotNine* _Arg) { return _Arg; }
    internal static std.ProgressCurveAlphaRef* Forward(std.ProgressCurveAlphaRef* _Arg) { return _Arg; }
    internal static std.QuinticEaseInRef* Forward(std.QuinticEaseInRef* _Arg) { return _Arg; }
    internal static std.ProgressCurveDeltaRef* Forward(std.ProgressCurveDeltaRef* _Arg) { return _Arg; }
    internal static std.ProgressCurveEchoRef* Forward(std.ProgressCurveEchoRef* _Arg) { return _Arg; }
    internal static std.CosineEaseInRef* Forward(std.CosineEaseInRef* _Arg) { return _Arg; }
    internal static std.SineEaseInRef* Forward(std.SineEaseInRef* _Arg) { return _Arg; }
    internal static std.CosineEaseOutHalfRef* Forward(std.CosineEaseOutHalfRef* _Arg) { return _Arg; }
    internal static std.PowerEaseInRef* Forward(std.PowerEaseInRef* _Arg) { return _Arg; }
    internal static std.PowerEaseOutRef* Forward(std.PowerEaseOutRef* _Arg) { return _Arg; }
    internal static std.ProgressCurveKiloRef* Forward(std.ProgressCurveKiloRef* _Arg) { return _Arg; }
    internal static std.ProgressCurveLimaRef* Forward(std.ProgressCurveLimaRef* _Arg) { return _Arg; }
    internal static std.ProgressCurveMikeRef* Forward(std.ProgressCurveMikeRef* _Arg) { return _Arg; }
    internal static std.ProgressCurveNovemberRef* Forward(std.ProgressCurveNovemberRef* _Arg) { return _Arg; }
    internal static std.ProgressCurveOscarRef* Forward(std.ProgressCurveOscarRef* _Arg) { return _Arg; }
    internal static std.ProgressCurvePapaRef* Forward(std.ProgressCurvePapaRef* _Arg) { return _Arg; }
    internal static std.ProgressCurveQuebecRef* Forward(std.ProgressCurveQuebecRef* _Arg) { return _Arg; }
    internal static std.ProgressCurveRomeoRef* Forward(std.ProgressCurveRomeoRef* _Arg) { return _Arg; }
    internal static std.ProgressCurveSierraRef* Forward(std.ProgressCurveSierraRef* _Arg) { return _Arg; }
    internal static std.ProgressCurveTangoRef* Forward(std.ProgressCurveTangoRef* _Arg) { return _Arg; }
    internal static std.BackEaseInOutRef* Forward(std.BackEaseInOutRef* _Arg) { return _Arg; }
    internal static std.BackEaseInRef* Forward(std.BackEaseInRef* _Arg) { return _Arg; }
    internal static std.ProgressCurveWhiskeyRef* Forward(std.ProgressCurveWhiskeyRef* _Arg) { return _Arg; }

    /// <summary>
    /// Ignores the iterator and returns null, so a caller that dereferences the result has to
    /// handle a null container.
    /// </summary>
    internal static std._Container_base0* GetContainer(std._Iterator_base0* iterator)
    {
        return null;
    }

    /// <summary>
    /// Widens to double, calls Math.Sqrt and narrows back to float. A negative input gives NaN, as
    /// Math.Sqrt does, and 0 gives 0.
    /// </summary>
    internal static float sqrtf(float _X)
    {
        return (float)Math.Sqrt(_X);
    }

    /// <summary>
    /// Same computation as sqrtf: float in, float out through Math.Sqrt.
    /// </summary>
    internal static float sqrt(float _X)
    {
        return (float)Math.Sqrt(_X);
    }

    /// <summary>
    /// The pointer cast adds no offset, so pkf receives the same address viewed as the exception
    /// base type.
    /// </summary>
    internal static void DestroyLogicError(std.logic_error* error)
    {
        pkf((std.exception*)error);
    }

    /// <summary>
    /// Zeroes the two 32-bit fields at byte offsets 16 and 20 before calling fdb, so fdb sees them
    /// cleared. The same pointer is returned so the call can be chained.
    /// </summary>
    internal static std.NativeString* InitNativeString(std.NativeString* str)
    {
        *(int*)((byte*)str + 16) = 0;
        *(int*)((byte*)str + 20) = 0;
        fdb(str, false, 0u);
        return str;
    }

    /// <summary>
    /// Empty body. Destroying the slave interface releases nothing here, so the GCHandle held in a
    /// SlaveIntfRoot has to be released separately through FreeSlaveIntfRoot.
    /// </summary>
    internal static void DestroySlaveIntf(video.DesktopTimeLineControllerSlaveIntf_t* slaveIntf)
    {
    }

    /// <summary>
    /// Each callback in this group locates the SlaveIntfRoot at byte offset 4 inside the native
    /// slave object and resolves the managed SlaveIntf_t from the GCHandle stored there. It then
    /// forwards the call with the same arguments. The root must have been set by InitSlaveIntfRoot
    /// and not yet freed; otherwise GetSlaveIntf works from a stale or zero handle value.
    /// </summary>
    internal static void RenderChangedCallback(Velmevex.View.TimeLine.DesktopTimeLineControllerSlave_t* self, @base.graphics.DirtyState_t* aDirty)
    {
        GetSlaveIntf((SlaveIntfRoot*)((byte*)self + 4)).RenderChangedCallback(aDirty);
    }

    internal static void PauseCallback(Velmevex.View.TimeLine.DesktopTimeLineControllerSlave_t* self)
    {
        GetSlaveIntf((SlaveIntfRoot*)((byte*)self + 4)).PauseCallback();
    }

    internal static void RefreshRendererViewSizeCallback(Velmevex.View.TimeLine.DesktopTimeLineControllerSlave_t* self)
    {
        GetSlaveIntf((SlaveIntfRoot*)((byte*)self + 4)).RefreshRendererViewSizeCallback();
    }

    /// <summary>
    /// Converts seconds to a TimeSpan by multiplying by TicksPerSecond (10,000,000) and casting to
    /// long. For example, 1.5 s becomes 15,000,000 ticks. Anything finer than one 100 ns tick is
    /// lost, and the cast truncates toward zero for negative values as well.
    /// </summary>
    internal static void ChangeTimeForCurrentCallback(Velmevex.View.TimeLine.DesktopTimeLineControllerSlave_t* self, double aSeconds)
    {
        TimeSpan time = TimeSpan.FromTicks((long)(aSeconds * TimeSpan.TicksPerSecond));
        GetSlaveIntf((SlaveIntfRoot*)((byte*)self + 4)).ChangeTimeForCurrentCallback(time);
    }

    /// <summary>
    /// Uses the same conversion as the current-time callback: 0.25 s becomes 2,500,000 ticks, which
    /// are then sent to the previewed-time handler.
    /// </summary>
    internal static void ChangeTimeForPreviewedCallback(Velmevex.View.TimeLine.DesktopTimeLineControllerSlave_t* self, double aSeconds)
    {
        TimeSpan time = TimeSpan.FromTicks((long)(aSeconds * TimeSpan.TicksPerSecond));
        GetSlaveIntf((SlaveIntfRoot*)((byte*)self + 4)).ChangeTimeForPreviewedCallback(time);
    }

    /// <summary>
    /// The clip pointer goes to the managed handler as a raw pointer; nothing is copied here.
    /// </summary>
    internal static void ShowContextMenuForClipCallback(Velmevex.View.TimeLine.DesktopTimeLineControllerSlave_t* self, video.ClipIntf_t* aClip)
    {
        GetSlaveIntf((SlaveIntfRoot*)((byte*)self + 4)).ShowContextMenuForClipCallback(aClip);
    }

    internal static void ShowContextMenuForMusicCallback(Velmevex.View.TimeLine.DesktopTimeLineControllerSlave_t* self, video.MusicIntf_t* aMusic)
    {
        GetSlaveIntf((SlaveIntfRoot*)((byte*)self + 4)).ShowContextMenuForMusicCallback(aMusic);
    }

    internal static void ShowContextMenuForTagCallback(Velmevex.View.TimeLine.DesktopTimeLineControllerSlave_t* self, video.Tag_t* aTag)
    {
        GetSlaveIntf((SlaveIntfRoot*)((byte*)self + 4)).ShowContextMenuForTagCallback(aTag);
    }

    internal static void BeginInternalDragCallback(Velmevex.View.TimeLine.DesktopTimeLineControllerSlave_t* self)
    {
        GetSlaveIntf((SlaveIntfRoot*)((byte*)self + 4)).BeginInternalDragCallback();
    }

    internal static void EndInternalDragCallback(Velmevex.View.TimeLine.DesktopTimeLineControllerSlave_t* self)
    {
        GetSlaveIntf((SlaveIntfRoot*)((byte*)self + 4)).EndInternalDragCallback();
    }

    /// <summary>
    /// Allocates a normal GCHandle, which keeps slaveIntf reachable for as long as the handle
    /// lives. The handle value is stored as a 32-bit int in the first four bytes of root. Each call
    /// needs a matching FreeSlaveIntfRoot, or the managed object stays rooted.
    /// </summary>
    internal static SlaveIntfRoot* InitSlaveIntfRoot(SlaveIntfRoot* root, Velmevex.View.TimeLine.SlaveIntf_t slaveIntf)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(slaveIntf);
        *(int*)root = handle.ToInt32();
        return root;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored int, frees it, then writes 0 so the slot no longer
    /// holds the released value. A second Free, or a GetSlaveIntf after this, starts from a zero
    /// that names no live handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeSlaveIntfRoot(SlaveIntfRoot* root)
    {
        IntPtr pointer = new IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)root = 0;
    }

    /// <summary>
    /// Reads the int written by InitSlaveIntfRoot, turns it back into a GCHandle and casts the
    /// target to SlaveIntf_t. There is no check for a zero slot, so calls belong strictly between
    /// Init and Free.
    /// </summary>
    [SecuritySafeCritical]
    internal static Velmevex.View.TimeLine.SlaveIntf_t GetSlaveIntf(SlaveIntfRoot* root)
    {
        IntPtr pointer = new IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (Velmevex.View.TimeLine.SlaveIntf_t)handle.Target;
    }

    /// <summary>
    /// Every Ease* method takes t as elapsed time, b as start value, c as total change and d as
    /// duration, and none of them reads self. The arithmetic runs in double and is narrowed to
    /// float. For example, t=2, b=10, c=20, d=4 gives 2·20/4 + 10 = 20. A d of 0 yields infinity or
    /// NaN rather than an exception.
    /// </summary>
    internal static float EaseLinear(graphics.LinearEasing2* self, float t, float b, float c, float d)
    {
        return (float)((double)t * c / d + b);
    }

    /// <summary>
    /// Normalizes t to the fraction t/d, then returns c·t² + b. With t=2 and d=4 the result is b +
    /// 0.25c.
    /// </summary>
    internal static float EaseQuadIn(graphics.QuadInEasing2* self, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        return (float)((double)t * c * t + b);
    }

    /// <summary>
    /// b − c·t·(t − 2) equals b + c·(2t − t²), so the value rises fast and then flattens. At t/d =
    /// 0.5 it gives b + 0.75c, and at 1 it gives b + c.
    /// </summary>
    internal static float EaseQuadOut(graphics.QuadOutEasing* self, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        return (float)(b - (double)t * c * (t - 2d));
    }

    /// <summary>
    /// Dividing by half the duration maps time onto 0..2. The first half is the quad-in curve
    /// scaled to c/2, and the second half is a mirrored quad-out. At the midpoint t = 1, the second
    /// branch runs: t becomes 0 and the result is b − (−1)·c/2 = b + c/2. That matches the first
    /// branch's limit, and t = 2 ends at b + c.
    /// </summary>
    internal static float EaseQuadInOut(graphics.QuadInOutEasing2* self, float t, float b, float c, float d)
    {
        t = (float)(t / (d * 0.5));
        if (t < 1f)
        {
            return (float)(c * 0.5 * t * t + b);
        }
        t = t - 1f;
        return (float)(b - ((t - 2d) * t - 1d) * (c * 0.5));
    }

    /// <summary>
    /// Shifts the normalized time to −1..0 so that t³ + 1 runs from 0 to 1. The variable squared
    /// only holds t widened to double, so squared·squared·t is t³. At t = d, t becomes 0 and the
    /// result is b + c.
    /// </summary>
    internal static float EaseCubicOut(graphics.CubicOutEasing2* self, float t, float b, float c, float d)
    {
        t = (float)((double)t / d) - 1f;
        double squared = t;
        return (float)((squared * squared * t + 1d) * c + b);
    }

    /// <summary>
    /// Normalized cubic c·t³ + b. At t/d = 0.5 it gives b + 0.125c.
    /// </summary>
    internal static float EaseCubicIn(graphics.CubicInEasing2* self, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        return (float)((double)t * c * t * t + b);
    }

    /// <summary>
    /// Halves the duration as in the quad in-out curve. The second half shifts t to −1..0 and
    /// computes (t³ + 2)·c/2 + b. At the midpoint t = −1 this gives b + c/2, and at the end t = 0
    /// it gives b + c.
    /// </summary>
    internal static float EaseCubicInOut(graphics.CubicInOutEasing2* self, float t, float b, float c, float d)
    {
        t = (float)(t / (d * 0.5));
        if (t < 1f)
        {
            return (float)(c * 0.5 * t * t * t + b);
        }
        t = t - 2f;
        double squared = t;
        return (float)((squared * squared * t + 2d) * (c * 0.5) + b);
    }

    /// <summary>
    /// Normalized quartic c·t⁴ + b. At t/d = 0.5 it gives b + 0.0625c.
    /// </summary>
    internal static float EaseQuartIn(graphics.QuartInEasing* self, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        return (float)((double)t * c * t * t * t + b);
    }

    /// <summary>
    /// With t shifted to −1..0, b − (t⁴ − 1)·c runs from b at t = −1 (where t⁴ = 1) to b + c at t =
    /// 0.
    /// </summary>
    internal static float EaseQuartOut(graphics.QuartOutEasing* self, float t, float b, float c, float d)
    {
        t = (float)((double)t / d) - 1f;
        double squared = t;
        return (float)(b - (squared * squared * t * t - 1d) * c);
    }

    /// <summary>
    /// The second half computes b − (t⁴ − 2)·c/2 with t in −1..0. t = −1 gives b + c/2, meeting the
    /// first half's c/2·t⁴ + b, and t = 0 gives b + c.
    /// </summary>
    internal static float EaseQuartInOut(graphics.QuartInOutEasing* self, float t, float b, float c, float d)
    {
        t = (float)(t / (d * 0.5));
        if (t < 1f)
        {
            return (float)(c * 0.5 * t * t * t * t + b);
        }
        t = t - 2f;
        double squared = t;
        return (float)(b - (squared * squared * t * t - 2d) * (c * 0.5));
    }

    /// <summary>
    /// Normalized quintic c·t⁵ + b. At t/d = 0.5 it gives b + 0.03125c.
    /// </summary>
    internal static float EaseQuintIn(graphics.QuintInEasing2* self, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        return (float)((double)t * c * t * t * t * t + b);
    }

    /// <summary>
    /// (t⁵ + 1)·c + b with t in −1..0. It starts at b, since (−1)⁵ + 1 = 0, and ends at b + c.
    /// </summary>
    internal static float EaseQuintOut(graphics.QuintOutEasing* self, float t, float b, float c, float d)
    {
        t = (float)((double)t / d) - 1f;
        double squared = t;
        return (float)((squared * squared * t * t * t + 1d) * c + b);
    }

    /// <summary>
    /// The second half computes (t⁵ + 2)·c/2 + b with t in −1..0. This gives b + c/2 at the
    /// midpoint and b + c at the end.
    /// </summary>
    internal static float EaseQuintInOut(graphics.QuintInOutEasing* self, float t, float b, float c, float d)
    {
        t = (float)(t / (d * 0.5));
        if (t < 1f)
        {
            return (float)(c * 0.5 * t * t * t * t * t + b);
        }
        t = t - 2f;
        double squared = t;
        return (float)((squared * squared * t * t * t + 2d) * (c * 0.5) + b);
    }

    /// <summary>
    /// Computes c − cos(t/d · exz/2)·c + b. At t = 0 the cosine is 1, so the result is b. The
    /// cosine is narrowed to float before the multiply, so from that step on the value carries
    /// float precision.
    /// </summary>
    internal static float EaseSineIn(graphics.SineInEasing* self, float t, float b, float c, float d)
    {
        double change = c;
        return (float)(change - (float)Math.Cos((double)t / d * (exz * 0.5)) * change + b);
    }

    /// <summary>
    /// Computes sin(t/d · exz/2)·c + b. At t = 0 the sine is 0, so the result is b.
    /// </summary>
    internal static float EaseSineOut(graphics.SineOutEasing* self, float t, float b, float c, float d)
    {
        return (float)((float)Math.Sin((double)t / d * (exz * 0.5)) * (double)c + b);
    }

    /// <summary>
    /// Computes b − (cos(t·exz/d) − 1)·c/2, which gives b at t = 0. Unlike the other in-out curves
    /// it has no branch; one cosine spans the whole duration.
    /// </summary>
    internal static float EaseSineInOut(graphics.SineInOutEasing* self, float t, float b, float c, float d)
    {
        return (float)(b - (float)(Math.Cos(t * exz / d) - 1d) * (c * 0.5));
    }

    /// <summary>
    /// Computes 2^(10·(t/d − 1))·c + b. At t = d the power is 2⁰ = 1, giving b + c. At t = 0 it is
    /// 2⁻¹⁰ = 1/1024, so the start is b + c/1024 rather than exactly b.
    /// </summary>
    internal static float EaseExpoIn(graphics.ExpoInEasing2* self, float t, float b, float c, float d)
    {
        return (float)((float)Math.Pow(2d, (float)(((double)t / d - 1d) * 10d)) * (double)c + b);
    }

    /// <summary>
    /// Computes (1 − 2^(−10·t/d))·c + b. t = 0 gives b, and t = d gives b + c·1023/1024.
    /// </summary>
    internal static float EaseExpoOut(graphics.ExpoOutEasing2* self, float t, float b, float c, float d)
    {
        return (float)((float)(1d - Math.Pow(2d, (float)(t * -10d / d))) * (double)c + b);
    }

    /// <summary>
    /// After halving, the first half uses 2^(10·(t − 1))·c/2 + b, which approaches c/2 as t nears
    /// 1. The second half shifts t down by 1 and uses (2 − 2^(−10t))·c/2 + b. At t = 0 that also
    /// gives b + c/2, so the halves meet.
    /// </summary>
    internal static float EaseExpoInOut(graphics.ExpoInOutEasing2* self, float t, float b, float c, float d)
    {
        t = (float)(t / (d * 0.5));
        if (t < 1f)
        {
            return (float)((float)Math.Pow(2d, (float)((t - 1d) * 10d)) * (c * 0.5) + b);
        }
        t = t - 1f;
        return (float)((float)(2d - Math.Pow(2d, t * -10f)) * (c * 0.5) + b);
    }

    /// <summary>
    /// Computes b − (√(1 − t²) − 1)·c on the normalized t. t = 0 gives b, and t = 1 gives b + c.
    /// For t outside −1..1, 1 − t² is negative and Math.Sqrt yields NaN, so t has to stay within
    /// 0..d.
    /// </summary>
    internal static float EaseCircIn(graphics.CircInEasing2* self, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        double value = t;
        return (float)(b - ((float)Math.Sqrt((float)(1d - value * value)) - 1d) * c);
    }

    /// <summary>
    /// Shifts t to −1..0 and returns √(1 − t²)·c + b. t = −1 gives b and t = 0 gives b + c. The
    /// same NaN range rule as the circ-in curve applies.
    /// </summary>
    internal static float EaseCircOut(graphics.CircOutEasing2* self, float t, float b, float c, float d)
    {
        t = (float)((double)t / d) - 1f;
        double value = t;
        return (float)((float)Math.Sqrt((float)(1d - value * value)) * (double)c + b);
    }

    /// <summary>
    /// The first half is the circ-in curve scaled to c/2. The second half shifts t to −1..0 and
    /// adds 1 to the root, so t = −1 gives b + c/2 and t = 0 gives b + c.
    /// </summary>
    internal static float EaseCircInOut(graphics.CircInOutEasing2* self, float t, float b, float c, float d)
    {
        t = (float)(t / (d * 0.5));
        double value;
        if (t < 1f)
        {
            value = t;
            return (float)(b - ((float)Math.Sqrt((float)(1d - value * value)) - 1d) * (c * 0.5));
        }
        t = t - 2f;
        value = t;
        return (float)(((float)Math.Sqrt((float)(1d - value * value)) + 1d) * (c * 0.5) + b);
    }

    /// <summary>
    /// Returns b and b + c directly at the two ends, using exact float equality, so the oscillating
    /// formula only runs strictly between them. The period is 0.3·d and the phase shift is a
    /// quarter of it. After t is shifted to −1..0, the sine is scaled by 2^(10t)·c, which is tiny
    /// near the start, so the swings grow as time nears d.
    /// </summary>
    internal static float EaseElasticIn(graphics.ElasticInEasing2* self, float t, float b, float c, float d)
    {
        if (t == 0f)
        {
            return b;
        }
        t = (float)((double)t / d);
        if (t == 1f)
        {
            return (float)((double)b + c);
        }
        float period = d * 0.3f;
        float shift = period * 0.25f;
        t = t - 1f;
        return (float)(b - (double)(float)(Math.Sin(((double)t * d - shift) * (exz * 2d) / period) * (float)(Math.Pow(2d, t * 10f) * c)));
    }

    /// <summary>
    /// Mirrors the elastic-in curve. t stays in 0..1, the factor is the decaying 2^(−10t), and the
    /// oscillation is added to b + c, so the value settles around the end value as t nears d. Both
    /// ends are short-circuited the same way.
    /// </summary>
    internal static float EaseElasticOut(graphics.ElasticOutEasing2* self, float t, float b, float c, float d)
    {
        if (t == 0f)
        {
            return b;
        }
        t = (float)((double)t / d);
        if (t == 1f)
        {
            return (float)((double)b + c);
        }
        float period = d * 0.3f;
        float shift = period * 0.25f;
        return (float)(Math.Sin(((double)t * d - shift) * (exz * 2d) / period) * (Math.Pow(2d, t * -10f) * c) + c + b);
    }

    /// <summary>
    /// t == 0 returns b before scaling. After halving, only t == 2 (exactly t = d) short-circuits
    /// to b + c. The period is 0.45·d, wider than the 0.3·d of the one-sided elastic curves. Both
    /// branches shift t down by 1. The first half uses a growing 2^(10t) and subtracts from b; the
    /// second uses a decaying 2^(−10t) and adds to b + c; each runs at half amplitude.
    /// </summary>
    internal static float EaseElasticInOut(graphics.ElasticInOutEasing2* self, float t, float b, float c, float d)
    {
        if (t == 0f)
        {
            return b;
        }
        t = (float)(t / (d * 0.5));
        if (t == 2f)
        {
            return (float)((double)b + c);
        }
        float period = (float)(d * 0.45000001788139343);
        float shift = period * 0.25f;
        if (t < 1f)
        {
            t = t - 1f;
            return (float)(b - Math.Sin(((double)t * d - shift) * (exz * 2d) / period) * (float)(Math.Pow(2d, t * 10f) * c) * 0.5);
        }
        t = t - 1f;
        return (float)(Math.Sin(((double)t * d - shift) * (exz * 2d) / period) * (float)(Math.Pow(2d, t * -10f) * c) * 0.5 + c + b);
    }

    /// <summary>
    /// Splits normalized t at 4/11, 8/11 and 10/11 into four parabolas with the same 7.5625
    /// curvature, centred at 6/11, 9/11 and 21/22 and lifted by 0.75, 0.9375 and 0.984375. Each
    /// segment starts at height 1: for example, 7.5625·(4/11)² = 1 and 7.5625·(2/11)² + 0.75 = 1.
    /// At t = 1 the last branch gives 0.015625 + 0.984375 = 1, which is b + c.
    /// </summary>
    internal static float EaseBounceOut(graphics.BounceOutEasing2* self, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        if (t < 0.36363637f)
        {
            return (float)(t * 7.5625 * t * c + b);
        }
        if (t < 0.72727275f)
        {
            t = t - 0.54545456f;
            return (float)((t * 7.5625 * t + 0.75) * c + b);
        }
        if (t < 0.9090909090909091)
        {
            t = (float)(t - 0.8181818127632141);
            return (float)((t * 7.5625 * t + 0.9375) * c + b);
        }
        t = (float)(t - 0.9545454382896423);
        return (float)((t * 7.5625 * t + 0.984375) * c + b);
    }

    /// <summary>
    /// Shifts t to −1..0. The two coefficients differ by exactly 1, so the expression is ((k + 1)·t
    /// + k)·t² + 1 with k = 1.70158…. This gives 0 (b) at t = −1 and 1 (b + c) at t = 0. It
    /// overshoots in between: t = −0.3 gives about 1.08, so b + 1.08c.
    /// </summary>
    internal static float EaseBackOut(graphics.BackOutEasing* self, float t, float b, float c, float d)
    {
        t = (float)((double)t / d - 1d);
        double value = t;
        return (float)(((t * 2.701580047607422 + 1.7015800476074219) * (value * value) + 1d) * c + b);
    }

    /// <summary>
    /// Computes c·t²·((k + 1)·t − k) + b with the same k. t = 1 gives b + c. But t = 0.5 gives
    /// 0.25·(1.35079 − 1.70158) ≈ −0.088, so the value first dips below b before rising.
    /// </summary>
    internal static float EaseBackIn(graphics.BackInEasing* self, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        return (float)((double)t * c * t * (t * 2.701580047607422 - 1.7015800476074219) + b);
    }

    /// <summary>
    /// Same form with k = 2.5949…, larger than in the one-sided back curves, scaled to c/2 per
    /// half. The first half approaches c/2 as t nears 1. The second half shifts t to −1..0, where t
    /// = −1 gives (−1 + 2)·c/2 = c/2 and t = 0 gives 2·c/2 = c. The halves therefore meet at b +
    /// c/2 and end at b + c.
    /// </summary>
    internal static float EaseBackInOut(graphics.BackInOutEasing2* self, float t, float b, float c, float d)
    {
        t = (float)(t / (d * 0.5));
        double value;
        if (t < 1f)
        {
            value = t;
            return (float)((t * 3.594909429550171 - 2.594909429550171) * (value * value) * (c * 0.5) + b);
        }
        t = t - 2f;
        value = t;
        return (float)(((t * 3.594909429550171 + 2.594909429550171) * (value * value) + 2d) * (c * 0.5) + b);
    }

    /// <summary>
    /// These overloads return the easing pointer unchanged, like the std Forward overloads earlier.
    /// </summary>
    internal static graphics.LinearEasing2* Forward(graphics.LinearEasing2* _Arg) { return _Arg; }
    internal static graphics.QuadInEasing2* Forward(graphics.QuadInEasing2* _Arg) { return _Arg; }
    internal static graphics.QuadOutEasing* Forward(graphics.QuadOutEasing* _Arg) { return _Arg; }
    internal static graphics.QuadInOutEasing2* Forward(graphics.QuadInOutEasing2* _Arg) { return _Arg; }
    internal static graphics.CubicOutEasing2* Forward(graphics.CubicOutEasing2* _Arg) { return _Arg; }
    internal static graphics.CubicInEasing2* Forward(graphics.CubicInEasing2* _Arg) { return _Arg; }
    internal static graphics.CubicInOutEasing2* Forward(graphics.CubicInOutEasing2* _Arg) { return _Arg; }
    internal static graphics.QuartInEasing* Forward(graphics.QuartInEasing* _Arg) { return _Arg; }
    internal static graphics.QuartOutEasing* Forward(graphics.QuartOutEasing* _Arg) { return _Arg; }
    internal static graphics.QuartInOutEasing* Forward(graphics.QuartInOutEasing* _Arg) { return _Arg; }
    internal static graphics.QuintInEasing2* Forward(graphics.QuintInEasing2* _Arg) { return _Arg; }
    internal static graphics.QuintOutEasing* Forward(graphics.QuintOutEasing* _Arg) { return _Arg; }
    internal static graphics.QuintInOutEasing* Forward(graphics.QuintInOutEasing* _Arg) { return _Arg; }
    internal static graphics.SineInEasing* Forward(graphics.SineInEasing* _Arg) { return _Arg; }
    internal static graphics.SineOutEasing* Forward(graphics.SineOutEasing* _Arg) { return _Arg; }
    internal static graphics.SineInOutEasing* Forward(graphics.SineInOutEasing* _Arg) { return _Arg; }
    internal static graphics.ExpoInEasing2* Forward(graphics.ExpoInEasing2* _Arg) { return _Arg; }
    internal static graphics.ExpoOutEasing2* Forward(graphics.ExpoOutEasing2* _Arg) { return _Arg; }
    internal static graphics.ExpoInOutEasing2* Forward(graphics.ExpoInOutEasing2* _Arg) { return _Arg; }
    internal static graphics.CircInEasing2* Forward(graphics.CircInEasing2* _Arg) { return _Arg; }
    internal static graphics.CircOutEasing2* Forward(graphics.CircOutEasing2* _Arg) { return _Arg; }
    internal static graphics.CircInOutEasing2* Forward(graphics.CircInOutEasing2* _Arg) { return _Arg; }
    internal static graphics.ElasticInEasing2* Forward(graphics.ElasticInEasing2* _Arg) { return _Arg; }
    internal static graphics.ElasticOutEasing2* Forward(graphics.ElasticOutEasing2* _Arg) { return _Arg; }
    internal static graphics.ElasticInOutEasing2* Forward(graphics.ElasticInOutEasing2* _Arg) { return _Arg; }
    internal static graphics.BounceOutEasing2* Forward(graphics.BounceOutEasing2* _Arg) { return _Arg; }
    internal static graphics.BounceInEasing2* Forward(graphics.BounceInEasing2* _Arg) { return _Arg; }
    internal static graphics.BounceInOutEasing2* Forward(graphics.BounceInOutEasing2* _Arg) { return _Arg; }
    internal static graphics.BackOutEasing* Forward(graphics.BackOutEasing* _Arg) { return _Arg; }
    internal static graphics.BackInEasing* Forward(graphics.BackInEasing* _Arg) { return _Arg; }
    internal static graphics.BackInOutEasing2* Forward(graphics.BackInOutEasing2* _Arg) { return _Arg; }

    /// <summary>
    /// Dereferences the four argument pointers and applies the linear formula inline, matching
    /// EaseLinear. Time 2, begin 10, change 20 and duration 4 give 2·20/4 + 10 = 20.
    /// </summary>
    internal static float Interpolate(std.LinearEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        return (float)((double)(*time) * (*change) / *duration + *begin);
    }

    /// <summary>
    /// The easing object held by the function object sits 4 bytes past its start. The delegating
    /// Interpolate overloads pass this same offset to the Ease* methods.
    /// </summary>
    internal static void* GetTarget(std.LinearEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    /// <summary>
    /// Returns the allocator pointer as given; no state is read.
    /// </summary>
    internal static std.LinearEasingFuncAlloc* GetAllocator(std.LinearEasingFuncAlloc* allocator)
    {
        return allocator;
    }

    internal static std.LinearEasingFunc* Allocate(std.LinearEasingFuncAlloc* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (memory = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.LinearEasingFunc*)memory;
    }

    /// <summary>
    /// Inline quad-in, the same formula as EaseQuadIn but read through the pointers. Only the
    /// multiplication order differs, which can change float rounding.
    /// </summary>
    internal static float Interpolate(std.QuadInEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        float t = *time;
        t = (float)((double)t / *duration);
        return (float)((double)(*change) * t * t + *begin);
    }

    internal static void* GetTarget(std.QuadInEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    internal static std.QuadInEasingFuncAlloc* GetAllocator(std.QuadInEasingFuncAlloc* allocator)
    {
        return allocator;
    }

    internal static std.QuadInEasingFunc* Allocate(std.QuadInEasingFuncAlloc* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (memory = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuadInEasingFunc*)memory;
    }

    /// <summary>
    /// Inline quad-out: begin − change·t·(t − 2) on the normalized time, as in EaseQuadOut.
    /// </summary>
    internal static float Interpolate(std.QuadOutEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        float t = *time;
        t = (float)((double)t / *duration);
        return (float)(*begin - (double)(*change) * t * (t - 2d));
    }

    internal static void* GetTarget(std.QuadOutEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    internal static std.QuadOutEasingFuncAlloc* GetAllocator(std.QuadOutEasingFuncAlloc* allocator)
    {
        return allocator;
    }

    internal static std.QuadOutEasingFunc* Allocate(std.QuadOutEasingFuncAlloc* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (memory = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuadOutEasingFunc*)memory;
    }

    /// <summary>
    /// Delegates to EaseQuadInOut with self + 4 as the easing object. EaseQuadInOut never reads
    /// that pointer, so only the four dereferenced values affect the result.
    /// </summary>
    internal static float Interpolate(std.QuadInOutEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        return EaseQuadInOut((graphics.QuadInOutEasing2*)((byte*)self + 4), *time, *begin, *change, *duration);
    }

    /// <summary>
    /// Returns the same self + 4 address that Interpolate hands to EaseQuadInOut.
    /// </summary>
    internal static void* GetTarget(std.QuadInOutEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    internal static std.QuadInOutEasingFuncAlloc* GetAllocator(std.QuadInOutEasingFuncAlloc* allocator)
    {
        return allocator;
    }

    internal static std.QuadInOutEasingFunc* Allocate(std.QuadInOutEasingFuncAlloc* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (memory = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuadInOutEasingFunc*)memory;
    }

    /// <summary>
    /// Inline cubic-out matching EaseCubicOut; time equal to duration gives begin + change.
    /// </summary>
    internal static float Interpolate(std.CubicOutEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        float t = *time;
        t = (float)((double)t / *duration) - 1f;
        double squared = t;
        return (float)((squared * squared * t + 1d) * *change + *begin);
    }

    internal static void* GetTarget(std.CubicOutEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    internal static std.CubicOutEasingFuncAlloc* GetAllocator(std.CubicOutEasingFuncAlloc* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Allocation follows the 8-bytes-per-element rule, with the 536870911 count cap.
    /// </summary>
    internal static std.CubicOutEasingFunc* Allocate(std.CubicOutEasingFuncAlloc* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (memory = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CubicOutEasingFunc*)memory;
    }

    /// <summary>
    /// Inline cubic-in: change·t³ + begin on the normalized time.
    /// </summary>
    internal static float Interpolate(std.CubicInEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        float t = *time;
        t = (float)((double)t / *duration);
        return (float)((double)(*change) * t * t * t + *begin);
    }

    internal static void* GetTarget(std.CubicInEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    internal static std.CubicInEasingFuncAlloc* GetAllocator(std.CubicInEasingFuncAlloc* allocator)
    {
        return allocator;
    }

    internal static std.CubicInEasingFunc* Allocate(std.CubicInEasingFuncAlloc* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (memory = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CubicInEasingFunc*)memory;
    }

    /// <summary>
    /// Delegates to EaseCubicInOut with self + 4, the same pattern as the quad in-out wrapper.
    /// </summary>
    internal static float Interpolate(std.CubicInOutEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        return EaseCubicInOut((graphics.CubicInOutEasing2*)((byte*)self + 4), *time, *begin, *change, *duration);
    }

    internal static void* GetTarget(std.CubicInOutEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    internal static std.CubicInOutEasingFuncAlloc* GetAllocator(std.CubicInOutEasingFuncAlloc* allocator)
    {
        return allocator;
    }

    internal static std.CubicInOutEasingFunc* Allocate(std.CubicInOutEasingFuncAlloc* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (memory = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CubicInOutEasingFunc*)memory;
    }

    /// <summary>
    /// Inline quartic-in; at half the duration it returns begin + 0.0625·change.
    /// </summary>
    internal static float Interpolate(std.QuartInEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        float t = *time;
        t = (float)((double)t / *duration);
        return (float)((double)(*change) * t * t * t * t + *begin);
    }

    internal static void* GetTarget(std.QuartInEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    internal static std.QuartInEasingFuncAlloc* GetAllocator(std.QuartInEasingFuncAlloc* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Zero count returns null with no failure report, as in every Allocate overload here.
    /// </summary>
    internal static std.QuartInEasingFunc* Allocate(std.QuartInEasingFuncAlloc* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (memory = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuartInEasingFunc*)memory;
    }

    /// <summary>
    /// Unlike the other wrappers, it does not dereference its arguments. The five pointers go to
    /// ikn unchanged, with self + 4 viewed as a QuartOutEasingLambda.
    /// </summary>
    internal static float Interpolate(std.QuartOutEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        return ikn((std.QuartOutEasingLambda*)((byte*)self + 4), time, begin, change, duration);
    }

    internal static void* GetTarget(std.QuartOutEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    internal static std.QuartOutEasingFuncAlloc* GetAllocator(std.QuartOutEasingFuncAlloc* allocator)
    {
        return allocator;
    }

    internal static std.QuartOutEasingFunc* Allocate(std.QuartOutEasingFuncAlloc* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (memory = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuartOutEasingFunc*)memory;
    }

    /// <summary>
    /// Delegates to EaseQuartInOut with self + 4.
    /// </summary>
    internal static float Interpolate(std.QuartInOutEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        return EaseQuartInOut((graphics.QuartInOutEasing*)((byte*)self + 4), *time, *begin, *change, *duration);
    }

    internal static void* GetTarget(std.QuartInOutEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    internal static std.QuartInOutEasingFuncAlloc* GetAllocator(std.QuartInOutEasingFuncAlloc* allocator)
    {
        return allocator;
    }

    internal static std.QuartInOutEasingFunc* Allocate(std.QuartInOutEasingFuncAlloc* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (memory = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuartInOutEasingFunc*)memory;
    }

    /// <summary>
    /// Inline quintic-in; at half the duration it returns begin + 0.03125·change.
    /// </summary>
    internal static float Interpolate(std.QuintInEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        float t = *time;
        t = (float)((double)t / *duration);
        return (float)((double)(*change) * t * t * t * t * t + *begin);
    }

    internal static void* GetTarget(std.QuintInEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    internal static std.QuintInEasingFuncAlloc* GetAllocator(std.QuintInEasingFuncAlloc* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Over 536870911 elements the byte count would not fit in 32 bits, so the request is reported
    /// and null returned.
    /// </summary>
    internal static std.QuintInEasingFunc* Allocate(std.QuintInEasingFuncAlloc* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (memory = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuintInEasingFunc*)memory;
    }

    /// <summary>
    /// Delegates to EaseQuintOut rather than repeating the formula inline.
    /// </summary>
    internal static float Interpolate(std.QuintOutEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        return EaseQuintOut((graphics.QuintOutEasing*)((byte*)self + 4), *time, *begin, *change, *duration);
    }

    internal static void* GetTarget(std.QuintOutEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    internal static std.QuintOutEasingFuncAlloc* GetAllocator(std.QuintOutEasingFuncAlloc* allocator)
    {
        return allocator;
    }

    internal static std.QuintOutEasingFunc* Allocate(std.QuintOutEasingFuncAlloc* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (memory = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuintOutEasingFunc*)memory;
    }

    /// <summary>
    /// Delegates to EaseQuintInOut with self + 4.
    /// </summary>
    internal static float Interpolate(std.QuintInOutEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        return EaseQuintInOut((graphics.QuintInOutEasing*)((byte*)self + 4), *time, *begin, *change, *duration);
    }

    internal static void* GetTarget(std.QuintInOutEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    internal static std.QuintInOutEasingFuncAlloc* GetAllocator(std.QuintInOutEasingFuncAlloc* allocator)
    {
        return allocator;
    }

    internal static std.QuintInOutEasingFunc* Allocate(std.QuintInOutEasingFuncAlloc* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (memory = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuintInOutEasingFunc*)memory;
    }

    /// <summary>
    /// Copies the four values into locals, then evaluates the same expression as EaseSineIn,
    /// including narrowing the cosine to float. Time 0 returns begin.
    /// </summary>
    internal static float Interpolate(std.SineInEasingFunc* self, float* time, float* begin, float* change, float* duration)
    {
        float t = *time;
        float b = *begin;
        float c = *change;
        float d = *duration;
        double amount = c;
        return (float)(amount - (float)Math.Cos((double)t / d * (exz * 0.5)) * amount + b);
    }

    internal static void* GetTarget(std.SineInEasingFunc* self)
    {
        return (byte*)self + 4;
    }

    /// <summary>
    /// Returns the allocator pointer unchanged, like the other GetAllocator overloads.
    /// </summary>
    internal static std.SineInEasingFuncAlloc* GetAllocator(std.SineInEasingFuncAlloc* allocator)
    {
        return allocator;
    }
}
