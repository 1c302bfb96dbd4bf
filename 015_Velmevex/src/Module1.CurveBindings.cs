using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


internal partial class Module1
{
    /// <summary>
    /// Reinterprets the storage pointer as a handle pointer. The result has the same address,
    /// nothing is copied and there is no null check, so the storage and handle layouts must agree
    /// for reads through the result to be meaningful.
    /// </summary>
    internal static unsafe graphics.EasingHandle19* GetCurve19Handle(std.CurveStorage19* b) {
        return (graphics.EasingHandle19*)b;
    }


    /// <summary>
    /// Returns b untouched and never reads other. An assignment routed through here therefore
    /// leaves b's contents exactly as they were.
    /// </summary>
    [SpecialName]
    internal static unsafe std.Curve19EaseHolder* ReturnCurve19EaseHolder(std.Curve19EaseHolder* b,
        std.Curve19EaseHolder* other) {
        return b;
    }


    /// <summary>
    /// Only _Ptr reaches delete; the holder b and the count argument have no effect on what is
    /// released. Each pointer must be handed over once, because this method keeps no record of what
    /// it has already passed on.
    /// </summary>
    internal static unsafe void FreeCurve19Ease(std.Curve19EaseHolder* b, std.Curve19Ease* _Ptr,
        uint unused) {
        delete((void*)_Ptr);
    }


    /// <summary>
    /// Same reinterpret cast as the Curve19 version, pairing CurveStorage20 with EasingHandle20; no
    /// validation happens.
    /// </summary>
    internal static unsafe graphics.EasingHandle20* GetCurve20Handle(std.CurveStorage20* b) {
        return (graphics.EasingHandle20*)b;
    }


    [SpecialName]
    internal static unsafe std.Curve20EaseHolder* ReturnCurve20EaseHolder(std.Curve20EaseHolder* b,
        std.Curve20EaseHolder* other) {
        return b;
    }


    /// <summary>
    /// Hands _Ptr to delete exactly as FreeCurve19Ease does; the caller owns the once-only call for
    /// each pointer.
    /// </summary>
    internal static unsafe void FreeCurve20Ease(std.Curve20EaseHolder* b, std.Curve20Ease* _Ptr,
        uint unused) {
        delete((void*)_Ptr);
    }


    /// <summary>
    /// Pairs CurveStorage21 with EasingHandle21; the returned pointer aliases b.
    /// </summary>
    internal static unsafe graphics.EasingHandle21* GetCurve21Handle(std.CurveStorage21* b) {
        return (graphics.EasingHandle21*)b;
    }


    [SpecialName]
    internal static unsafe std.Curve21EaseHolder* ReturnCurve21EaseHolder(std.Curve21EaseHolder* b,
        std.Curve21EaseHolder* other) {
        return b;
    }


    internal static unsafe void FreeCurve21Ease(std.Curve21EaseHolder* b, std.Curve21Ease* _Ptr,
        uint unused) {
        delete((void*)_Ptr);
    }


    internal static unsafe graphics.EasingHandle22* GetCurve22Handle(std.CurveStorage22* b) {
        return (graphics.EasingHandle22*)b;
    }


    [SpecialName]
    internal static unsafe std.Curve22EaseHolder* ReturnCurve22EaseHolder(std.Curve22EaseHolder* b,
        std.Curve22EaseHolder* other) {
        return b;
    }


    internal static unsafe void FreeCurve22Ease(std.Curve22EaseHolder* b, std.Curve22Ease* _Ptr,
        uint unused) {
        delete((void*)_Ptr);
    }


    /// <summary>
    /// Pairs CurveStorage23 with EasingHandle23; the address is returned unchanged.
    /// </summary>
    internal static unsafe graphics.EasingHandle23* GetCurve23Handle(std.CurveStorage23* b) {
        return (graphics.EasingHandle23*)b;
    }


    [SpecialName]
    internal static unsafe std.Curve23EaseHolder* ReturnCurve23EaseHolder(std.Curve23EaseHolder* b,
        std.Curve23EaseHolder* other) {
        return b;
    }


    internal static unsafe void FreeCurve23Ease(std.Curve23EaseHolder* b, std.Curve23Ease* _Ptr,
        uint unused) {
        delete((void*)_Ptr);
    }


    /// <summary>
    /// Pairs CurveStorage24 with EasingHandle24; the address is returned unchanged.
    /// </summary>
    internal static unsafe graphics.EasingHandle24* GetCurve24Handle(std.CurveStorage24* b) {
        return (graphics.EasingHandle24*)b;
    }


    [SpecialName]
    internal static unsafe std.Curve24EaseHolder* ReturnCurve24EaseHolder(std.Curve24EaseHolder* b,
        std.Curve24EaseHolder* other) {
        return b;
    }


    internal static unsafe void FreeCurve24Ease(std.Curve24EaseHolder* b, std.Curve24Ease* _Ptr,
        uint unused) {
        delete((void*)_Ptr);
    }


    internal static unsafe graphics.EasingHandle25* GetCurve25Handle(std.CurveStorage25* b) {
        return (graphics.EasingHandle25*)b;
    }


    [SpecialName]
    internal static unsafe std.Curve25EaseHolder* ReturnCurve25EaseHolder(std.Curve25EaseHolder* b,
        std.Curve25EaseHolder* other) {
        return b;
    }


    internal static unsafe void FreeCurve25Ease(std.Curve25EaseHolder* b, std.Curve25Ease* _Ptr,
        uint unused) {
        delete((void*)_Ptr);
    }


    internal static unsafe graphics.EasingHandle26* GetCurve26Handle(std.CurveStorage26* b) {
        return (graphics.EasingHandle26*)b;
    }


    [SpecialName]
    internal static unsafe std.Curve26EaseHolder* ReturnCurve26EaseHolder(std.Curve26EaseHolder* b,
        std.Curve26EaseHolder* other) {
        return b;
    }


    internal static unsafe void FreeCurve26Ease(std.Curve26EaseHolder* b, std.Curve26Ease* _Ptr,
        uint unused) {
        delete((void*)_Ptr);
    }


    /// <summary>
    /// The target here is NativeCurveHandle27, not EasingHandle27, which belongs to the BackOut
    /// family below. Keep the two apart when changing either path.
    /// </summary>
    internal static unsafe graphics.NativeCurveHandle27* GetCurve27Handle(std.CurveStorage27* b) {
        return (graphics.NativeCurveHandle27*)b;
    }


    [SpecialName]
    internal static unsafe std.Curve27EaseHolder* ReturnCurve27EaseHolder(std.Curve27EaseHolder* b,
        std.Curve27EaseHolder* other) {
        return b;
    }


    internal static unsafe void FreeCurve27Ease(std.Curve27EaseHolder* b, std.Curve27Ease* _Ptr,
        uint unused) {
        delete((void*)_Ptr);
    }


    /// <summary>
    /// Likewise targets NativeCurveHandle28, while EasingHandle28 belongs to BackIn.
    /// </summary>
    internal static unsafe graphics.NativeCurveHandle28* GetCurve28Handle(std.CurveStorage28* b) {
        return (graphics.NativeCurveHandle28*)b;
    }


    [SpecialName]
    internal static unsafe std.Curve28EaseHolder* ReturnCurve28EaseHolder(std.Curve28EaseHolder* b,
        std.Curve28EaseHolder* other) {
        return b;
    }


    internal static unsafe void FreeCurve28Ease(std.Curve28EaseHolder* b, std.Curve28Ease* _Ptr,
        uint unused) {
        delete((void*)_Ptr);
    }


    /// <summary>
    /// BackOut storage is reinterpreted as EasingHandle27; this numbering is shifted relative to
    /// the Curve27 pair above.
    /// </summary>
    internal static unsafe graphics.EasingHandle27* GetBackOutHandle(std.BackOutStorage* b) {
        return (graphics.EasingHandle27*)b;
    }


    [SpecialName]
    internal static unsafe std.BackOutEaseHolder* ReturnBackOutEaseHolder(std.BackOutEaseHolder* b,
        std.BackOutEaseHolder* other) {
        return b;
    }


    internal static unsafe void FreeBackOutEase(std.BackOutEaseHolder* b, std.BackOutEase* _Ptr,
        uint unused) {
        delete((void*)_Ptr);
    }


    /// <summary>
    /// BackIn storage is reinterpreted as EasingHandle28, with the same shifted numbering as
    /// BackOut.
    /// </summary>
    internal static unsafe graphics.EasingHandle28* GetBackInHandle(std.BackInStorage* b) {
        return (graphics.EasingHandle28*)b;
    }


    [SpecialName]
    internal static unsafe std.BackInEaseHolder* ReturnBackInEaseHolder(std.BackInEaseHolder* b,
        std.BackInEaseHolder* other) {
        return b;
    }


    internal static unsafe void FreeBackInEase(std.BackInEaseHolder* b, std.BackInEase* _Ptr,
        uint unused) {
        delete((void*)_Ptr);
    }


    /// <summary>
    /// Curve31 maps to EasingHandle29, so the handle number does not match the curve number.
    /// CheckBlgAccess takes this same handle type.
    /// </summary>
    internal static unsafe graphics.EasingHandle29* GetCurve31Handle(std.CurveStorage31* b) {
        return (graphics.EasingHandle29*)b;
    }


    [SpecialName]
    internal static unsafe std.Curve31EaseHolder* ReturnCurve31EaseHolder(std.Curve31EaseHolder* b,
        std.Curve31EaseHolder* other) {
        return b;
    }


    /// <summary>
    /// Passes _Ptr to delete like the other Free methods; b and the count are ignored.
    /// </summary>
    internal static unsafe void FreeCurve31Ease(std.Curve31EaseHolder* b, std.Curve31Ease* _Ptr,
        uint unused) {
        delete((void*)_Ptr);
    }


    /// <summary>
    /// Returns true for every argument, null included, so callers gating on it never take a
    /// rejection branch. The U1 marshalling makes the bool cross interop as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkcAccess(graphics.EasingHandle01* _Arg) {
        return true;
    }


    /// <summary>
    /// Returns b as given. The allocator pointer is not read, so nothing is allocated or copied
    /// through it.
    /// </summary>
    internal static unsafe std.LinearEaseHolder* PassLinearEaseHolder(std.LinearEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    /// <summary>
    /// Always true; the one-byte return marshalling matches CheckBkcAccess.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkdAccess(graphics.EasingHandle02* _Arg) {
        return true;
    }


    /// <summary>
    /// Identity pass-through of b; the allocator is ignored as in PassLinearEaseHolder.
    /// </summary>
    internal static unsafe std.QuadraticInEaseHolder* PassQuadraticInEaseHolder(std.QuadraticInEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkeAccess(graphics.EasingHandle03* _Arg) {
        return true;
    }


    internal static unsafe std.QuadraticOutEaseHolder* PassQuadraticOutEaseHolder(std.QuadraticOutEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkfAccess(graphics.EasingHandle04* _Arg) {
        return true;
    }


    internal static unsafe std.Curve04EaseHolder* PassCurve04EaseHolder(std.Curve04EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkgAccess(graphics.EasingHandle05* _Arg) {
        return true;
    }


    internal static unsafe std.CubicOutEaseHolder* PassCubicOutEaseHolder(std.CubicOutEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkhAccess(graphics.EasingHandle06* _Arg) {
        return true;
    }


    internal static unsafe std.CubicInEaseHolder* PassCubicInEaseHolder(std.CubicInEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkiAccess(graphics.EasingHandle07* _Arg) {
        return true;
    }


    internal static unsafe std.Curve07EaseHolder* PassCurve07EaseHolder(std.Curve07EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    /// <summary>
    /// Always true regardless of the handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkjAccess(graphics.EasingHandle08* _Arg) {
        return true;
    }


    internal static unsafe std.QuarticInEaseHolder* PassQuarticInEaseHolder(std.QuarticInEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkkAccess(graphics.EasingHandle09* _Arg) {
        return true;
    }


    /// <summary>
    /// Returns b untouched; the allocator argument has no effect.
    /// </summary>
    internal static unsafe std.CompositeAEaseHolder* PassCompositeAEaseHolder(std.CompositeAEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBklAccess(graphics.EasingHandle10* _Arg) {
        return true;
    }


    internal static unsafe std.Curve10EaseHolder* PassCurve10EaseHolder(std.Curve10EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkmAccess(graphics.EasingHandle11* _Arg) {
        return true;
    }


    internal static unsafe std.QuinticInEaseHolder* PassQuinticInEaseHolder(std.QuinticInEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBknAccess(graphics.EasingHandle12* _Arg) {
        return true;
    }


    internal static unsafe std.Curve12EaseHolder* PassCurve12EaseHolder(std.Curve12EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkoAccess(graphics.EasingHandle13* _Arg) {
        return true;
    }


    internal static unsafe std.Curve13EaseHolder* PassCurve13EaseHolder(std.Curve13EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    /// <summary>
    /// Always true; the handle is never dereferenced, so even an invalid pointer is accepted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkpAccess(graphics.EasingHandle14* _Arg) {
        return true;
    }


    internal static unsafe std.SineOutEaseHolder* PassSineOutEaseHolder(std.SineOutEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkqAccess(graphics.EasingHandle15* _Arg) {
        return true;
    }


    internal static unsafe std.SineInEaseHolder* PassSineInEaseHolder(std.SineInEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkrAccess(graphics.EasingHandle16* _Arg) {
        return true;
    }


    internal static unsafe std.SineInOutEaseHolder* PassSineInOutEaseHolder(std.SineInOutEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBksAccess(graphics.EasingHandle17* _Arg) {
        return true;
    }


    internal static unsafe std.CompositeBEaseHolder* PassCompositeBEaseHolder(std.CompositeBEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    /// <summary>
    /// Always true for EasingHandle18 arguments.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBktAccess(graphics.EasingHandle18* _Arg) {
        return true;
    }


    internal static unsafe std.CompositeCEaseHolder* PassCompositeCEaseHolder(std.CompositeCEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkuAccess(graphics.EasingHandle19* _Arg) {
        return true;
    }


    internal static unsafe std.Curve19EaseHolder* PassCurve19EaseHolder(std.Curve19EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkvAccess(graphics.EasingHandle20* _Arg) {
        return true;
    }


    internal static unsafe std.Curve20EaseHolder* PassCurve20EaseHolder(std.Curve20EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkwAccess(graphics.EasingHandle21* _Arg) {
        return true;
    }


    internal static unsafe std.Curve21EaseHolder* PassCurve21EaseHolder(std.Curve21EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkxAccess(graphics.EasingHandle22* _Arg) {
        return true;
    }


    internal static unsafe std.Curve22EaseHolder* PassCurve22EaseHolder(std.Curve22EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkyAccess(graphics.EasingHandle23* _Arg) {
        return true;
    }


    internal static unsafe std.Curve23EaseHolder* PassCurve23EaseHolder(std.Curve23EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBkzAccess(graphics.EasingHandle24* _Arg) {
        return true;
    }


    internal static unsafe std.Curve24EaseHolder* PassCurve24EaseHolder(std.Curve24EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBlaAccess(graphics.EasingHandle25* _Arg) {
        return true;
    }


    internal static unsafe std.Curve25EaseHolder* PassCurve25EaseHolder(std.Curve25EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBlbAccess(graphics.EasingHandle26* _Arg) {
        return true;
    }


    internal static unsafe std.Curve26EaseHolder* PassCurve26EaseHolder(std.Curve26EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    /// <summary>
    /// Accepts NativeCurveHandle27, pairing with GetCurve27Handle, and returns true
    /// unconditionally.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBlcAccess(graphics.NativeCurveHandle27* _Arg) {
        return true;
    }


    internal static unsafe std.Curve27EaseHolder* PassCurve27EaseHolder(std.Curve27EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBldAccess(graphics.NativeCurveHandle28* _Arg) {
        return true;
    }


    internal static unsafe std.Curve28EaseHolder* PassCurve28EaseHolder(std.Curve28EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    /// <summary>
    /// Takes EasingHandle27, the BackOut handle, and returns true unconditionally.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBleAccess(graphics.EasingHandle27* _Arg) {
        return true;
    }


    internal static unsafe std.BackOutEaseHolder* PassBackOutEaseHolder(std.BackOutEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBlfAccess(graphics.EasingHandle28* _Arg) {
        return true;
    }


    internal static unsafe std.BackInEaseHolder* PassBackInEaseHolder(std.BackInEaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    /// <summary>
    /// Takes EasingHandle29, the Curve31 handle, and returns true unconditionally.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckBlgAccess(graphics.EasingHandle29* _Arg) {
        return true;
    }


    /// <summary>
    /// Returns b as given; the allocator is not consulted.
    /// </summary>
    internal static unsafe std.Curve31EaseHolder* PassCurve31EaseHolder(std.Curve31EaseHolder* b,
        std.AllocatorTag2* allocator) {
        return b;
    }


    /// <summary>
    /// Returns b without reading _Val, so binding stores nothing in the curve. Every Bind method
    /// below follows this identity pattern.
    /// </summary>
    internal static unsafe std.LinearCurve* BindLinearCurve(std.LinearCurve* b, graphics.EasingHandle01* _Val) {
        return b;
    }


    /// <summary>
    /// Identity return of the pointer it receives.
    /// </summary>
    internal static unsafe std.LinearEase2* ReturnLinearEase(std.LinearEase2* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Computes time*change/duration + start in double, then rounds to float. Example: time 2,
    /// change 10, duration 4, start 1 gives 20/4 + 1 = 6. A zero duration gives infinity, or NaN
    /// when time*change is also zero, rather than an exception. No clamping is applied, so time
    /// beyond duration extrapolates past start + change.
    /// </summary>
    internal static unsafe float EvaluateLinear(std.LinearCurve* b, float* time, float* start, float* change, float* duration) {
        return (float)((double)(*time) * (double)(*change) / *duration + *start);
    }


    internal static unsafe std.QuadraticInCurve* BindQuadraticInCurve(std.QuadraticInCurve* b, graphics.EasingHandle02* _Val) {
        return b;
    }


    internal static unsafe std.QuadraticInEase2* ReturnQuadraticInEase(std.QuadraticInEase2* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Normalises time to ratio = time/duration and returns change*ratio² + start. Example: time 2,
    /// duration 4 gives ratio 0.5, and change 10 adds 2.5 to start.
    /// </summary>
    internal static unsafe float EvaluateQuadraticIn(std.QuadraticInCurve* b, float* time, float* start, float* change, float* duration) {
        float ratio = *time;
        // The ratio is rounded to float here, so the square below works from float precision even
        // though it multiplies in double.
        ratio = (float)((double)ratio / (double)(*duration));

        return (float)((double)(*change) * (double)ratio * ratio + *start);
    }


    internal static unsafe std.QuadraticOutCurve* BindQuadraticOutCurve(std.QuadraticOutCurve* b, graphics.EasingHandle03* _Val) {
        return b;
    }


    internal static unsafe std.QuadraticOutEase2* ReturnQuadraticOutEase(std.QuadraticOutEase2* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Returns start − change*ratio*(ratio − 2), which is start + change*(2ratio − ratio²).
    /// Example: ratio 0.5 with change 10 gives start − 10*0.5*(−1.5) = start + 7.5. At ratio 1 it
    /// yields start + change.
    /// </summary>
    internal static unsafe float EvaluateQuadraticOut(std.QuadraticOutCurve* b, float* time, float* start, float* change, float* duration) {
        float ratio = *time;
        ratio = (float)((double)ratio / (double)(*duration));

        return (float)(*start - (double)(*change) * (double)ratio * (ratio - 2d));
    }


    internal static unsafe std.QuadraticInOutCurve* BindQuadraticInOutCurve(std.QuadraticInOutCurve* b, graphics.EasingHandle04* _Val) {
        return b;
    }


    internal static unsafe std.Curve04Ease* ReturnCurve04Ease(std.Curve04Ease* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Casts the curve pointer to EasingHandle04 and passes the dereferenced values to
    /// EaseInOutQuad. All four value pointers must be readable.
    /// </summary>
    internal static unsafe float EvaluateQuadraticInOut(std.QuadraticInOutCurve* b, float* time, float* start, float* change, float* duration) {
        return EaseInOutQuad((graphics.EasingHandle04*)b, *time, *start, *change, *duration);
    }


    internal static unsafe std.CubicOutCurve* BindCubicOutCurve(std.CubicOutCurve* b, graphics.EasingHandle05* _Val) {
        return b;
    }


    internal static unsafe std.CubicOutEase2* ReturnCubicOutEase(std.CubicOutEase2* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Shifts the ratio to ratio − 1, then returns (r³ + 1)*change + start. Example: time 2,
    /// duration 4 gives r = −0.5, r³ = −0.125, 0.875*10 = 8.75 added to start.
    /// </summary>
    internal static unsafe float EvaluateCubicOut(std.CubicOutCurve* b, float* time, float* start, float* change, float* duration) {
        float ratio = *time;
        // Subtracting 1 after the division makes r run from −1 at time 0 to 0 at time = duration,
        // so the result runs from start to start + change.
        ratio = (float)((double)ratio / (double)(*duration)) - 1f;
        double shifted = ratio;

        return (float)((shifted * shifted * ratio + 1d) * *change + *start);
    }


    internal static unsafe std.CubicInCurve* BindCubicInCurve(std.CubicInCurve* b, graphics.EasingHandle06* _Val) {
        return b;
    }


    internal static unsafe std.CubicInEase2* ReturnCubicInEase(std.CubicInEase2* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Returns change*ratio³ + start. Example: ratio 0.5 with change 10 adds 1.25 to start.
    /// </summary>
    internal static unsafe float EvaluateCubicIn(std.CubicInCurve* b, float* time, float* start, float* change, float* duration) {
        float ratio = *time;
        ratio = (float)((double)ratio / (double)(*duration));

        return (float)((double)(*change) * (double)ratio * ratio * ratio + *start);
    }


    internal static unsafe std.CubicInOutCurve* BindCubicInOutCurve(std.CubicInOutCurve* b, graphics.EasingHandle07* _Val) {
        return b;
    }


    internal static unsafe std.Curve07Ease* ReturnCurve07Ease(std.Curve07Ease* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Casts the curve pointer to EasingHandle07 and delegates to EaseInOutCubic with the
    /// dereferenced values.
    /// </summary>
    internal static unsafe float EvaluateCubicInOut(std.CubicInOutCurve* b, float* time, float* start, float* change, float* duration) {
        return EaseInOutCubic((graphics.EasingHandle07*)b, *time, *start, *change, *duration);
    }


    internal static unsafe std.QuarticInCurve* BindQuarticInCurve(std.QuarticInCurve* b, graphics.EasingHandle08* _Val) {
        return b;
    }


    internal static unsafe std.QuarticInEase2* ReturnQuarticInEase(std.QuarticInEase2* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Returns change*ratio⁴ + start. Example: ratio 0.5 with change 10 adds 0.625.
    /// </summary>
    internal static unsafe float EvaluateQuarticIn(std.QuarticInCurve* b, float* time, float* start, float* change, float* duration) {
        float ratio = *time;
        ratio = (float)((double)ratio / (double)(*duration));

        return (float)((double)(*change) * (double)ratio * ratio * ratio * ratio + *start);
    }


    internal static unsafe std.CompositeCurveA* BindCompositeCurveA(std.CompositeCurveA* b, graphics.EasingHandle09* _Val) {
        return b;
    }


    internal static unsafe std.CompositeAEase* ReturnCompositeAEase(std.CompositeAEase* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Despite taking a CompositeCurveA pointer, this evaluates a quartic ease-out: r = ratio − 1
    /// and the result is start − (r⁴ − 1)*change. Example: ratio 0.5 gives r = −0.5, r⁴ = 0.0625,
    /// and start − (−0.9375)*10 = start + 9.375.
    /// </summary>
    internal static unsafe float EvaluateQuarticOut(std.CompositeCurveA* b, float* time, float* start, float* change, float* duration) {
        float ratio = *time;
        ratio = (float)((double)ratio / (double)(*duration)) - 1f;
        double shifted = ratio;

        // The shifted value and r are the same number, so the product is r⁴. At r = 0 the result
        // is start + change, and at r = −1 it is start.
        return (float)(*start - (shifted * shifted * ratio * ratio - 1d) * *change);
    }


    internal static unsafe std.QuarticInOutCurve* BindQuarticInOutCurve(std.QuarticInOutCurve* b, graphics.EasingHandle10* _Val) {
        return b;
    }


    internal static unsafe std.Curve10Ease* ReturnCurve10Ease(std.Curve10Ease* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Casts the curve pointer to EasingHandle10 and delegates to EaseInOutQuart.
    /// </summary>
    internal static unsafe float EvaluateQuarticInOut(std.QuarticInOutCurve* b, float* time, float* start, float* change, float* duration) {
        return EaseInOutQuart((graphics.EasingHandle10*)b, *time, *start, *change, *duration);
    }


    internal static unsafe std.QuinticInCurve* BindQuinticInCurve(std.QuinticInCurve* b, graphics.EasingHandle11* _Val) {
        return b;
    }


    internal static unsafe std.QuinticInEase2* ReturnQuinticInEase(std.QuinticInEase2* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Returns change*ratio⁵ + start. Example: ratio 0.5 with change 10 adds 0.3125.
    /// </summary>
    internal static unsafe float EvaluateQuinticIn(std.QuinticInCurve* b, float* time, float* start, float* change, float* duration) {
        float ratio = *time;
        ratio = (float)((double)ratio / (double)(*duration));

        return (float)((double)(*change) * (double)ratio * ratio * ratio * ratio * ratio + *start);
    }


    internal static unsafe std.QuinticOutCurve* BindQuinticOutCurve(std.QuinticOutCurve* b, graphics.EasingHandle12* _Val) {
        return b;
    }


    internal static unsafe std.Curve12Ease* ReturnCurve12Ease(std.Curve12Ease* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Delegates to EaseOutQuint through an EasingHandle12 cast of b; this family has no inline
    /// formula.
    /// </summary>
    internal static unsafe float EvaluateQuinticOut(std.QuinticOutCurve* b, float* time, float* start, float* change, float* duration) {
        return EaseOutQuint((graphics.EasingHandle12*)b, *time, *start, *change, *duration);
    }


    internal static unsafe std.QuinticInOutCurve* BindQuinticInOutCurve(std.QuinticInOutCurve* b, graphics.EasingHandle13* _Val) {
        return b;
    }


    internal static unsafe std.Curve13Ease* ReturnCurve13Ease(std.Curve13Ease* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Delegates to EaseInOutQuint through an EasingHandle13 cast of b.
    /// </summary>
    internal static unsafe float EvaluateQuinticInOut(std.QuinticInOutCurve* b, float* time, float* start, float* change, float* duration) {
        return EaseInOutQuint((graphics.EasingHandle13*)b, *time, *start, *change, *duration);
    }


    internal static unsafe std.SineInCurve* BindSineInCurve(std.SineInCurve* b, graphics.EasingHandle14* _Val) {
        return b;
    }


    internal static unsafe std.SineOutEase2* ReturnSineOutEase(std.SineOutEase2* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Returns change − cos(elapsed/total * Pi * 0.5)*change + start. At elapsed 0 the cosine is 1,
    /// so the result is exactly start.
    /// </summary>
    internal static unsafe float EvaluateSineIn(std.SineInCurve* b, float* time, float* start, float* change, float* duration) {
        float elapsed = *time;
        float begin = *start;
        float delta = *change;
        float total = *duration;
        // The change is widened to double once and used for both terms. The cosine itself is
        // rounded to float before the multiply.
        double amount = delta;

        return (float)(amount - (float)System.Math.Cos((double)elapsed / (double)total * (Pi * 0.5)) * amount + begin);
    }


    internal static unsafe std.SineOutCurve* BindSineOutCurve(std.SineOutCurve* b, graphics.EasingHandle15* _Val) {
        return b;
    }


    internal static unsafe std.SineInEase2* ReturnSineInEase(std.SineInEase2* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Returns sin(elapsed/total * Pi * 0.5)*change + start. At elapsed 0 the sine is 0, so the
    /// result is start, and it grows with elapsed.
    /// </summary>
    internal static unsafe float EvaluateSineOut(std.SineOutCurve* b, float* time, float* start, float* change, float* duration) {
        float elapsed = *time;
        float begin = *start;
        float delta = *change;
        float total = *duration;

        return (float)((double)(float)System.Math.Sin((double)elapsed / (double)total * (Pi * 0.5)) * (double)delta + begin);
    }


    internal static unsafe std.SineInOutCurve* BindSineInOutCurve(std.SineInOutCurve* b, graphics.EasingHandle16* _Val) {
        return b;
    }


    internal static unsafe std.SineInOutEase2* ReturnSineInOutEase(std.SineInOutEase2* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Returns start − (cos(elapsed*Pi/total) − 1)*(change/2). At elapsed 0, cos − 1 is 0, so the
    /// result is start. Unlike the two methods above, elapsed is multiplied before dividing by
    /// total.
    /// </summary>
    internal static unsafe float EvaluateSineInOut(std.SineInOutCurve* b, float* time, float* start, float* change, float* duration) {
        float elapsed = *time;
        float begin = *start;
        float delta = *change;
        float total = *duration;

        return (float)(begin - (float)(System.Math.Cos(elapsed * Pi / total) - 1d) * (delta * 0.5));
    }


    internal static unsafe std.CompositeCurveB* BindCompositeCurveB(std.CompositeCurveB* b, graphics.EasingHandle17* _Val) {
        return b;
    }


    internal static unsafe std.CompositeBEase* ReturnCompositeBEase(std.CompositeBEase* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Despite taking a CompositeCurveB pointer, this computes 2^((elapsed/total − 1)*10)*change +
    /// start. At elapsed = total the exponent is 0 and the result is start + change. At elapsed 0
    /// it is start + change/1024, not exactly start, because no special case is made.
    /// </summary>
    internal static unsafe float EvaluateExpoIn(std.CompositeCurveB* b, float* time, float* start, float* change, float* duration) {
        float elapsed = *time;
        float begin = *start;
        float delta = *change;
        float total = *duration;

        // Both the exponent and the power are rounded to float before the final multiply, so the
        // low end carries float rounding.
        return (float)((double)(float)System.Math.Pow(2d, (double)(float)(((double)elapsed / (double)total - 1d) * 10d)) * (double)delta + begin);
    }


    internal static unsafe std.CompositeCurveC* BindCompositeCurveC(std.CompositeCurveC* b, graphics.EasingHandle18* _Val) {
        return b;
    }


    internal static unsafe std.CompositeCEase* ReturnCompositeCEase(std.CompositeCEase* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Computes (1 − 2^(−10*elapsed/total))*change + start. At elapsed 0 the power is 1, so the
    /// result is start. At elapsed = total it is start + change*1023/1024, short of the full change
    /// because there is no end-point special case.
    /// </summary>
    internal static unsafe float EvaluateExpoOut(std.CompositeCurveC* b, float* time, float* start, float* change, float* duration) {
        float elapsed = *time;
        float begin = *start;
        float delta = *change;
        float total = *duration;

        return (float)((double)(float)(1d - System.Math.Pow(2d, (double)(float)(elapsed * -10d / total))) * (double)delta + begin);
    }


    internal static unsafe std.ExpoInOutCurve* BindExpoInOutCurve(std.ExpoInOutCurve* b, graphics.EasingHandle19* _Val) {
        return b;
    }


    internal static unsafe std.Curve19Ease* ReturnCurve19Ease(std.Curve19Ease* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Casts b to EasingHandle19 and delegates to EaseInOutExpo with the dereferenced values.
    /// </summary>
    internal static unsafe float EvaluateExpoInOut(std.ExpoInOutCurve* b, float* time, float* start, float* change, float* duration) {
        return EaseInOutExpo((graphics.EasingHandle19*)b, *time, *start, *change, *duration);
    }


    internal static unsafe std.CircInCurve* BindCircInCurve(std.CircInCurve* b, graphics.EasingHandle20* _Val) {
        return b;
    }


    internal static unsafe std.Curve20Ease* ReturnCurve20Ease(std.Curve20Ease* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Casts b to EasingHandle20 and delegates to EaseInCirc.
    /// </summary>
    internal static unsafe float EvaluateCircIn(std.CircInCurve* b, float* time, float* start, float* change, float* duration) {
        return EaseInCirc((graphics.EasingHandle20*)b, *time, *start, *change, *duration);
    }


    internal static unsafe std.CircOutCurve* BindCircOutCurve(std.CircOutCurve* b, graphics.EasingHandle21* _Val) {
        return b;
    }


    internal static unsafe std.Curve21Ease* ReturnCurve21Ease(std.Curve21Ease* _Arg) {
        return _Arg;
    }


    /// <summary>
    /// Casts b to EasingHandle21 and delegates to EaseOutCirc. As with every Evaluate method here,
    /// all four value pointers are dereferenced unconditionally.
    /// </summary>
    internal static unsafe float EvaluateCircOut(std.CircOutCurve* b, float* time, float* start, float* change, float* duration) {
        return EaseOutCirc((graphics.EasingHandle21*)b, *time, *start, *change, *duration);
    }
}
