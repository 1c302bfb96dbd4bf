internal partial class Module1
{
    /// <summary>
    /// Reports acceptance for every graphics.aet pointer, null included, since the body returns
    /// true without looking at it. The MarshalAs U1 attribute makes the bool cross a native call as
    /// one byte, 1 for true and 0 for false, instead of the four-byte default.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAet(graphics.aet* _Arg)
    {
        return true;
    }

    /// <summary>
    /// Returns target unchanged and stores nothing in it, so the result is the same address the
    /// caller passed and any chained use keeps working on the caller's own storage.
    /// </summary>
    internal static unsafe std.ahx* ConstructAhx(std.ahx* target, AllocatorTag2* allocator)
    {
        return target;
    }

    /// <summary>
    /// Same contract as AcceptAet, for graphics.aeu: true for any argument, marshalled as one byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAeu(graphics.aeu* _Arg)
    {
        return true;
    }

    /// <summary>
    /// Identity construction for std.ahz: the same target address comes back and its bytes stay as
    /// they were, so any contents must be set by the caller.
    /// </summary>
    internal static unsafe std.ahz* ConstructAhz(std.ahz* target, AllocatorTag2* allocator)
    {
        return target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAev(graphics.aev* _Arg)
    {
        return true;
    }

    internal static unsafe std.aib* ConstructAib(std.aib* target, AllocatorTag2* allocator)
    {
        return target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAew(graphics.aew* _Arg)
    {
        return true;
    }

    internal static unsafe std.aid* ConstructAid(std.aid* target, AllocatorTag2* allocator)
    {
        return target;
    }

    /// <summary>
    /// The Accept methods from here down to AcceptAfe repeat the same pattern, each returning true
    /// for its own graphics type.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAex(graphics.aex* _Arg)
    {
        return true;
    }

    internal static unsafe std.aif* ConstructAif(std.aif* target, AllocatorTag2* allocator)
    {
        return target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAey(graphics.aey* _Arg)
    {
        return true;
    }

    /// <summary>
    /// As with ConstructAhx, nothing is written to target; any initialisation has to happen outside
    /// this call.
    /// </summary>
    internal static unsafe std.aih* ConstructAih(std.aih* target, AllocatorTag2* allocator)
    {
        return target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAez(graphics.aez* _Arg)
    {
        return true;
    }

    internal static unsafe std.aij* ConstructAij(std.aij* target, AllocatorTag2* allocator)
    {
        return target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAfa(graphics.afa* _Arg)
    {
        return true;
    }

    internal static unsafe std.ail* ConstructAil(std.ail* target, AllocatorTag2* allocator)
    {
        return target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAfb(graphics.afb* _Arg)
    {
        return true;
    }

    internal static unsafe std.ain* ConstructAin(std.ain* target, AllocatorTag2* allocator)
    {
        return target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAfc(graphics.afc* _Arg)
    {
        return true;
    }

    internal static unsafe std.aip* ConstructAip(std.aip* target, AllocatorTag2* allocator)
    {
        return target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAfd(graphics.afd* _Arg)
    {
        return true;
    }

    internal static unsafe std.air* ConstructAir(std.air* target, AllocatorTag2* allocator)
    {
        return target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AcceptAfe(graphics.afe* _Arg)
    {
        return true;
    }

    internal static unsafe std.ait* ConstructAit(std.ait* target, AllocatorTag2* allocator)
    {
        return target;
    }

    /// <summary>
    /// Returns target without copying anything from _Val into it. A std.ajz built this way carries
    /// no state of its own, and EaseLinear reads only its four float pointers, so that does not
    /// change its results.
    /// </summary>
    internal static unsafe std.ajz* ConstructAjz(std.ajz* target, graphics.aea* _Val)
    {
        return target;
    }

    /// <summary>
    /// Pointer pass-through: returns its argument unchanged, null included.
    /// </summary>
    internal static unsafe std.agk* ForwardAgk(std.agk* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Computes start + change * time / duration, a straight-line blend, entirely in double and
    /// narrows once at the end. Example: time 1, duration 4, change 10, start 2 gives 1 * 10 / 4 +
    /// 2 = 4.5. A zero duration does not throw: double division yields infinity, or NaN when time
    /// times change is also zero, and that value is returned.
    /// </summary>
    internal static unsafe float EaseLinear(std.ajz* functor, float* time, float* start, float* change, float* duration)
    {
        return (float)((double)*time * *change / *duration + *start);
    }

    internal static unsafe std.agk* AllocateAgk(uint _Count, std.agk* hint)
    {
        // Starting at null means a zero count skips the inner block and returns null without
        // calling @new or reporting a failure.
        void* block = null;
        if (_Count != 0u)
        {
            // 536870911 is the largest count whose byte size still fits in a uint after the shift
            // by 3, which multiplies by 8. 536870911 * 8 = 4294967288, while 536870912 * 8 = 2^32
            // would wrap to 0 and request an empty block. The || short-circuits, so @new runs only
            // for counts within the limit, and a null from @new is also treated as failure.
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                // Both the oversized count and a failed @new end up here. If
                // ReportAllocationFailure returns, the method yields null, so callers must check
                // for null before using the block.
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.agk*)block;
    }

    /// <summary>
    /// Returns target as passed; no data from the graphics.aeb value is copied into std.aka.
    /// </summary>
    internal static unsafe std.aka* ConstructAka(std.aka* target, graphics.aeb* _Val)
    {
        return target;
    }

    /// <summary>
    /// Identity on the std.agm pointer, the element type that AllocateAgm hands out.
    /// </summary>
    internal static unsafe std.agm* ForwardAgm(std.agm* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Quadratic ease-in: change * r^2 + start, with r = time / duration. r is narrowed to float
    /// before squaring, so it keeps only float precision even though the rest of the arithmetic is
    /// double. Example: time 2, duration 4, change 8, start 1 gives r = 0.5 and 8 * 0.25 + 1 = 3. r
    /// = 0 returns start and r = 1 returns start + change.
    /// </summary>
    internal static unsafe float EaseQuadIn(std.aka* functor, float* time, float* start, float* change, float* duration)
    {
        float ratio = (float)((double)*time / *duration);
        return (float)((double)*change * ratio * ratio + *start);
    }

    internal static unsafe std.agm* AllocateAgm(uint _Count, std.agm* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.agm*)block;
    }

    internal static unsafe std.akb* ConstructAkb(std.akb* target, graphics.aec* _Val)
    {
        return target;
    }

    /// <summary>
    /// Returns the std.ago pointer it receives, unchanged.
    /// </summary>
    internal static unsafe std.ago* ForwardAgo(std.ago* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Quadratic ease-out written as start - change * r * (r - 2), which equals start + change * r
    /// * (2 - r). Example: r = 0.5 gives 0.5 * -1.5 = -0.75, so change 8 and start 1 produce 1 + 6
    /// = 7. r = 1 gives start + change, and the curve moves fastest at the beginning.
    /// </summary>
    internal static unsafe float EaseQuadOut(std.akb* functor, float* time, float* start, float* change, float* duration)
    {
        float ratio = (float)((double)*time / *duration);
        return (float)(*start - (double)*change * ratio * (ratio - 2d));
    }

    internal static unsafe std.ago* AllocateAgo(uint _Count, std.ago* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ago*)block;
    }

    internal static unsafe std.akc* ConstructAkc(std.akc* target, graphics.aed* _Val)
    {
        return target;
    }

    internal static unsafe std.agq* ForwardAgq(std.agq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Adapts the std.akc functor to hiu. The functor address is reinterpreted as graphics.aed*,
    /// not converted. The four floats are read through their pointers here and passed by value, so
    /// hiu cannot change the caller's time, start, change or duration through this call.
    /// </summary>
    internal static unsafe float InvokeAkc(std.akc* functor, float* time, float* start, float* change, float* duration)
    {
        return hiu((graphics.aed*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.agq* AllocateAgq(uint _Count, std.agq* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            // Same guard as in AllocateAgk: the count limit keeps the eight-byte multiply from
            // wrapping around in uint.
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.agq*)block;
    }

    internal static unsafe std.akd* ConstructAkd(std.akd* target, graphics.aee* _Val)
    {
        return target;
    }

    internal static unsafe std.ags* ForwardAgs(std.ags* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Cubic ease-out: r is shifted to time / duration - 1, so it runs from -1 at the start to 0 at
    /// the end, and the result is (r^3 + 1) * change + start. Example: halfway, r = -0.5 and r^3 =
    /// -0.125, so the factor is 0.875 and seven eighths of change is already applied.
    /// </summary>
    internal static unsafe float EaseCubicOut(std.akd* functor, float* time, float* start, float* change, float* duration)
    {
        float ratio = (float)((double)*time / *duration) - 1f;
        return (float)(((double)ratio * ratio * ratio + 1d) * *change + *start);
    }

    internal static unsafe std.ags* AllocateAgs(uint _Count, std.ags* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ags*)block;
    }

    internal static unsafe std.ake* ConstructAke(std.ake* target, graphics.aef* _Val)
    {
        return target;
    }

    internal static unsafe std.agu* ForwardAgu(std.agu* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Cubic ease-in: change * r^3 + start, with the unshifted r = time / duration. Halfway gives
    /// 0.125 of change, a slower start than EaseQuadIn's 0.25.
    /// </summary>
    internal static unsafe float EaseCubicIn(std.ake* functor, float* time, float* start, float* change, float* duration)
    {
        float ratio = (float)((double)*time / *duration);
        return (float)((double)*change * ratio * ratio * ratio + *start);
    }

    internal static unsafe std.agu* AllocateAgu(uint _Count, std.agu* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.agu*)block;
    }

    internal static unsafe std.akf* ConstructAkf(std.akf* target, graphics.aeg* _Val)
    {
        return target;
    }

    internal static unsafe std.agw* ForwardAgw(std.agw* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same adapter shape as InvokeAkc: passes the reinterpreted functor and the dereferenced
    /// floats to hix and returns its float unchanged.
    /// </summary>
    internal static unsafe float InvokeAkf(std.akf* functor, float* time, float* start, float* change, float* duration)
    {
        return hix((graphics.aeg*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.agw* AllocateAgw(uint _Count, std.agw* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.agw*)block;
    }

    internal static unsafe std.akg* ConstructAkg(std.akg* target, graphics.aeh* _Val)
    {
        return target;
    }

    internal static unsafe std.agy* ForwardAgy(std.agy* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Quartic ease-in: change * r^4 + start. r = 0.5 gives 0.0625 of change, so the value stays
    /// near start longer than with the cubic form.
    /// </summary>
    internal static unsafe float EaseQuartIn(std.akg* functor, float* time, float* start, float* change, float* duration)
    {
        float ratio = (float)((double)*time / *duration);
        return (float)((double)*change * ratio * ratio * ratio * ratio + *start);
    }

    internal static unsafe std.agy* AllocateAgy(uint _Count, std.agy* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.agy*)block;
    }

    internal static unsafe std.akh* ConstructAkh(std.akh* target, graphics.aei* _Val)
    {
        return target;
    }

    internal static unsafe std.aha* ForwardAha(std.aha* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Quartic ease-out: with r = time / duration - 1, returns start - (r^4 - 1) * change, which
    /// equals start + (1 - r^4) * change. Time 0 gives r = -1 and r^4 - 1 = 0, so the result is
    /// start. Halfway, r^4 = 0.0625 and 0.9375 of change is applied. Time equal to duration gives
    /// start + change.
    /// </summary>
    internal static unsafe float EaseQuartOut(std.akh* functor, float* time, float* start, float* change, float* duration)
    {
        float ratio = (float)((double)*time / *duration) - 1f;
        return (float)(*start - ((double)ratio * ratio * ratio * ratio - 1d) * *change);
    }

    /// <summary>
    /// Same allocation rule as AllocateAgk. The shift by 3 fixes the element size at eight bytes
    /// for std.aha as well.
    /// </summary>
    internal static unsafe std.aha* AllocateAha(uint _Count, std.aha* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.aha*)block;
    }

    internal static unsafe std.aki* ConstructAki(std.aki* target, graphics.aej* _Val)
    {
        return target;
    }

    internal static unsafe std.ahc* ForwardAhc(std.ahc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Delegates to hja with the functor reinterpreted as graphics.aej*. The float result passes
    /// through untouched.
    /// </summary>
    internal static unsafe float InvokeAki(std.aki* functor, float* time, float* start, float* change, float* duration)
    {
        return hja((graphics.aej*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.ahc* AllocateAhc(uint _Count, std.ahc* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ahc*)block;
    }

    internal static unsafe std.akj* ConstructAkj(std.akj* target, graphics.aek* _Val)
    {
        return target;
    }

    internal static unsafe std.ahe* ForwardAhe(std.ahe* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Quintic ease-in: change * r^5 + start; halfway gives 0.03125 of change. Once the first
    /// factor is widened, the chain of multiplications runs left to right in double.
    /// </summary>
    internal static unsafe float EaseQuintIn(std.akj* functor, float* time, float* start, float* change, float* duration)
    {
        float ratio = (float)((double)*time / *duration);
        return (float)((double)*change * ratio * ratio * ratio * ratio * ratio + *start);
    }

    internal static unsafe std.ahe* AllocateAhe(uint _Count, std.ahe* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ahe*)block;
    }

    internal static unsafe std.akk* ConstructAkk(std.akk* target, graphics.ael* _Val)
    {
        return target;
    }

    internal static unsafe std.ahg* ForwardAhg(std.ahg* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Delegates to hjc with the functor address reinterpreted as graphics.ael*.
    /// </summary>
    internal static unsafe float InvokeAkk(std.akk* functor, float* time, float* start, float* change, float* duration)
    {
        return hjc((graphics.ael*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.ahg* AllocateAhg(uint _Count, std.ahg* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ahg*)block;
    }

    internal static unsafe std.akl* ConstructAkl(std.akl* target, graphics.aem* _Val)
    {
        return target;
    }

    internal static unsafe std.ahi* ForwardAhi(std.ahi* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float InvokeAkl(std.akl* functor, float* time, float* start, float* change, float* duration)
    {
        // Delegates to hjd. The arguments are dereferenced before the call, so all four float
        // pointers must be valid here, not just in hjd.
        return hjd((graphics.aem*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.ahi* AllocateAhi(uint _Count, std.ahi* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ahi*)block;
    }

    internal static unsafe std.akm* ConstructAkm(std.akm* target, graphics.aen* _Val)
    {
        return target;
    }

    internal static unsafe std.ahk* ForwardAhk(std.ahk* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Sine ease-in computed as change - cos(angle) * change + start, which is change * (1 - cos) +
    /// start. The angle is time / duration scaled by half of exz. At time 0 the cosine is 1, so
    /// start is returned whatever exz holds. The cosine is narrowed to float before it multiplies
    /// the double change.
    /// </summary>
    internal static unsafe float EaseSineIn(std.akm* functor, float* time, float* start, float* change, float* duration)
    {
        double amount = *change;
        float cosine = (float)System.Math.Cos((double)*time / *duration * (exz * 0.5));
        return (float)(amount - cosine * amount + *start);
    }

    internal static unsafe std.ahk* AllocateAhk(uint _Count, std.ahk* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ahk*)block;
    }

    internal static unsafe std.akn* ConstructAkn(std.akn* target, graphics.aeo* _Val)
    {
        return target;
    }

    internal static unsafe std.ahm* ForwardAhm(std.ahm* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Sine ease-out: sin of the same angle as in EaseSineIn, times change, plus start. Time 0
    /// gives sin 0 = 0 and therefore start.
    /// </summary>
    internal static unsafe float EaseSineOut(std.akn* functor, float* time, float* start, float* change, float* duration)
    {
        float sine = (float)System.Math.Sin((double)*time / *duration * (exz * 0.5));
        return (float)((double)sine * *change + *start);
    }

    internal static unsafe std.ahm* AllocateAhm(uint _Count, std.ahm* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ahm*)block;
    }

    internal static unsafe std.ako* ConstructAko(std.ako* target, graphics.aep* _Val)
    {
        return target;
    }

    internal static unsafe std.aho* ForwardAho(std.aho* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Sine in-out: the angle here is time * exz / duration, using the full exz rather than half.
    /// The result start - (cos - 1) * change / 2 equals start + change * (1 - cos) / 2. Time 0
    /// gives cos 1 and returns start.
    /// </summary>
    internal static unsafe float EaseSineInOut(std.ako* functor, float* time, float* start, float* change, float* duration)
    {
        float cosine = (float)(System.Math.Cos(*time * exz / *duration) - 1d);
        return (float)(*start - cosine * (*change * 0.5));
    }

    internal static unsafe std.aho* AllocateAho(uint _Count, std.aho* hint)
    {
        void* block = null;
        // Counts in range go to @new as _Count * 8 bytes; see AllocateAgk for the zero and failure
        // cases.
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.aho*)block;
    }

    internal static unsafe std.akp* ConstructAkp(std.akp* target, graphics.aeq* _Val)
    {
        return target;
    }

    internal static unsafe std.ahq* ForwardAhq(std.ahq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exponential ease-in: 2 raised to 10 * (time / duration - 1), times change, plus start. Time
    /// equal to duration gives 2^0 = 1 and start + change. Time 0 gives 2^-10 = 1/1024, so the
    /// result begins at start + change / 1024 rather than exactly at start. The exponent is
    /// narrowed to float before Math.Pow.
    /// </summary>
    internal static unsafe float EaseExpoIn(std.akp* functor, float* time, float* start, float* change, float* duration)
    {
        float exponent = (float)(((double)*time / *duration - 1d) * 10d);
        float power = (float)System.Math.Pow(2d, exponent);
        return (float)((double)power * *change + *start);
    }

    internal static unsafe std.ahq* AllocateAhq(uint _Count, std.ahq* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ahq*)block;
    }

    internal static unsafe std.akq* ConstructAkq(std.akq* target, graphics.aer* _Val)
    {
        return target;
    }

    internal static unsafe std.ahs* ForwardAhs(std.ahs* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exponential ease-out: factor = 1 - 2^(-10 * time / duration). Time 0 gives factor 0 and
    /// returns start. Time equal to duration gives 1 - 1/1024, so the end value is start + change *
    /// 1023 / 1024, not exactly start + change.
    /// </summary>
    internal static unsafe float EaseExpoOut(std.akq* functor, float* time, float* start, float* change, float* duration)
    {
        float exponent = (float)(*time * -10d / *duration);
        float factor = (float)(1d - System.Math.Pow(2d, exponent));
        return (float)((double)factor * *change + *start);
    }

    internal static unsafe std.ahs* AllocateAhs(uint _Count, std.ahs* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ahs*)block;
    }

    internal static unsafe std.akr* ConstructAkr(std.akr* target, graphics.aes* _Val)
    {
        return target;
    }

    internal static unsafe std.ahu* ForwardAhu(std.ahu* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Delegates to hjj through a graphics.aes* view of the functor.
    /// </summary>
    internal static unsafe float InvokeAkr(std.akr* functor, float* time, float* start, float* change, float* duration)
    {
        return hjj((graphics.aes*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.ahu* AllocateAhu(uint _Count, std.ahu* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ahu*)block;
    }

    internal static unsafe std.aks* ConstructAks(std.aks* target, graphics.aet* _Val)
    {
        return target;
    }

    internal static unsafe std.ahw* ForwardAhw(std.ahw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float InvokeAks(std.aks* functor, float* time, float* start, float* change, float* duration)
    {
        // Passes the functor as graphics.aet*, the same type that AcceptAet takes, to hjk along
        // with the dereferenced floats.
        return hjk((graphics.aet*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.ahw* AllocateAhw(uint _Count, std.ahw* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ahw*)block;
    }

    internal static unsafe std.akt* ConstructAkt(std.akt* target, graphics.aeu* _Val)
    {
        return target;
    }

    internal static unsafe std.ahy* ForwardAhy(std.ahy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float InvokeAkt(std.akt* functor, float* time, float* start, float* change, float* duration)
    {
        // Delegates to hjl with a graphics.aeu* view of the functor; the float comes back
        // unchanged.
        return hjl((graphics.aeu*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.ahy* AllocateAhy(uint _Count, std.ahy* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ahy*)block;
    }

    /// <summary>
    /// Returns target without copying the graphics.aev value into it.
    /// </summary>
    internal static unsafe std.aku* ConstructAku(std.aku* target, graphics.aev* _Val)
    {
        return target;
    }

    internal static unsafe std.aia* ForwardAia(std.aia* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float InvokeAku(std.aku* functor, float* time, float* start, float* change, float* duration)
    {
        // Delegates to hjm; the cast shares the std.aku address and does not copy it.
        return hjm((graphics.aev*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.aia* AllocateAia(uint _Count, std.aia* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.aia*)block;
    }

    internal static unsafe std.akv* ConstructAkv(std.akv* target, graphics.aew* _Val)
    {
        return target;
    }

    internal static unsafe std.aic* ForwardAic(std.aic* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float InvokeAkv(std.akv* functor, float* time, float* start, float* change, float* duration)
    {
        return hjn((graphics.aew*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.aic* AllocateAic(uint _Count, std.aic* hint)
    {
        // A zero count leaves block null and returns it without a failure report; only oversize or
        // a failed @new reaches the report.
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.aic*)block;
    }

    internal static unsafe std.akw* ConstructAkw(std.akw* target, graphics.aex* _Val)
    {
        return target;
    }

    internal static unsafe std.aie* ForwardAie(std.aie* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float InvokeAkw(std.akw* functor, float* time, float* start, float* change, float* duration)
    {
        // Delegates to hjo with the functor reinterpreted as graphics.aex*.
        return hjo((graphics.aex*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.aie* AllocateAie(uint _Count, std.aie* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.aie*)block;
    }

    internal static unsafe std.akx* ConstructAkx(std.akx* target, graphics.aey* _Val)
    {
        return target;
    }

    internal static unsafe std.aig* ForwardAig(std.aig* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float InvokeAkx(std.akx* functor, float* time, float* start, float* change, float* duration)
    {
        return hjp((graphics.aey*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.aig* AllocateAig(uint _Count, std.aig* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.aig*)block;
    }

    internal static unsafe std.aky* ConstructAky(std.aky* target, graphics.aez* _Val)
    {
        return target;
    }

    internal static unsafe std.aii* ForwardAii(std.aii* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float InvokeAky(std.aky* functor, float* time, float* start, float* change, float* duration)
    {
        // Delegates to hjq, passing the four floats by value after reading them here.
        return hjq((graphics.aez*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.aii* AllocateAii(uint _Count, std.aii* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.aii*)block;
    }

    internal static unsafe std.akz* ConstructAkz(std.akz* target, graphics.afa* _Val)
    {
        return target;
    }

    internal static unsafe std.aik* ForwardAik(std.aik* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float InvokeAkz(std.akz* functor, float* time, float* start, float* change, float* duration)
    {
        // Delegates to hjr through a graphics.afa* view of the std.akz functor.
        return hjr((graphics.afa*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.aik* AllocateAik(uint _Count, std.aik* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.aik*)block;
    }

    internal static unsafe std.ala* ConstructAla(std.ala* target, graphics.afb* _Val)
    {
        return target;
    }

    internal static unsafe std.aim* ForwardAim(std.aim* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float InvokeAla(std.ala* functor, float* time, float* start, float* change, float* duration)
    {
        // Delegates to hjs through a graphics.afb* view of the std.ala functor.
        return hjs((graphics.afb*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.aim* AllocateAim(uint _Count, std.aim* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.aim*)block;
    }

    internal static unsafe std.alb* ConstructAlb(std.alb* target, graphics.afc* _Val)
    {
        return target;
    }

    internal static unsafe std.aio* ForwardAio(std.aio* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Back ease-out with r = time / duration - 1: ((r * 2.70158... + 1.70158...) * r^2 + 1) *
    /// change + start, where the first constant equals the second plus one. Time 0 gives r = -1 and
    /// a factor of (-1) * 1 + 1 = 0, so the result is start. Time equal to duration gives r = 0 and
    /// start + change. At r = -0.5 the factor is 0.35079 * 0.25 + 1 ≈ 1.088, so the value passes
    /// beyond start + change before settling back.
    /// </summary>
    internal static unsafe float EaseBackOut(std.alb* functor, float* time, float* start, float* change, float* duration)
    {
        float ratio = (float)((double)*time / *duration - 1d);
        // Widens ratio once so that r squared is computed in double; ratio itself already holds
        // only float precision.
        double shifted = ratio;
        return (float)(((ratio * 2.701580047607422 + 1.7015800476074219) * (shifted * shifted) + 1d) * *change + *start);
    }

    internal static unsafe std.aio* AllocateAio(uint _Count, std.aio* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.aio*)block;
    }

    internal static unsafe std.alc* ConstructAlc(std.alc* target, graphics.afd* _Val)
    {
        return target;
    }

    internal static unsafe std.aiq* ForwardAiq(std.aiq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Back ease-in: change * r^2 * (r * 2.70158... - 1.70158...) + start. r = 0 gives start and r
    /// = 1 gives start + change. At r = 0.5 the bracket is 1.35079 - 1.70158 = -0.35079, which
    /// times 0.25 gives about -0.0877, so the value first moves below start, mirroring
    /// EaseBackOut's overshoot.
    /// </summary>
    internal static unsafe float EaseBackIn(std.alc* functor, float* time, float* start, float* change, float* duration)
    {
        float ratio = (float)((double)*time / *duration);
        return (float)((double)*change * ratio * ratio * (ratio * 2.701580047607422 - 1.7015800476074219) + *start);
    }

    internal static unsafe std.aiq* AllocateAiq(uint _Count, std.aiq* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            // Every Allocate method in this class uses this same limit and eight-byte shift; a
            // change to the element size has to be made in each one.
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.aiq*)block;
    }

    internal static unsafe std.ald* ConstructAld(std.ald* target, graphics.afe* _Val)
    {
        return target;
    }

    internal static unsafe std.ais* ForwardAis(std.ais* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float InvokeAld(std.ald* functor, float* time, float* start, float* change, float* duration)
    {
        // Delegates to hjv through a graphics.afe* view of the functor.
        return hjv((graphics.afe*)functor, *time, *start, *change, *duration);
    }

    internal static unsafe std.ais* AllocateAis(uint _Count, std.ais* hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 536870911u || (block = @new(_Count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ais*)block;
    }

    /// <summary>
    /// Pass-through for the std.ajz pointer. This and the Forward methods below each return their
    /// argument unchanged, null included.
    /// </summary>
    internal static unsafe std.ajz* ForwardAjz(std.ajz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aka* ForwardAka(std.aka* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akb* ForwardAkb(std.akb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akc* ForwardAkc(std.akc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akd* ForwardAkd(std.akd* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ake* ForwardAke(std.ake* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akf* ForwardAkf(std.akf* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on std.akg*; no dereference takes place, so a null or dangling pointer is returned
    /// as is.
    /// </summary>
    internal static unsafe std.akg* ForwardAkg(std.akg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akh* ForwardAkh(std.akh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aki* ForwardAki(std.aki* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akj* ForwardAkj(std.akj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akk* ForwardAkk(std.akk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akl* ForwardAkl(std.akl* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akm* ForwardAkm(std.akm* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akn* ForwardAkn(std.akn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ako* ForwardAko(std.ako* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akp* ForwardAkp(std.akp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akq* ForwardAkq(std.akq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on the std.akr functor pointer that InvokeAkr consumes.
    /// </summary>
    internal static unsafe std.akr* ForwardAkr(std.akr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aks* ForwardAks(std.aks* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akt* ForwardAkt(std.akt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aku* ForwardAku(std.aku* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akv* ForwardAkv(std.akv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akw* ForwardAkw(std.akw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akx* ForwardAkx(std.akx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aky* ForwardAky(std.aky* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akz* ForwardAkz(std.akz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ala* ForwardAla(std.ala* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.alb* ForwardAlb(std.alb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.alc* ForwardAlc(std.alc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Last of the functor pass-throughs; it returns the std.ald pointer that InvokeAld
    /// reinterprets.
    /// </summary>
    internal static unsafe std.ald* ForwardAld(std.ald* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Like the other Construct methods, returns target unchanged. The graphics.aea value is not
    /// copied into it, so UnwrapAiu on the result yields target's own address, not a pointer to
    /// _Val.
    /// </summary>
    internal static unsafe std.aiu* ConstructAiu(std.aiu* target, graphics.aea* _Val)
    {
        return target;
    }

    /// <summary>
    /// Reinterprets the std.aiu address as graphics.aea* with no offset and no copy, so writes
    /// through the result change the std.aiu storage itself.
    /// </summary>
    internal static unsafe graphics.aea* UnwrapAiu(std.aiu* target)
    {
        return (graphics.aea*)target;
    }

    internal static unsafe std.aiv* ConstructAiv(std.aiv* target, graphics.aeb* _Val)
    {
        return target;
    }

    /// <summary>
    /// Same reinterpreting cast from std.aiv to graphics.aeb*; the returned pointer stays valid
    /// only as long as target does.
    /// </summary>
    internal static unsafe graphics.aeb* UnwrapAiv(std.aiv* target)
    {
        return (graphics.aeb*)target;
    }

    internal static unsafe std.aiw* ConstructAiw(std.aiw* target, graphics.aec* _Val)
    {
        return target;
    }

    /// <summary>
    /// Same cast for std.aiw; callers get target's own address typed as graphics.aec*.
    /// </summary>
    internal static unsafe graphics.aec* UnwrapAiw(std.aiw* target)
    {
        return (graphics.aec*)target;
    }

    /// <summary>
    /// Returns target as given without reading _Val, matching ConstructAiu through ConstructAiw.
    /// </summary>
    internal static unsafe std.aix* ConstructAix(std.aix* target, graphics.aed* _Val)
    {
        return target;
    }
}
