/*
 * Gathers small low-level helpers that work on native object layouts at fixed byte offsets: a
 * range check on a string that keeps its characters either inline or in a separate buffer,
 * allocation wrappers around @new, pointer moves and swaps, reference-count releases, tree and
 * list node accessors, and a set of easing curves. The allocation wrappers share one pattern: a
 * zero count returns null without allocating, and a failed @new calls ReportAllocationFailure and
 * returns null. Many handle types are treated as two 4-byte words, with a pointer at offset 0 and
 * a count word at offset 4. The MoveFrom and Reset helpers zero both words, and the Release
 * helpers pass the offset-4 word to DecrementReference when it is nonzero. The easing functions
 * all take (time, start, change, duration) and return a float.
 */
using System;

internal unsafe partial class Module1 {
    /// <summary>
    /// Tells whether pointer falls inside the string's current characters. The uint at offset 20,
    /// read as capacity, decides where the characters live. At 16 or more they sit in a separate
    /// buffer whose address is stored at offset 0; below 16 they start at the object itself. The
    /// int at offset 16 is the length, and the range is half-open, so with length 5 a pointer equal
    /// to data + 5 gives false. A null pointer gives false before the string is read.
    /// </summary>
    internal static bool IsPointerInRange(std.NativeString* text, sbyte* pointer) {
        if (pointer != null) {
            uint capacity = *(uint*)((byte*)text + 20);
            sbyte* data = 16u <= capacity ? *(sbyte**)text : (sbyte*)text;
            if (pointer >= data && data + *(int*)((byte*)text + 16) > pointer) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns allocator itself, the same address the caller passed, whatever right points to.
    /// </summary>
    internal static std.Allocator* AssignAllocator(std.Allocator* allocator, std.ElementAllocator* right) {
        return allocator;
    }

    internal static std.ElementAllocator* CopyAllocator(std.ElementAllocator* allocator, std.ElementAllocator* source) {
        return allocator;
    }

    /// <summary>
    /// Zeroes the two ints at offsets 16 and 20 and returns the same vector so the call can be
    /// chained. The rest of the object, including whatever is stored at offset 0, is left as it
    /// was.
    /// </summary>
    internal static std.VectorBase* ClearCounters(std.VectorBase* vector) {
        *(int*)((byte*)vector + 16) = 0;
        *(int*)((byte*)vector + 20) = 0;
        return vector;
    }

    /// <summary>
    /// Reports 4294967294, one less than uint.MaxValue, for any string passed.
    /// </summary>
    internal static uint MaxSizeLimit(std.NativeString* text) {
        return 4294967294u;
    }

    internal static std.ElementAllocator* SelectAllocator(std.ElementAllocator* allocator, std.ElementAllocator* other) {
        return other;
    }

    internal static sbyte* AllocateBuffer(std.Allocator* allocator, uint count) {
        void* memory = null;
        if (count != 0u) {
            memory = @new(count);
            if (memory == null) {
                ReportAllocationFailure();
                return null;
            }
        }
        return (sbyte*)memory;
    }

    internal static uint MaxAllocationCount(std.Allocator* allocator) {
        return uint.MaxValue;
    }

    /// <summary>
    /// Uses the same zero-count and failure handling as AllocateBuffer, but takes an
    /// ElementAllocator.
    /// </summary>
    internal static sbyte* AllocateBlock(std.ElementAllocator* allocator, uint count) {
        void* memory = null;
        if (count != 0u) {
            memory = @new(count);
            if (memory == null) {
                ReportAllocationFailure();
                return null;
            }
        }
        return (sbyte*)memory;
    }

    internal static uint MaxBlockCount(std.ElementAllocator* allocator) {
        return uint.MaxValue;
    }

    internal static uint GetMaxSize(std.ElementAllocator* allocator) {
        return uint.MaxValue;
    }

    /// <summary>
    /// Each WithCategory overload returns entry itself, so the caller gets back exactly the address
    /// it passed.
    /// </summary>
    internal static ATL.CategoryEntryA* WithCategory(ATL.CategoryEntryA* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryB* WithCategory(ATL.CategoryEntryB* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryC* WithCategory(ATL.CategoryEntryC* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryD* WithCategory(ATL.CategoryEntryD* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryE* WithCategory(ATL.CategoryEntryE* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryF* WithCategory(ATL.CategoryEntryF* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryG* WithCategory(ATL.CategoryEntryG* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryH* WithCategory(ATL.CategoryEntryH* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryI* WithCategory(ATL.CategoryEntryI* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryJ* WithCategory(ATL.CategoryEntryJ* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryK* WithCategory(ATL.CategoryEntryK* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryL* WithCategory(ATL.CategoryEntryL* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryM* WithCategory(ATL.CategoryEntryM* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryN* WithCategory(ATL.CategoryEntryN* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryO* WithCategory(ATL.CategoryEntryO* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryP* WithCategory(ATL.CategoryEntryP* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryQ* WithCategory(ATL.CategoryEntryQ* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryR* WithCategory(ATL.CategoryEntryR* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryS* WithCategory(ATL.CategoryEntryS* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryT* WithCategory(ATL.CategoryEntryT* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryU* WithCategory(ATL.CategoryEntryU* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryV* WithCategory(ATL.CategoryEntryV* entry, char* categoryName) {
        return entry;
    }

    internal static ATL.CategoryEntryW* WithCategory(ATL.CategoryEntryW* entry, char* categoryName) {
        return entry;
    }

    /// <summary>
    /// Hands the component straight to fiu. No null check happens here.
    /// </summary>
    internal static void ReleaseObject(ATL.ComponentBase* component) {
        fiu(component);
    }

    /// <summary>
    /// Copies the pointer held in *source into *target. source is read only when target is
    /// non-null; a null target means nothing is read or written.
    /// </summary>
    internal static void CopyConstructPointer(std.Allocator* allocator, sbyte** target, sbyte** source) {
        if (target != null) {
            *target = *source;
        }
    }

    internal static sbyte* AllocateRaw(uint count, sbyte* hint) {
        void* memory = null;
        if (count != 0u) {
            memory = @new(count);
            if (memory == null) {
                ReportAllocationFailure();
                return null;
            }
        }
        return (sbyte*)memory;
    }

    internal static sbyte** ForwardPointer(sbyte** argument) {
        return argument;
    }

    /// <summary>
    /// Behaves like CopyConstructPointer: it writes *source into *target only when target is
    /// non-null.
    /// </summary>
    internal static void ConstructPointerAt(std.ElementAllocator* allocator, sbyte** target, sbyte** source) {
        if (target != null) {
            *target = *source;
        }
    }

    internal static void ConstructPointerSlot(std.ElementAllocator* allocator, sbyte** target, sbyte** source) {
        if (target != null) {
            *target = *source;
        }
    }

    internal static void DisposeStreamMetadata(video.StreamMetadataIntf_t* metadata) {
    }

    internal static void DisposeAudioMetadata(video.AudioMetadataIntf_t* metadata) {
    }

    internal static void ReleaseAudioMetadata(Velmevex.View.TimeLine.AudioMetadata_t* metadata) {
    }

    /// <summary>
    /// Reads the double stored at byte offset 8 of the metadata. The pointer must be non-null and
    /// must cover at least 16 bytes.
    /// </summary>
    internal static double GetDuration(Velmevex.View.TimeLine.AudioMetadata_t* metadata) {
        return *(double*)((byte*)metadata + 8);
    }

    /// <summary>
    /// Reinterprets the pointer as the base type at the same address, with no offset adjustment.
    /// </summary>
    internal static std.PointerBase* CastToBase(std.PointerWrapper* wrapper) {
        return (std.PointerBase*)wrapper;
    }

    internal static std.DeleterRef* CastToSlot(std.PointerSlot* slot) {
        return (std.DeleterRef*)slot;
    }

    /// <summary>
    /// Moves the metadata pointer from right to store. The steps are: read right's slot, clear it
    /// to null, then write the value into store. Afterwards store holds the pointer and right holds
    /// null. If both arguments are the same address, the final write puts the value back, so the
    /// slot ends unchanged.
    /// </summary>
    internal static std.PointerStore* MoveAssign(std.PointerStore* store, std.PointerOwner* right) {
        Velmevex.View.TimeLine.AudioMetadata_t* metadata = *(Velmevex.View.TimeLine.AudioMetadata_t**)right;
        *(Velmevex.View.TimeLine.AudioMetadata_t**)right = null;
        *(Velmevex.View.TimeLine.AudioMetadata_t**)store = metadata;
        return store;
    }

    /// <summary>
    /// Overwrites the owner's first slot with metadata and does not read the previous value.
    /// </summary>
    internal static std.PointerOwner* SetPointer(std.PointerOwner* owner, Velmevex.View.TimeLine.AudioMetadata_t* metadata) {
        *(Velmevex.View.TimeLine.AudioMetadata_t**)owner = metadata;
        return owner;
    }

    /// <summary>
    /// Hands the stored pointer to the caller and leaves the owner holding null. A second
    /// ReleasePointer on the same owner therefore returns null.
    /// </summary>
    internal static Velmevex.View.TimeLine.AudioMetadata_t* ReleasePointer(std.PointerOwner* owner) {
        Velmevex.View.TimeLine.AudioMetadata_t* metadata = *(Velmevex.View.TimeLine.AudioMetadata_t**)owner;
        *(Velmevex.View.TimeLine.AudioMetadata_t**)owner = null;
        return metadata;
    }

    internal static std.PointerSlot* AssignPointer(std.PointerSlot* slot, Velmevex.View.TimeLine.AudioMetadata_t* metadata) {
        *(Velmevex.View.TimeLine.AudioMetadata_t**)slot = metadata;
        return slot;
    }

    internal static std.DeleterRef* IdentityRef(std.DeleterRef* deleter) {
        return deleter;
    }

    internal static Velmevex.View.TimeLine.AudioMetadata_t* ForwardMetadata(Velmevex.View.TimeLine.AudioMetadata_t* argument) {
        return argument;
    }

    internal static std.DeleterRef* ForwardHandle(std.DeleterRef* argument) {
        return argument;
    }

    /// <summary>
    /// Writes metadata into the wrapper's first slot and returns the wrapper so construction can be
    /// chained.
    /// </summary>
    internal static std.PointerWrapper* InitPointer(std.PointerWrapper* wrapper, Velmevex.View.TimeLine.AudioMetadata_t* metadata, std.DeleterRef deleter) {
        *(Velmevex.View.TimeLine.AudioMetadata_t**)wrapper = metadata;
        return wrapper;
    }

    internal static std.PointerBase* BindDeleter(std.PointerBase* pointer, std.DeleterRef* deleter) {
        return pointer;
    }

    /// <summary>
    /// Passes the error to pkn, viewed as an Exception_t through a cast that keeps the same
    /// address.
    /// </summary>
    internal static void ThrowBadCheck(@base.memory.bad_chk_shared_ptr* error) {
        pkn((@base.except.Exception_t*)error);
    }

    /// <summary>
    /// Passes the error to pkf, viewed as a std.exception at the same address.
    /// </summary>
    internal static void ThrowBadOptionalAccess(@base.containers.bad_optional_access* error) {
        pkf((std.exception*)error);
    }

    /// <summary>
    /// In every easing function, start is the value at time 0, change is the total change, and
    /// duration is the span that time is measured against. Here the result is start + change * time
    /// / duration. For example, time 2, start 10, change 20 and duration 4 give 20. The arithmetic
    /// runs in double and is rounded back to float. A duration of 0 makes the division produce
    /// infinity or NaN.
    /// </summary>
    internal static float EaseLinear(graphics.LinearEasing* easing, float time, float start, float change, float duration) {
        return (float)((double)time * change / duration + start);
    }

    /// <summary>
    /// Normalizes time to t = time / duration, then returns start + change * t². Half the duration
    /// gives start + change / 4.
    /// </summary>
    internal static float EaseInQuad(graphics.QuadInEasing* easing, float time, float start, float change, float duration) {
        time = (float)((double)time / duration);
        return (float)((double)time * change * time + start);
    }

    /// <summary>
    /// Computes start - change * t * (t - 2), which equals start + change * (2t - t²). t = 0.5
    /// gives start + 0.75 * change, and t = 1 gives start + change.
    /// </summary>
    internal static float EaseOutQuad(graphics.BufferBinding* easing, float time, float start, float change, float duration) {
        time = (float)((double)time / duration);
        return (float)(start - (double)time * change * (time - 2d));
    }

    /// <summary>
    /// Divides time by half the duration, so t runs from 0 to 2 over the whole span. Below 1, the
    /// first half rises as change/2 * t². Otherwise t is shifted by 1 and the second half computes
    /// start - change/2 * ((t - 2) * t - 1). At t = 1 both halves give start + change/2, and at t =
    /// 2 the result is start + change.
    /// </summary>
    internal static float EaseInOutQuad(graphics.QuadInOutEasing* easing, float time, float start, float change, float duration) {
        time = (float)(time / (duration * 0.5));
        if (time < 1f) {
            return (float)(change * 0.5 * time * time + start);
        }
        time -= 1f;
        return (float)(start - ((time - 2d) * time - 1d) * (change * 0.5));
    }

    /// <summary>
    /// Shifts normalized time by -1, so t runs from -1 to 0 and t³ + 1 runs from 0 to 1. Time 0
    /// gives start and time = duration gives start + change.
    /// </summary>
    internal static float EaseOutCubic(graphics.CubicOutEasing* easing, float time, float start, float change, float duration) {
        time = (float)((double)time / duration) - 1f;
        return (float)(((double)time * time * time + 1d) * change + start);
    }

    /// <summary>
    /// Returns start + change * t³, so half the duration gives start + change / 8.
    /// </summary>
    internal static float EaseInCubic(graphics.CubicInEasing* easing, float time, float start, float change, float duration) {
        time = (float)((double)time / duration);
        return (float)((double)time * change * time * time + start);
    }

    /// <summary>
    /// The second half shifts t by 2, unlike EaseInOutQuad which shifts by 1. t then runs from -1
    /// to 0, and (t³ + 2) * change/2 climbs from change/2 to change, matching the first half at t =
    /// 1.
    /// </summary>
    internal static float EaseInOutCubic(graphics.CubicInOutEasing* easing, float time, float start, float change, float duration) {
        time = (float)(time / (duration * 0.5));
        if (time < 1f) {
            return (float)(change * 0.5 * time * time * time + start);
        }
        time -= 2f;
        return (float)(((double)time * time * time + 2d) * (change * 0.5) + start);
    }

    /// <summary>
    /// Returns start + change * t⁴, so half the duration gives start + change / 16.
    /// </summary>
    internal static float EaseInQuart(graphics.MaterialBinding* easing, float time, float start, float change, float duration) {
        time = (float)((double)time / duration);
        return (float)((double)time * change * time * time * time + start);
    }

    /// <summary>
    /// With t shifted into -1..0, start - (t⁴ - 1) * change goes from start at time 0 to start +
    /// change at time = duration.
    /// </summary>
    internal static float EaseOutQuart(graphics.ModelBinding* easing, float time, float start, float change, float duration) {
        time = (float)((double)time / duration) - 1f;
        return (float)(start - ((double)time * time * time * time - 1d) * change);
    }

    /// <summary>
    /// The second half shifts t by 2. At shifted t = -1, start - (t⁴ - 2) * change/2 gives start +
    /// change/2, matching the first half. At shifted t = 0 it gives start + change.
    /// </summary>
    internal static float EaseInOutQuart(graphics.ProgressCurveAlpha* easing, float time, float start, float change, float duration) {
        time = (float)(time / (duration * 0.5));
        if (time < 1f) {
            return (float)(change * 0.5 * time * time * time * time + start);
        }
        time -= 2f;
        return (float)(start - ((double)time * time * time * time - 2d) * (change * 0.5));
    }

    /// <summary>
    /// Returns start + change * t⁵, so half the duration gives start + change / 32.
    /// </summary>
    internal static float EaseInQuint(graphics.QuintInEasing* easing, float time, float start, float change, float duration) {
        time = (float)((double)time / duration);
        return (float)((double)time * change * time * time * time * time + start);
    }

    /// <summary>
    /// Uses the same shift-by-1 pattern as EaseOutCubic with a fifth power. (t⁵ + 1) goes from 0 at
    /// time 0 to 1 at time = duration.
    /// </summary>
    internal static float EaseOutQuint(graphics.ProgressCurveDelta* easing, float time, float start, float change, float duration) {
        time = (float)((double)time / duration) - 1f;
        return (float)(((double)time * time * time * time * time + 1d) * change + start);
    }

    /// <summary>
    /// Has the same two-half structure as EaseInOutCubic. The second half shifts t by 2, and (t⁵ +
    /// 2) * change/2 runs from change/2 to change.
    /// </summary>
    internal static float EaseInOutQuint(graphics.ProgressCurveEcho* easing, float time, float start, float change, float duration) {
        time = (float)(time / (duration * 0.5));
        if (time < 1f) {
            return (float)(change * 0.5 * time * time * time * time * time + start);
        }
        time -= 2f;
        return (float)(((double)time * time * time * time * time + 2d) * (change * 0.5) + start);
    }

    /// <summary>
    /// Scales time / duration by exz * 0.5 to form the cosine argument, and rounds the cosine to
    /// float before multiplying. At time 0 the cosine is 1, so the result is start.
    /// </summary>
    internal static float EaseInSine(graphics.CosineEaseIn* easing, float time, float start, float change, float duration) {
        return (float)(change - (float)Math.Cos((double)time / duration * (exz * 0.5)) * (double)change + start);
    }

    /// <summary>
    /// Returns sin(time / duration * exz * 0.5) * change + start. At time 0 the sine is 0, so the
    /// result is start.
    /// </summary>
    internal static float EaseOutSine(graphics.SineEaseIn* easing, float time, float start, float change, float duration) {
        return (float)((double)(float)Math.Sin((double)time / duration * (exz * 0.5)) * change + start);
    }

    /// <summary>
    /// Computes start - (cos(time * exz / duration) - 1) * change/2. At time 0 the cosine is 1, so
    /// the result is start.
    /// </summary>
    internal static float EaseInOutSine(graphics.CosineEaseOutHalf* easing, float time, float start, float change, float duration) {
        return (float)(start - (float)(Math.Cos(time * exz / duration) - 1d) * (change * 0.5));
    }

    /// <summary>
    /// There is no zero-time check. At time 0 the exponent is -10, so the result is start + change
    /// / 1024. At time = duration the exponent is 0 and the result is start + change.
    /// </summary>
    internal static float EaseInExpo(graphics.ExpoInEasing* easing, float time, float start, float change, float duration) {
        return (float)((double)(float)Math.Pow(2d, (float)(((double)time / duration - 1d) * 10d)) * change + start);
    }

    /// <summary>
    /// At time 0, 2^0 = 1 and the result is start. At time = duration it is start + change * (1 -
    /// 1/1024).
    /// </summary>
    internal static float EaseOutExpo(graphics.ExpoOutEasing* easing, float time, float start, float change, float duration) {
        return (float)((double)(float)(1d - Math.Pow(2d, (float)(time * -10d / duration))) * change + start);
    }

    /// <summary>
    /// The first half gives start + change/2 at t = 1. The second half, after shifting t by 1,
    /// gives (2 - 2^0) * change/2, which is the same value, so the halves meet. At t = 2 the result
    /// is start + change * (2 - 1/1024) / 2.
    /// </summary>
    internal static float EaseInOutExpo(graphics.ExpoInOutEasing* easing, float time, float start, float change, float duration) {
        time = (float)(time / (duration * 0.5));
        if (time < 1f) {
            return (float)((float)Math.Pow(2d, (float)((time - 1d) * 10d)) * (change * 0.5) + start);
        }
        time -= 1f;
        return (float)((float)(2d - Math.Pow(2d, time * -10f)) * (change * 0.5) + start);
    }

    /// <summary>
    /// Computes start - (sqrt(1 - t²) - 1) * change, so t = 1 gives start + change. For time beyond
    /// duration, 1 - t² is negative and Math.Sqrt returns NaN.
    /// </summary>
    internal static float EaseInCirc(graphics.CircInEasing* easing, float time, float start, float change, float duration) {
        time = (float)((double)time / duration);
        return (float)(start - ((float)Math.Sqrt((float)(1d - (double)time * time)) - 1d) * change);
    }

    /// <summary>
    /// Shifts t into -1..0, so sqrt(1 - t²) rises from 0 to 1 and the result goes from start to
    /// start + change.
    /// </summary>
    internal static float EaseOutCirc(graphics.CircOutEasing* easing, float time, float start, float change, float duration) {
        time = (float)((double)time / duration) - 1f;
        return (float)((double)(float)Math.Sqrt((float)(1d - (double)time * time)) * change + start);
    }

    /// <summary>
    /// The first half computes start - (sqrt(1 - t²) - 1) * change/2, giving start at t = 0. The
    /// second half shifts t by 2 and reaches start + change at t = 2. Beyond that range the square
    /// root gets a negative argument and returns NaN.
    /// </summary>
    internal static float EaseInOutCirc(graphics.CircInOutEasing* easing, float time, float start, float change, float duration) {
        time = (float)(time / (duration * 0.5));
        if (time < 1f) {
            return (float)(start - ((float)Math.Sqrt((float)(1d - (double)time * time)) - 1d) * (change * 0.5));
        }
        time -= 2f;
        return (float)(((float)Math.Sqrt((float)(1d - (double)time * time)) + 1d) * (change * 0.5) + start);
    }

    /// <summary>
    /// Time 0 returns start before normalizing, and normalized time exactly 1 returns start +
    /// change. Both checks are exact float comparisons. The period is 0.3 * duration and the shift
    /// is a quarter of the period. After t -= 1, the sine argument multiplies t by duration again,
    /// so it works in the original time units. Meanwhile 2^(10t) grows from 2^-10 toward 1 as t
    /// approaches 0.
    /// </summary>
    internal static float EaseInElastic(graphics.ElasticInEasing* easing, float time, float start, float change, float duration) {
        if (time == 0f) {
            return start;
        }
        time = (float)((double)time / duration);
        if (time == 1f) {
            return (float)((double)start + change);
        }
        float period = duration * 0.3f;
        float shift = period * 0.25f;
        time -= 1f;
        return (float)((double)start - (float)(Math.Sin(((double)time * duration - shift) * (exz * 2d) / period) * (float)(Math.Pow(2d, time * 10f) * change)));
    }

    /// <summary>
    /// Uses the same exact endpoint checks and period as EaseInElastic. Here the amplitude 2^(-10t)
    /// * change decays over time, and the oscillation is added on top of start + change.
    /// </summary>
    internal static float EaseOutElastic(graphics.ElasticOutEasing* easing, float time, float start, float change, float duration) {
        if (time == 0f) {
            return start;
        }
        time = (float)((double)time / duration);
        if (time == 1f) {
            return (float)((double)start + change);
        }
        float period = duration * 0.3f;
        float shift = period * 0.25f;
        return (float)(Math.Sin(((double)time * duration - shift) * (exz * 2d) / period) * (Math.Pow(2d, time * -10f) * change) + change + start);
    }

    /// <summary>
    /// The zero check compares the raw time. After dividing by half the duration, the end check
    /// compares with 2. The period is about 0.45 * duration. Both halves shift t by 1: the first
    /// half runs over -1..0 with a growing envelope, the second over 0..1 with a decaying one. Each
    /// half's oscillation is scaled by 0.5.
    /// </summary>
    internal static float EaseInOutElastic(graphics.ElasticInOutEasing* easing, float time, float start, float change, float duration) {
        if (time == 0f) {
            return start;
        }
        time = (float)(time / (duration * 0.5));
        if (time == 2f) {
            return (float)((double)start + change);
        }
        float period = (float)(duration * 0.45000001788139343);
        float shift = period * 0.25f;
        if (time < 1f) {
            time -= 1f;
            return (float)(start - Math.Sin(((double)time * duration - shift) * (exz * 2d) / period) * (float)(Math.Pow(2d, time * 10f) * change) * 0.5);
        }
        time -= 1f;
        return (float)(Math.Sin(((double)time * duration - shift) * (exz * 2d) / period) * (float)(Math.Pow(2d, time * -10f) * change) * 0.5 + change + start);
    }

    /// <summary>
    /// Picks one of four parabolic pieces by normalized time. For example, t = 0.2 takes the first
    /// piece and gives start + 7.5625 * 0.04 * change, about start + 0.3025 * change. t = 0.5 takes
    /// the second piece: shifted t is about -0.04545, giving about start + 0.7656 * change. t = 1
    /// takes the last piece and gives 0.015625 + 0.984375, which is start + change up to rounding.
    /// </summary>
    internal static float EaseOutBounce(graphics.BounceOutEasing* easing, float time, float start, float change, float duration) {
        time = (float)((double)time / duration);
        if (time < 0.36363637f) {
            return (float)(time * 7.5625 * time * change + start);
        }
        if (time < 0.72727275f) {
            time -= 0.54545456f;
            return (float)((time * 7.5625 * time + 0.75) * change + start);
        }
        if (time < 0.9090909090909091) {
            time = (float)(time - 0.8181818127632141);
            return (float)((time * 7.5625 * time + 0.9375) * change + start);
        }
        time = (float)(time - 0.9545454382896423);
        return (float)((time * 7.5625 * time + 0.984375) * change + start);
    }

    /// <summary>
    /// Sets t = time / duration - 1. At time 0, t = -1 and (-2.70158 + 1.70158) * 1 + 1 = 0, so the
    /// result is start. At time = duration, t = 0 and the result is start + change. At half the
    /// duration the factor is about 1.0877, so the value overshoots start + change before settling.
    /// </summary>
    internal static float EaseOutBack(graphics.BackEaseInOut* easing, float time, float start, float change, float duration) {
        time = (float)((double)time / duration - 1d);
        return (float)(((time * 2.701580047607422 + 1.7015800476074219) * ((double)time * time) + 1d) * change + start);
    }

    /// <summary>
    /// At half the duration, 0.25 * (1.35079 - 1.70158) is about -0.0877, so the value dips below
    /// start by about 0.0877 * change. It reaches start + change at time = duration.
    /// </summary>
    internal static float EaseInBack(graphics.BackEaseIn* easing, float time, float start, float change, float duration) {
        time = (float)((double)time / duration);
        return (float)((double)time * change * time * (time * 2.701580047607422 - 1.7015800476074219) + start);
    }

    /// <summary>
    /// The first half at t = 1 gives (3.5949 - 2.5949) * change/2, which is start + change/2. The
    /// second half shifts t by 2. At shifted t = -1 it gives (-1 + 2) * change/2, the same value,
    /// so the halves meet. At t = 2 the result is start + change.
    /// </summary>
    internal static float EaseInOutBack(graphics.BackInOutEasing* easing, float time, float start, float change, float duration) {
        time = (float)(time / (duration * 0.5));
        if (time < 1f) {
            return (float)((time * 3.594909429550171 - 2.594909429550171) * ((double)time * time) * (change * 0.5) + start);
        }
        time -= 2f;
        return (float)(((time * 3.594909429550171 + 2.594909429550171) * ((double)time * time) + 2d) * (change * 0.5) + start);
    }

    /// <summary>
    /// Zeroes the target's two words before handing target and source to fup, so the helper always
    /// receives an empty target.
    /// </summary>
    internal static std.ClipSharedHandle* MoveFrom(std.ClipSharedHandle* handle, std.ClipSharedHandle* other) {
        *(int*)handle = 0;
        *(int*)((byte*)handle + 4) = 0;
        fup((std.ClipSharedRef*)handle, (std.ClipSharedRef*)other);
        return handle;
    }

    /// <summary>
    /// Follows the same pattern as the MoveFrom above: it clears the target's two words, then calls
    /// fuq with both handles.
    /// </summary>
    internal static std.MusicSharedHandle* MoveFrom(std.MusicSharedHandle* handle, std.MusicSharedHandle* other) {
        *(int*)handle = 0;
        *(int*)((byte*)handle + 4) = 0;
        fuq((std.ListNodeBase2*)handle, (std.ListNodeBase2*)other);
        return handle;
    }

    /// <summary>
    /// Reads the uint at offset 4. Only when it is nonzero is that value passed to
    /// DecrementReference, so an empty handle calls nothing.
    /// </summary>
    internal static void ReleaseBlock(std.ClipTransitionHandle* handle) {
        uint count = *(uint*)((byte*)handle + 4);
        if (count != 0u) {
            DecrementReference(count);
        }
    }

    /// <summary>
    /// Clears the two header words, then passes both strings to fus.
    /// </summary>
    internal static std.WideStringBase* MoveFrom(std.WideStringBase* text, std.WideStringBase* other) {
        *(int*)text = 0;
        *(int*)((byte*)text + 4) = 0;
        fus((std.HeaderBase*)text, (std.HeaderBase*)other);
        return text;
    }

    /// <summary>
    /// Clears the target's two words, then calls fut.
    /// </summary>
    internal static std.ClipObjectPtr* MoveFrom(std.ClipObjectPtr* pointer, std.ClipObjectPtr* other) {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        fut((std.ClipObjectHandle*)pointer, (std.ClipObjectHandle*)other);
        return pointer;
    }

    /// <summary>
    /// Clears the two words at offsets 0 and 4, then calls fuu with the deque viewed as a map
    /// header.
    /// </summary>
    internal static std.DequeBase* MoveFrom(std.DequeBase* deque, std.DequeBase* other) {
        *(int*)deque = 0;
        *(int*)((byte*)deque + 4) = 0;
        fuu((std.MapHeaderBase*)deque, (std.MapHeaderBase*)other);
        return deque;
    }

    /// <summary>
    /// Clears the target's two words, then calls fuv.
    /// </summary>
    internal static std.MapBase* MoveFrom(std.MapBase* map, std.MapBase* other) {
        *(int*)map = 0;
        *(int*)((byte*)map + 4) = 0;
        fuv((std.ObjectSourceHandle*)map, (std.ObjectSourceHandle*)other);
        return map;
    }

    /// <summary>
    /// Delegates to SwapShared, so right ends up with handle's former contents rather than being
    /// emptied.
    /// </summary>
    internal static std.SharedHandle* MoveAssignFrom(std.SharedHandle* handle, std.SharedHandle* right) {
        SwapShared((std.SharedPointerStorage*)handle, (std.SharedPointerStorage*)right);
        return handle;
    }

    /// <summary>
    /// Uses the same offset-4 release pattern as ReleaseBlock.
    /// </summary>
    internal static void ReleaseBuffer(std.SharedHandle* handle) {
        uint count = *(uint*)((byte*)handle + 4);
        if (count != 0u) {
            DecrementReference(count);
        }
    }

    /// <summary>
    /// Deletes the block whose address is stored in the first word of storage. The storage object
    /// itself is not freed, and that word keeps its old value afterwards.
    /// </summary>
    internal static void FreeNodes(std.TreeStorage* storage) {
        delete(*(void**)storage);
    }

    /// <summary>
    /// Copies only the first 4 bytes of the iterator into target and returns target.
    /// </summary>
    internal static std.IteratorAdapter* CopyValue(std.ConstIterator* iterator, std.IteratorAdapter* target) {
        *(int*)target = *(int*)iterator;
        return target;
    }

    /// <summary>
    /// Hands the iterator to fsc.
    /// </summary>
    internal static void ReleaseIterator(std.ConstIterator* iterator) {
        fsc(iterator);
    }

    /// <summary>
    /// Zeroes both words first, then stores the result of ftb(storage, 0, 0) at offset 0. ftb
    /// therefore always sees an already-zeroed storage.
    /// </summary>
    internal static std.TreeStorage* InitializeTree(std.TreeStorage* storage, std.AllocatorTag* allocator) {
        *(int*)storage = 0;
        *(int*)((byte*)storage + 4) = 0;
        *(std.TreeNode**)storage = ftb((std.TreeBase*)storage, 0, 0);
        return storage;
    }

    /// <summary>
    /// Deletes the block addressed by the tree's first word, like FreeNodes.
    /// </summary>
    internal static void FreeTreeHead(std.TreeBase* tree) {
        delete(*(void**)tree);
    }

    internal static std.TreeAllocator* SelectTreeAllocator(std.TreeBase* tree, std.TreeAllocator* allocator) {
        return allocator;
    }

    internal static std.TreeAllocator* ForwardAllocator(std.TreeAllocator* allocator, std.TreeAllocator* other) {
        return other;
    }

    /// <summary>
    /// Zeroes the two words at offsets 0 and 4 without freeing anything they pointed to.
    /// </summary>
    internal static std.ClipSharedRef* ResetNodeHead(std.ClipSharedRef* reference) {
        *(int*)reference = 0;
        *(int*)((byte*)reference + 4) = 0;
        return reference;
    }

    internal static std.ListNodeBase2* ResetListHead(std.ListNodeBase2* node) {
        *(int*)node = 0;
        *(int*)((byte*)node + 4) = 0;
        return node;
    }

    /// <summary>
    /// Clears the target's two words, then calls fux with both handles viewed as buffer storage.
    /// </summary>
    internal static std.ClipTransitionHandle* MoveFrom(std.ClipTransitionHandle* handle, std.ClipTransitionHandle* other) {
        *(int*)handle = 0;
        *(int*)((byte*)handle + 4) = 0;
        fux((std.BufferStorage*)handle, (std.BufferStorage*)other);
        return handle;
    }

    /// <summary>
    /// Uses the same offset-4 release pattern as ReleaseBlock.
    /// </summary>
    internal static void ReleaseStorage(std.BufferStorage* storage) {
        uint count = *(uint*)((byte*)storage + 4);
        if (count != 0u) {
            DecrementReference(count);
        }
    }

    /// <summary>
    /// Passes the list straight to frp.
    /// </summary>
    internal static void ClearNodes(std.SentinelBase* list) {
        frp(list);
    }

    /// <summary>
    /// Zeroes the header's first two words and returns it for chaining.
    /// </summary>
    internal static std.HeaderBase* ResetHeader(std.HeaderBase* header) {
        *(int*)header = 0;
        *(int*)((byte*)header + 4) = 0;
        return header;
    }

    internal static std.ClipObjectHandle* ResetNodeList(std.ClipObjectHandle* handle) {
        *(int*)handle = 0;
        *(int*)((byte*)handle + 4) = 0;
        return handle;
    }

    /// <summary>
    /// Passes the record, the int stored at its offset 0, the file name and the line number to fuy.
    /// </summary>
    internal static void TraceAllocation(@base.memory.AllocationRecord* record, sbyte* fileName, ushort lineNumber) {
        fuy(record, *(int*)record, fileName, lineNumber);
    }

    internal static std.MapHeaderBase* ResetMap(std.MapHeaderBase* map) {
        *(int*)map = 0;
        *(int*)((byte*)map + 4) = 0;
        return map;
    }

    internal static std.ObjectSourceHandle* ResetSet(std.ObjectSourceHandle* handle) {
        *(int*)handle = 0;
        *(int*)((byte*)handle + 4) = 0;
        return handle;
    }

    /// <summary>
    /// Zeroes storage's first word and its count slot before the swap. When storage and right
    /// differ, the swap moves right's count and project pointer into storage and leaves right
    /// holding the zeros. When they are the same address, both slots simply end up zero.
    /// </summary>
    internal static std.SharedPointerStorage* SwapSharedPointer(std.SharedPointerStorage* storage, std.SharedPointerStorage* right) {
        *(int*)storage = 0;
        std._Ref_count_base** counter = (std._Ref_count_base**)((byte*)storage + 4);
        *counter = null;
        if (storage != right) {
            std._Ref_count_base* previousCount = *counter;
            *counter = *(std._Ref_count_base**)((byte*)right + 4);
            *(std._Ref_count_base**)((byte*)right + 4) = previousCount;
            video.ProjectIntf_t* previousProject = *(video.ProjectIntf_t**)storage;
            *(video.ProjectIntf_t**)storage = *(video.ProjectIntf_t**)right;
            *(video.ProjectIntf_t**)right = previousProject;
        }
        return storage;
    }

    /// <summary>
    /// Uses the same offset-4 release pattern as ReleaseBlock.
    /// </summary>
    internal static void ReleaseSharedCount(std.SharedPointerStorage* storage) {
        uint count = *(uint*)((byte*)storage + 4);
        if (count != 0u) {
            DecrementReference(count);
        }
    }

    /// <summary>
    /// Returns the pointer stored at offset 0 of the handle.
    /// </summary>
    internal static video.Project_t* GetProject(std.ProjectHandle* handle) {
        return *(video.Project_t**)handle;
    }

    internal static video.Project_t* GetProjectHandle(std.ProjectHandle* handle) {
        return *(video.Project_t**)handle;
    }

    /// <summary>
    /// First releases the offset-4 word exactly as ReleaseProjectRef does. Then, if bit 0 of flags
    /// is set, it deletes the handle itself. It returns the handle's address either way. With bit 0
    /// set, that address has already been passed to delete.
    /// </summary>
    internal static void* DestroyObject(std.ProjectHandle* handle, uint flags) {
        uint count = *(uint*)((byte*)handle + 4);
        if (count != 0u) {
            DecrementReference(count);
        }
        if ((flags & 1u) != 0u) {
            delete((void*)handle);
        }
        return (void*)handle;
    }

    /// <summary>
    /// Follows the same steps as InitializeTree: it zeroes both words, then stores ftb(tree, 0, 0)
    /// at offset 0.
    /// </summary>
    internal static std.TreeBase* InitializeHeadNode(std.TreeBase* tree, std.AllocatorTag* tag) {
        *(int*)tree = 0;
        *(int*)((byte*)tree + 4) = 0;
        *(std.TreeNode**)tree = ftb(tree, 0, 0);
        return tree;
    }

    internal static void FreeNode(std.TreeBase* tree, std.TreeNode* node) {
        delete((void*)node);
    }

    internal static std.TreeAllocator* GetAllocator(std.TreeAllocator* allocator) {
        return allocator;
    }

    internal static std.TreeAllocator* AssignAllocator(std.TreeAllocator* allocator, std.NodeAllocator* right) {
        return allocator;
    }

    internal static std.NodeAllocator* SelectNodeAllocator(std.NodeAllocator* allocator, std.NodeAllocator* other) {
        return allocator;
    }

    /// <summary>
    /// Nodes from AllocateNodes are 24 bytes each. This returns the address of the link at offset
    /// 0. NodeNextLink uses offset 4 and GetNodeBounds uses offset 8.
    /// </summary>
    internal static std.TreeNode** NodeLinkAddress(std.TreeNode* node) {
        return (std.TreeNode**)node;
    }

    internal static std.BufferStorage* InitEmpty(std.BufferStorage* storage) {
        *(int*)storage = 0;
        *(int*)((byte*)storage + 4) = 0;
        return storage;
    }

    /// <summary>
    /// The list counts as empty when the pointer stored at offset 16 points back at the list object
    /// itself.
    /// </summary>
    internal static bool IsEmpty(std.SentinelBase* list) {
        return *(void**)((byte*)list + 16) == list;
    }

    internal static video.ClipTransitionIntf_t* GetTransitionInterface(@base.memory.AllocationRecord* record) {
        return *(video.ClipTransitionIntf_t**)record;
    }

    /// <summary>
    /// Exchanges both the count slot at offset 4 and the project pointer at offset 0 between the
    /// two storages. Passing the same address twice skips the exchange.
    /// </summary>
    internal static void SwapShared(std.SharedPointerStorage* storage, std.SharedPointerStorage* right) {
        if (storage != right) {
            std._Ref_count_base* previousCount = *(std._Ref_count_base**)((byte*)storage + 4);
            *(std._Ref_count_base**)((byte*)storage + 4) = *(std._Ref_count_base**)((byte*)right + 4);
            *(std._Ref_count_base**)((byte*)right + 4) = previousCount;
            video.ProjectIntf_t* previousProject = *(video.ProjectIntf_t**)storage;
            *(video.ProjectIntf_t**)storage = *(video.ProjectIntf_t**)right;
            *(video.ProjectIntf_t**)right = previousProject;
        }
    }

    /// <summary>
    /// Stores node in the iterator's first slot and returns the iterator.
    /// </summary>
    internal static std.TreeIterator* InitIteratorAt(std.TreeIterator* iterator, std.TreeNode* node, std.ListLinkBase* list) {
        *(std.TreeNode**)iterator = node;
        return iterator;
    }

    internal static std.IteratorAdapter* InitIteratorPosition(std.IteratorAdapter* iterator, std.TreeNode* node, std.ListLinkBase* list) {
        *(std.TreeNode**)iterator = node;
        return iterator;
    }

    /// <summary>
    /// Uses the same offset-4 release pattern as ReleaseBlock.
    /// </summary>
    internal static void ReleaseProjectRef(std.ProjectHandle* handle) {
        uint count = *(uint*)((byte*)handle + 4);
        if (count != 0u) {
            DecrementReference(count);
        }
    }

    internal static video.Project_t* GetProjectEntry(std.BlockData* block) {
        return *(video.Project_t**)block;
    }

    internal static void FreeNodeSlot(std.TreeStorage* storage, std.TreeNode* node) {
        delete((void*)node);
    }

    /// <summary>
    /// Makes the same ftb(tree, 0, 0) call that InitializeTree and InitializeHeadNode use.
    /// </summary>
    internal static std.TreeNode* AllocateHeadNode(std.TreeBase* tree) {
        return ftb(tree, 0, 0);
    }

    internal static void FreeNodeBlock(std.TreeAllocator* allocator, std.TreeNode* node, uint count) {
        delete((void*)node);
    }

    internal static std.NodeAllocator* ForwardNodeAllocator(std.NodeAllocator* allocator, std.NodeAllocator* other) {
        return other;
    }

    internal static std.NodeAllocator* GetNodeAllocator(std.NodeAllocator* allocator) {
        return allocator;
    }

    internal static std.NodeAllocator* AssignNodeAllocator(std.NodeAllocator* allocator, std.NodeAllocator* other) {
        return allocator;
    }

    internal static std.ListLinkBase* ResetPlist(std.ListLinkBase* link) {
        *(int*)link = 0;
        *(int*)((byte*)link + 4) = 0;
        return link;
    }

    internal static std.TreeNode** NodeNextLink(std.TreeNode* node) {
        return (std.TreeNode**)((byte*)node + 4);
    }

    internal static video.ClipTransitionIntf_t* GetClipTransition(std.ClipTransitionHandle* handle) {
        return *(video.ClipTransitionIntf_t**)handle;
    }

    /// <summary>
    /// Performs the same exchange as SwapShared but without the identity check. With the same
    /// address for both, each temp-based swap writes back the value it read, so nothing changes.
    /// </summary>
    internal static void SwapSharedFields(std.SharedPointerStorage* storage, std.SharedPointerStorage* right) {
        std._Ref_count_base* previousCount = *(std._Ref_count_base**)((byte*)storage + 4);
        *(std._Ref_count_base**)((byte*)storage + 4) = *(std._Ref_count_base**)((byte*)right + 4);
        *(std._Ref_count_base**)((byte*)right + 4) = previousCount;
        video.ProjectIntf_t* previousProject = *(video.ProjectIntf_t**)storage;
        *(video.ProjectIntf_t**)storage = *(video.ProjectIntf_t**)right;
        *(video.ProjectIntf_t**)right = previousProject;
    }

    internal static std.ListIteratorBase* InitListNode(std.ListIteratorBase* iterator, std.TreeNode* node, std.ListLinkBase* list) {
        *(std.TreeNode**)iterator = node;
        return iterator;
    }

    /// <summary>
    /// Uses the same offset-4 release pattern as ReleaseBlock.
    /// </summary>
    internal static void ReleaseMapCount(std.BlockData* block) {
        uint count = *(uint*)((byte*)block + 4);
        if (count != 0u) {
            DecrementReference(count);
        }
    }

    internal static void FreeNodeStorage(std.NodeAllocator* allocator, std.TreeNode* node, uint count) {
        delete((void*)node);
    }

    /// <summary>
    /// Returns the address 8 bytes into the node, viewed as a Rect_t.
    /// </summary>
    internal static @base.graphics.Rect_t* GetNodeBounds(std.TreeNode* node) {
        return (@base.graphics.Rect_t*)((byte*)node + 8);
    }

    internal static video.ClipTransitionIntf_t* GetClipTransitionHandle(std.BufferStorage* storage) {
        return *(video.ClipTransitionIntf_t**)storage;
    }

    internal static std.TreeNode* AllocateNodes(std.TreeAllocator* allocator, uint count) {
        void* memory = null;
        if (count != 0u) {
            if (count <= 178956970u) {
                memory = @new(count * 24u);
            }
            if (memory == null) {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.TreeNode*)memory;
    }

    /// <summary>
    /// Uses the same 24-byte scaling, overflow limit and failure handling as AllocateNodes.
    /// </summary>
    internal static std.TreeNode* AllocateNodeArray(std.NodeAllocator* allocator, uint count) {
        void* memory = null;
        if (count != 0u) {
            if (count <= 178956970u) {
                memory = @new(count * 24u);
            }
            if (memory == null) {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.TreeNode*)memory;
    }

    /// <summary>
    /// Widens the int and the float to double before calling Math.Pow. The result stays in double.
    /// </summary>
    internal static double PowerOf(int value, float exponent) {
        return Math.Pow(value, exponent);
    }

    internal static std.AllocatorTag* CopyAllocatorWith(std.AllocatorTag* tag, std.NodeAllocator* allocator) {
        return tag;
    }

    internal static float* ForwardFloatPointer(float* argument) {
        return argument;
    }

    internal static std.SharedHandle* ForwardBuffer(std.SharedHandle* argument) {
        return argument;
    }

    internal static std.SharedPointerStorage* ForwardSharedPointer(std.SharedPointerStorage* argument) {
        return argument;
    }

    internal static std.TreeNode** ForwardNodeLink(std.TreeNode** value) {
        return value;
    }

    internal static void DisposeNodeLink(std.TreeAllocator* allocator, std.TreeNode** link) {
    }

    /// <summary>
    /// Exchanges the two count pointers through a temporary. Passing the same slot twice leaves it
    /// unchanged.
    /// </summary>
    internal static void SwapRefCounts(std._Ref_count_base** left, std._Ref_count_base** right) {
        std._Ref_count_base* previous = *left;
        *left = *right;
        *right = previous;
    }

    internal static @base.graphics.Rect_t* ForwardRect(@base.graphics.Rect_t* value) {
        return value;
    }
}
