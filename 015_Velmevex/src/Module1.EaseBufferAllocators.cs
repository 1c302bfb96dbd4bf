/*
 * Provides low-level helpers that read and write native structures as raw 32-bit words at fixed
 * offsets. Two-word handles keep an object pointer at offset 0 and a count pointer at offset 4.
 * The Assign methods pass the old count pointer to DecrementReference and then store the new pair,
 * while the Clear and Reset methods only zero both words. Each Allocate method multiplies a count
 * by a fixed element size, rejects counts whose byte size would pass 32 bits, and reports failure
 * and returns null. The easing methods map time, start, change and duration to a float, either
 * directly or by forwarding to a curve object stored 4 bytes into an eight-byte buffer element.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static void DestroyRectAt(std.TreeAllocator* self, @base.graphics.Rect_t* _Ptr)
    {
    }

    /// <summary>
    /// Exchanges the two slots through a temporary. If both arguments point at the same slot, its
    /// value ends up unchanged.
    /// </summary>
    internal static void SwapProjectPointers(video.ProjectIntf_t** _Left, video.ProjectIntf_t** _Right)
    {
        video.ProjectIntf_t* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }

    /// <summary>
    /// Stores *value into the slot at _Ptr inside a try block whose finally runs even if the store
    /// throws. A null _Ptr skips the store but still counts as success, so nothing is passed to
    /// delete.
    /// </summary>
    internal static void CopyPointerWithRollback(std.TreeAllocator* self, std.TreeNode** _Ptr, std.TreeNode** value)
    {
        // Captured before the store so the cleanup path still has the slot address when the try
        // block is left by an exception.
        void* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *value;
            }
            // Set only after the store completes, so the finally block can tell a normal exit from
            // one caused by an exception.
            done = true;
        }
        finally
        {
            // done is still false here only when the store threw. The original address and _Ptr,
            // which hold the same address, are then passed to delete.
            if (done == false)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static std.TreeNode* AllocateTyArray(uint _Count, std.TreeNode* unused)
    {
        void* memory = null;
        if (_Count != 0)
        {
            // 178956970 is the largest count whose byte size, count × 24, still fits in 32 bits:
            // 178956970 × 24 = 4294967280. One more would pass 4294967295 and wrap the uint
            // product to a small request.
            if (178956970U < _Count)
            {
                // The failure is reported before returning null. The same happens below when @new
                // itself yields null.
                ReportAllocationFailure();
                return null;
            }
            // For example, a count of 3 requests 72 bytes.
            memory = @new(_Count * 24U);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.TreeNode*)memory;
    }

    /// <summary>
    /// Zeroes the 32-bit word at offset 16, which is the same word SetSentinelPointer writes a node
    /// address into. Returns self so the call can be chained.
    /// </summary>
    internal static std.SentinelBase* ClearCountAt16(std.SentinelBase* self)
    {
        *(int*)((int)self + 16) = 0;
        return self;
    }

    /// <summary>
    /// Zeroes the object word at offset 0 and the count word at offset 4, leaving an empty handle.
    /// No DecrementReference call is made for whatever count pointer the old words held.
    /// </summary>
    internal static std.SharedHandle* ClearPairHeader(std.SharedHandle* self)
    {
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Copies the first 32-bit word of the adapter, the address it holds, into target and returns
    /// target. ReadPointerFromQl reads that same word back as a tree node.
    /// </summary>
    internal static std.ListIteratorBase* CopyIntPointer(std.IteratorAdapter* self, std.ListIteratorBase* target)
    {
        *(int*)target = *(int*)self;
        return target;
    }

    /// <summary>
    /// Two adapters are equal when their first 32-bit words match. Nothing past offset 0 is
    /// compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PointersEqual(std.IteratorAdapter* self, std.IteratorAdapter* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Stores a new object pointer and count pointer into a two-word handle: offset 0 holds the
    /// object and offset 4 holds the count. The old count pointer is handed to DecrementReference first, before it
    /// is overwritten, so the previous reference is not lost.
    /// </summary>
    internal static void AssignClipPointer(std.ClipSharedRef* self, video.ClipIntf_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        // Read as unsigned, so any non-zero word counts as a held count pointer. Zero means the
        // handle held none.
        uint oldRep = (uint)(*(int*)((int)self + 4));
        if (oldRep != 0)
        {
            // No increment is made for _Other_rep here; it is stored exactly as passed.
            DecrementReference(oldRep);
        }
        *(int*)((int)self + 4) = (int)(int*)_Other_rep;
        *(int*)self = (int)(int*)_Other_ptr;
    }

    /// <summary>
    /// Uses the same decrement-then-store sequence as AssignClipPointer on a handle typed as a list
    /// node base. Offset 0 receives the music object and offset 4 its count pointer.
    /// </summary>
    internal static void AssignMusicPointer(std.ListNodeBase2* self, video.MusicIntf_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        // A zero word at offset 4 means no count pointer is held, so nothing is decremented. This
        // is the state ClearPairHeader and ResetControlBlock leave behind.
        uint oldRep = (uint)(*(int*)((int)self + 4));
        if (oldRep != 0)
        {
            DecrementReference(oldRep);
        }
        *(int*)((int)self + 4) = (int)(int*)_Other_rep;
        *(int*)self = (int)(int*)_Other_ptr;
    }

    /// <summary>
    /// Replaces the clip-transition object and count pointer held in a two-word buffer storage,
    /// releasing the previous count pointer first.
    /// </summary>
    internal static void AssignClipTransitionPointer(std.BufferStorage* self, video.ClipTransitionIntf_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        // Only a non-zero old count pointer is passed on, so a freshly zeroed handle goes straight
        // to the two stores.
        uint oldRep = (uint)(*(int*)((int)self + 4));
        if (oldRep != 0)
        {
            DecrementReference(oldRep);
        }
        *(int*)((int)self + 4) = (int)(int*)_Other_rep;
        *(int*)self = (int)(int*)_Other_ptr;
    }

    /// <summary>
    /// Interpolation handles follow the same layout, with the object at offset 0 and the count
    /// pointer at offset 4.
    /// </summary>
    internal static void AssignInterpolationPointer(std.HeaderBase* self, graphics.Interpolation_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        // The old count word must be read before the store below overwrites it. Reversing the
        // order would hand the new pointer to DecrementReference instead of the old one.
        uint oldRep = (uint)(*(int*)((int)self + 4));
        if (oldRep != 0)
        {
            DecrementReference(oldRep);
        }
        *(int*)((int)self + 4) = (int)(int*)_Other_rep;
        *(int*)self = (int)(int*)_Other_ptr;
    }

    /// <summary>
    /// Assigns a timeline clip object and its count pointer. As in every Assign method here, the
    /// count word at offset 4 is written before the object word at offset 0.
    /// </summary>
    internal static void AssignTimeLineClipPointer(std.ClipObjectHandle* self, video.TimeLineClipObject_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        // The handle's previous count pointer is fetched from offset 4 before anything is
        // overwritten.
        uint oldRep = (uint)(*(int*)((int)self + 4));
        if (oldRep != 0)
        {
            DecrementReference(oldRep);
        }
        *(int*)((int)self + 4) = (int)(int*)_Other_rep;
        *(int*)self = (int)(int*)_Other_ptr;
    }

    /// <summary>
    /// Assigns a timeline song object to a map header handle using the shared two-word layout.
    /// </summary>
    internal static void AssignTimeLineSongPointer(std.MapHeaderBase* self, video.TimeLineSongObject_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        // If the handle was never assigned and still holds zero here, the DecrementReference
        // branch is skipped.
        uint oldRep = (uint)(*(int*)((int)self + 4));
        if (oldRep != 0)
        {
            DecrementReference(oldRep);
        }
        *(int*)((int)self + 4) = (int)(int*)_Other_rep;
        *(int*)self = (int)(int*)_Other_ptr;
    }

    /// <summary>
    /// Assigns a selectable timeline object. Passing null for both pointers after an earlier
    /// assignment releases the old count pointer and leaves both words zero.
    /// </summary>
    internal static void AssignTimeLineSelectablePointer(std.ObjectSourceHandle* self, video.TimeLineSelectableIntf_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        // Same offset-4 read as the other Assign methods; only the pointer types differ.
        uint oldRep = (uint)(*(int*)((int)self + 4));
        if (oldRep != 0)
        {
            DecrementReference(oldRep);
        }
        *(int*)((int)self + 4) = (int)(int*)_Other_rep;
        *(int*)self = (int)(int*)_Other_ptr;
    }

    /// <summary>
    /// Zeroes both words of a shared pointer storage and returns it. Unlike AssignProjectPointer,
    /// it makes no DecrementReference call for a count pointer the words held before.
    /// </summary>
    internal static std.SharedPointerStorage* ResetControlBlock(std.SharedPointerStorage* self)
    {
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// This and the following PassThrough methods return their argument unchanged. None of them
    /// reads through the pointer or checks it for null.
    /// </summary>
    internal static graphics.LinearEasing* PassThroughQs(graphics.LinearEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.QuadInEasing* PassThroughQt(graphics.QuadInEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.BufferBinding* PassThroughQu(graphics.BufferBinding* _Arg)
    {
        return _Arg;
    }

    internal static graphics.QuadInOutEasing* PassThroughQv(graphics.QuadInOutEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.CubicOutEasing* PassThroughQw(graphics.CubicOutEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.CubicInEasing* PassThroughQx(graphics.CubicInEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.CubicInOutEasing* PassThroughQy(graphics.CubicInOutEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.MaterialBinding* PassThroughQz(graphics.MaterialBinding* _Arg)
    {
        return _Arg;
    }

    internal static graphics.ModelBinding* PassThroughRa(graphics.ModelBinding* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the ProgressCurveAlpha pointer untouched. ForwardToRbInterpolation builds this same
    /// type from offset 4 of a buffer element.
    /// </summary>
    internal static graphics.ProgressCurveAlpha* PassThroughRb(graphics.ProgressCurveAlpha* _Arg)
    {
        return _Arg;
    }

    internal static graphics.QuintInEasing* PassThroughRc(graphics.QuintInEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.ProgressCurveDelta* PassThroughRd(graphics.ProgressCurveDelta* _Arg)
    {
        return _Arg;
    }

    internal static graphics.ProgressCurveEcho* PassThroughRe(graphics.ProgressCurveEcho* _Arg)
    {
        return _Arg;
    }

    internal static graphics.CosineEaseIn* PassThroughRf(graphics.CosineEaseIn* _Arg)
    {
        return _Arg;
    }

    internal static graphics.SineEaseIn* PassThroughRg(graphics.SineEaseIn* _Arg)
    {
        return _Arg;
    }

    internal static graphics.CosineEaseOutHalf* PassThroughRh(graphics.CosineEaseOutHalf* _Arg)
    {
        return _Arg;
    }

    internal static graphics.ExpoInEasing* PassThroughRi(graphics.ExpoInEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.ExpoOutEasing* PassThroughRj(graphics.ExpoOutEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.ExpoInOutEasing* PassThroughRk(graphics.ExpoInOutEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.CircInEasing* PassThroughRl(graphics.CircInEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.CircOutEasing* PassThroughRm(graphics.CircOutEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.CircInOutEasing* PassThroughRn(graphics.CircInOutEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.ElasticInEasing* PassThroughRo(graphics.ElasticInEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.ElasticOutEasing* PassThroughRp(graphics.ElasticOutEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.ElasticInOutEasing* PassThroughRq(graphics.ElasticInOutEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.BounceOutEasing* PassThroughRr(graphics.BounceOutEasing* _Arg)
    {
        return _Arg;
    }

    internal static graphics.ProgressCurveSierra* PassThroughRs(graphics.ProgressCurveSierra* _Arg)
    {
        return _Arg;
    }

    internal static graphics.ProgressCurveTango* PassThroughRt(graphics.ProgressCurveTango* _Arg)
    {
        return _Arg;
    }

    internal static graphics.BackEaseInOut* PassThroughRu(graphics.BackEaseInOut* _Arg)
    {
        return _Arg;
    }

    internal static graphics.BackEaseIn* PassThroughRv(graphics.BackEaseIn* _Arg)
    {
        return _Arg;
    }

    internal static graphics.BackInOutEasing* PassThroughRw(graphics.BackInOutEasing* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Makes self an empty two-word handle and then passes it to gao. self is reinterpreted as a
    /// SharedPointerStorage and _Other as a BlockData.
    /// </summary>
    internal static std.SharedHandle* InitRangeFromOther(std.SharedHandle* self, std.ProjectHandle* _Other)
    {
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        // The zeroing above comes first, so both words start at zero whatever gao then does with
        // self.
        gao((std.SharedPointerStorage*)self, (std.BlockData*)_Other);
        return self;
    }

    internal static std.bidirectional_iterator_tag* PassThroughBidirectionalTag(std.bidirectional_iterator_tag* self, std.IteratorAdapter* unused)
    {
        return self;
    }

    internal static void ReleaseTyArray(std.NodeAllocator* _Al, std.TreeNode** _Ptr)
    {
    }

    internal static std._Ref_count_base** PassThroughRefCountArray(std._Ref_count_base** _Arg)
    {
        return _Arg;
    }

    internal static void ReleaseRectArray(std.NodeAllocator* _Al, @base.graphics.Rect_t* _Ptr)
    {
    }

    internal static video.ProjectIntf_t** PassThroughProjectArray(video.ProjectIntf_t** _Arg)
    {
        return _Arg;
    }

    internal static std.TreeNode** PassThroughTyArray(std.TreeNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Performs the same guarded store as CopyPointerWithRollback under a node allocator. *value is
    /// copied into *_Ptr when _Ptr is non-null, and delete is called on the slot only if that copy
    /// throws.
    /// </summary>
    internal static void CopyTyArrayWithRollback(std.NodeAllocator* _Al, std.TreeNode** _Ptr, std.TreeNode** value)
    {
        // The slot address is kept apart from _Ptr so the finally block can use it after an
        // exception.
        void* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *value;
            }
            // Reached after a completed store or a skipped null slot. Either way the finally block
            // then does nothing.
            done = true;
        }
        finally
        {
            if (done == false)
            {
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Reads the first 32-bit word of the adapter as an address and returns the location 8 bytes
    /// past it, where a Rect_t is taken to start. For a word of 0x1000 the result is 0x1008.
    /// </summary>
    internal static @base.graphics.Rect_t* GetRectAddress(std.IteratorAdapter* self)
    {
        return (@base.graphics.Rect_t*)(*(int*)self + 8);
    }

    /// <summary>
    /// The inverse of PointersEqual, again comparing only the first 32-bit word of each adapter.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PointersNotEqual(std.IteratorAdapter* self, std.IteratorAdapter* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static std.AllocatorTag2* PassThroughVr(std.AllocatorTag2* self)
    {
        return self;
    }

    [SpecialName]
    internal static std.AllocatorTag2* AssignVr(std.AllocatorTag2* self, std.AllocatorTag2* other)
    {
        return self;
    }

    /// <summary>
    /// Reads the first word of the iterator base as a tree node address. This is the word
    /// CopyIntPointer writes.
    /// </summary>
    internal static std.TreeNode* ReadPointerFromQl(std.ListIteratorBase* self)
    {
        return *(std.TreeNode**)self;
    }

    internal static void ReleaseTzPointer(std.NodeAllocator* self, std.TreeNode** _Ptr)
    {
    }

    internal static void ReleaseRectPointer(std.NodeAllocator* self, @base.graphics.Rect_t* _Ptr)
    {
    }

    /// <summary>
    /// A further copy of the guarded store: the copy happens only for a non-null _Ptr, and delete
    /// is reached only if the copy throws.
    /// </summary>
    internal static void CopyTyWithRollback(std.NodeAllocator* self, std.TreeNode** _Ptr, std.TreeNode** value)
    {
        void* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *value;
            }
            done = true;
        }
        finally
        {
            if (done == false)
            {
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Reports 178956970 as the largest element count, the same limit AllocateTyArray enforces for
    /// 24-byte nodes.
    /// </summary>
    internal static uint MaxElementCountSg(std.ConstIterator* self)
    {
        return 178956970U;
    }

    /// <summary>
    /// Assigns a project object and its count pointer to a shared pointer storage.
    /// ResetControlBlock zeroes this type, and InitRangeFromOther hands it to gao.
    /// </summary>
    internal static void AssignProjectPointer(std.SharedPointerStorage* self, video.ProjectIntf_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        // If the storage was just reset, this reads zero and the DecrementReference call is
        // skipped.
        uint oldRep = (uint)(*(int*)((int)self + 4));
        if (oldRep != 0)
        {
            DecrementReference(oldRep);
        }
        *(int*)((int)self + 4) = (int)(int*)_Other_rep;
        *(int*)self = (int)(int*)_Other_ptr;
    }

    /// <summary>
    /// Returns the same fixed limit whichever allocator is passed in.
    /// </summary>
    internal static uint MaxElementCountTc(std.TreeAllocator* self)
    {
        return 178956970U;
    }

    /// <summary>
    /// Same 178956970 limit, taken through the _Al parameter form.
    /// </summary>
    internal static uint MaxElementCountTzAl(std.NodeAllocator* _Al)
    {
        return 178956970U;
    }

    /// <summary>
    /// Same 178956970 limit again, for the self form of the node allocator.
    /// </summary>
    internal static uint MaxElementCountTz(std.NodeAllocator* self)
    {
        return 178956970U;
    }

    internal static @base.graphics.Rect_t* PassThroughRect(@base.graphics.Rect_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Writes the sentinel node address into the word at offset 16, the word ClearCountAt16 resets
    /// to zero.
    /// </summary>
    internal static void SetSentinelPointer(std.SentinelBase* self, std.SentinelNode* _Ptr)
    {
        *(int*)((int)self + 16) = (int)(int*)_Ptr;
    }

    /// <summary>
    /// Linear curve: start plus change scaled by time over duration, computed in double and rounded
    /// to float. With time 1, change 10, duration 4 and start 2 the result is 1 × 10 / 4 + 2 = 4.5.
    /// A zero duration gives infinity or NaN rather than an exception, because the division is
    /// floating point.
    /// </summary>
    internal static float LinearInterpolation(std.LinearEaseBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return (float)((double)*time * (double)*change / *duration + *start);
    }

    /// <summary>
    /// Returns the address 4 bytes into the buffer element. The Allocate methods size each element
    /// at 8 bytes, so this is its second word.
    /// </summary>
    internal static void* GetWzDataAddress(std.LinearEaseBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.LinearEaseAllocator* PassThroughXa(std.LinearEaseAllocator* self)
    {
        return self;
    }

    internal static std.LinearEaseBuffer* AllocateWzArray(std.LinearEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            // 536870911 is 2^29 − 1, the largest count whose count << 3 fits in 32 bits: 536870911
            // × 8 = 4294967288. A count of 536870912 would shift to 2^32 and wrap to 0.
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            // For example, 5 elements request 40 bytes.
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.LinearEaseBuffer*)memory;
    }

    /// <summary>
    /// Computes change × r² + start, where r = time / duration. At time 2, duration 4 and change
    /// 10, r is 0.5 and the curve adds 2.5 to start.
    /// </summary>
    internal static float QuadraticEaseOut(std.QuadEaseInBuffer* self, float* time, float* start, float* change, float* duration)
    {
        float ratio = *time;
        // The ratio is stored back as a float, so the squaring uses the float-rounded value, not
        // the full double quotient.
        ratio = (float)((double)ratio / (double)*duration);
        return (float)((double)*change * (double)ratio * ratio + *start);
    }

    /// <summary>
    /// Same offset-4 data address as GetWzDataAddress, for the quadratic buffer.
    /// </summary>
    internal static void* GetXbDataAddress(std.QuadEaseInBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.QuadEaseInAllocator* PassThroughXc(std.QuadEaseInAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same sizing and failure rules as AllocateWzArray, with 8 bytes per quadratic buffer element.
    /// </summary>
    internal static std.QuadEaseInBuffer* AllocateXbArray(std.QuadEaseInAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            // The same 2^29 − 1 limit keeps the shifted byte count from wrapping.
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuadEaseInBuffer*)memory;
    }

    /// <summary>
    /// Computes start − change × r × (r − 2), with r = time / duration. r × (r − 2) is negative for
    /// r between 0 and 2, so the value rises from start. At r = 0.5 and change 10 it returns start
    /// + 7.5, and at r = 1 exactly start + 10.
    /// </summary>
    internal static float CosineEaseIn(std.QuadEaseOutBuffer* self, float* time, float* start, float* change, float* duration)
    {
        float ratio = *time;
        ratio = (float)((double)ratio / (double)*duration);
        return (float)(*start - (double)*change * (double)ratio * (ratio - 2d));
    }

    /// <summary>
    /// Offset 4 again, matching the other buffer types' data word.
    /// </summary>
    internal static void* GetXdDataAddress(std.QuadEaseOutBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.QuadEaseOutAllocator* PassThroughXe(std.QuadEaseOutAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Zero, oversized and failed requests follow the same three paths as the other eight-byte
    /// allocators.
    /// </summary>
    internal static std.QuadEaseOutBuffer* AllocateXdArray(std.QuadEaseOutAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuadEaseOutBuffer*)memory;
    }

    /// <summary>
    /// Passes the quad in-out curve at offset 4 of the buffer element to EaseInOutQuad, along with
    /// the dereferenced time, start, change and duration. Offset 4 is the address GetXfDataAddress
    /// returns.
    /// </summary>
    internal static float ForwardToQvInterpolation(std.QuadInOutBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutQuad((graphics.QuadInOutEasing*)((int)self + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// Returns the address that ForwardToQvInterpolation treats as the QuadInOutEasing object.
    /// </summary>
    internal static void* GetXfDataAddress(std.QuadInOutBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.QuadInOutAllocator* PassThroughXg(std.QuadInOutAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Allocates 8 bytes per quad in-out buffer element, so element i's curve sits at i × 8 + 4.
    /// </summary>
    internal static std.QuadInOutBuffer* AllocateXfArray(std.QuadInOutAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuadInOutBuffer*)memory;
    }

    /// <summary>
    /// Computes (r³ + 1) × change + start, with r = time / duration − 1. Time 0 gives r = −1 and
    /// returns start; time equal to duration gives r = 0 and returns start + change. At time 2,
    /// duration 4 and change 10, r is −0.5, r³ + 1 is 0.875, and the result is start + 8.75.
    /// </summary>
    internal static float CubicEaseOut(std.CubicEaseOutBuffer* self, float* time, float* start, float* change, float* duration)
    {
        float ratio = *time;
        // The quotient is rounded to float before 1 is subtracted in float.
        ratio = (float)((double)ratio / (double)*duration) - 1.0f;
        // The double copy is multiplied by itself and then by the float ratio, giving r³.
        double shifted = ratio;
        return (float)((shifted * shifted * ratio + 1.0d) * *change + *start);
    }

    /// <summary>
    /// Offset-4 data word of the cubic ease-out buffer.
    /// </summary>
    internal static void* GetXhDataAddress(std.CubicEaseOutBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.CubicEaseOutAllocator* PassThroughXi(std.CubicEaseOutAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Requests count × 8 bytes. Counts above 536870911 are refused before the shift can wrap.
    /// </summary>
    internal static std.CubicEaseOutBuffer* AllocateXhArray(std.CubicEaseOutAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CubicEaseOutBuffer*)memory;
    }

    /// <summary>
    /// Computes change × r³ + start, with r = time / duration. At r = 0.5 and change 10 the curve
    /// adds 1.25.
    /// </summary>
    internal static float CubicEaseIn(std.CubicEaseInBuffer* self, float* time, float* start, float* change, float* duration)
    {
        float ratio = *time;
        ratio = (float)((double)ratio / (double)*duration);
        return (float)((double)*change * (double)ratio * ratio * ratio + *start);
    }

    /// <summary>
    /// Offset-4 data word of the cubic ease-in buffer.
    /// </summary>
    internal static void* GetXjDataAddress(std.CubicEaseInBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.CubicEaseInAllocator* PassThroughXk(std.CubicEaseInAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// A zero count yields null with no report, the same as the other allocators.
    /// </summary>
    internal static std.CubicEaseInBuffer* AllocateXjArray(std.CubicEaseInAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CubicEaseInBuffer*)memory;
    }

    /// <summary>
    /// Forwards to EaseInOutCubic with the curve object at offset 4 of the buffer element and the
    /// four inputs passed by value.
    /// </summary>
    internal static float ForwardToQyInterpolation(std.CubicInOutBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutCubic((graphics.CubicInOutEasing*)((int)self + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// Returns the address ForwardToQyInterpolation uses as the CubicInOutEasing object.
    /// </summary>
    internal static void* GetXlDataAddress(std.CubicInOutBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.CubicInOutAllocator* PassThroughXm(std.CubicInOutAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same overflow guard and failure reporting as the other eight-byte allocators.
    /// </summary>
    internal static std.CubicInOutBuffer* AllocateXlArray(std.CubicInOutAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CubicInOutBuffer*)memory;
    }

    /// <summary>
    /// Computes change × r⁴ + start. At r = 0.5 and change 10 it adds 0.625; for r above 1 the
    /// result passes start + change.
    /// </summary>
    internal static float QuarticEaseIn(std.QuarticEaseInBuffer* self, float* time, float* start, float* change, float* duration)
    {
        float ratio = *time;
        ratio = (float)((double)ratio / (double)*duration);
        return (float)((double)*change * (double)ratio * ratio * ratio * ratio + *start);
    }

    /// <summary>
    /// Offset-4 data word of the quartic buffer.
    /// </summary>
    internal static void* GetXnDataAddress(std.QuarticEaseInBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.QuarticEaseInAllocator* PassThroughXo(std.QuarticEaseInAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Eight bytes per quartic buffer element, with a null return on zero, oversized or failed
    /// requests.
    /// </summary>
    internal static std.QuarticEaseInBuffer* AllocateXnArray(std.QuarticEaseInAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuarticEaseInBuffer*)memory;
    }

    /// <summary>
    /// Unlike the by-value forwarders, this one passes time, start, change and duration on as
    /// pointers, together with the RefSlotNine object at offset 4.
    /// </summary>
    internal static float ForwardToAawInterpolation(std.RefSlotNineBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EvaluateAawCurve((std.RefSlotNine*)((int)self + 4), time, start, change, duration);
    }

    /// <summary>
    /// Returns the address ForwardToAawInterpolation reinterprets as a RefSlotNine.
    /// </summary>
    internal static void* GetXpDataAddress(std.RefSlotNineBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.RefSlotNineAllocator* PassThroughXq(std.RefSlotNineAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same allocation rules, for RefSlotNine buffer elements.
    /// </summary>
    internal static std.RefSlotNineBuffer* AllocateXpArray(std.RefSlotNineAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.RefSlotNineBuffer*)memory;
    }

    /// <summary>
    /// Forwards to EaseInOutQuart, treating offset 4 of the buffer element as a ProgressCurveAlpha
    /// object.
    /// </summary>
    internal static float ForwardToRbInterpolation(std.ProgressCurveAlphaBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutQuart((graphics.ProgressCurveAlpha*)((int)self + 4), *time, *start, *change, *duration);
    }

    internal static void* GetXrDataAddress(std.ProgressCurveAlphaBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.ProgressCurveAlphaAllocator* PassThroughXs(std.ProgressCurveAlphaAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Refuses counts above 536870911 before computing count &lt;&lt; 3.
    /// </summary>
    internal static std.ProgressCurveAlphaBuffer* AllocateXrArray(std.ProgressCurveAlphaAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveAlphaBuffer*)memory;
    }

    /// <summary>
    /// Computes change × r⁵ + start. At r = 0.5 and change 10 it adds 0.3125.
    /// </summary>
    internal static float QuinticEaseIn(std.QuinticEaseInBuffer* self, float* time, float* start, float* change, float* duration)
    {
        float ratio = *time;
        ratio = (float)((double)ratio / (double)*duration);
        return (float)((double)*change * (double)ratio * ratio * ratio * ratio * ratio + *start);
    }

    internal static void* GetXtDataAddress(std.QuinticEaseInBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.QuinticEaseInAllocator* PassThroughXu(std.QuinticEaseInAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Eight bytes per quintic buffer element, with the usual three outcomes: null for zero, null
    /// after a report, or the new block.
    /// </summary>
    internal static std.QuinticEaseInBuffer* AllocateXtArray(std.QuinticEaseInAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuinticEaseInBuffer*)memory;
    }

    /// <summary>
    /// Forwards to EaseOutQuint with the ProgressCurveDelta at offset 4 and the four values.
    /// </summary>
    internal static float ForwardToRdInterpolation(std.ProgressCurveDeltaBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EaseOutQuint((graphics.ProgressCurveDelta*)((int)self + 4), *time, *start, *change, *duration);
    }

    internal static void* GetXvDataAddress(std.ProgressCurveDeltaBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.ProgressCurveDeltaAllocator* PassThroughXw(std.ProgressCurveDeltaAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same sizing rule as the allocators above.
    /// </summary>
    internal static std.ProgressCurveDeltaBuffer* AllocateXvArray(std.ProgressCurveDeltaAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveDeltaBuffer*)memory;
    }

    /// <summary>
    /// Forwards to EaseInOutQuint with the ProgressCurveEcho at offset 4.
    /// </summary>
    internal static float ForwardToReInterpolation(std.ProgressCurveEchoBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutQuint((graphics.ProgressCurveEcho*)((int)self + 4), *time, *start, *change, *duration);
    }

    internal static void* GetXxDataAddress(std.ProgressCurveEchoBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.ProgressCurveEchoAllocator* PassThroughXy(std.ProgressCurveEchoAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// The failure report is issued before each null return except the zero-count case.
    /// </summary>
    internal static std.ProgressCurveEchoBuffer* AllocateXxArray(std.ProgressCurveEchoAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveEchoBuffer*)memory;
    }

    /// <summary>
    /// Computes start + change − cos(r × exz × 0.5) × change, with r = time / duration. At time 0
    /// the cosine is 1 and the result is exactly start. The cosine is rounded to float before it is
    /// multiplied.
    /// </summary>
    internal static float ElasticEaseOut(std.CosineEaseInBuffer* self, float* time, float* start, float* change, float* duration)
    {
        double changeValue = *change;
        return (float)(changeValue - (float)System.Math.Cos((double)*time / (double)*duration * (exz * 0.5)) * changeValue + *start);
    }

    internal static void* GetXzDataAddress(std.CosineEaseInBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.CosineEaseInAllocator* PassThroughYa(std.CosineEaseInAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Allocates cosine ease-in buffer elements at 8 bytes each.
    /// </summary>
    internal static std.CosineEaseInBuffer* AllocateXzArray(std.CosineEaseInAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CosineEaseInBuffer*)memory;
    }

    /// <summary>
    /// Computes sin(r × exz × 0.5) × change + start. At time 0 the sine is 0 and the result is
    /// start. The sine is rounded to float and then widened back to double for the product.
    /// </summary>
    internal static float SineEaseOut(std.SineEaseInBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return (float)((double)(float)System.Math.Sin((double)*time / (double)*duration * (exz * 0.5)) * (double)*change + *start);
    }

    internal static void* GetYbDataAddress(std.SineEaseInBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.SineEaseInAllocator* PassThroughYc(std.SineEaseInAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same guarded eight-byte allocation for sine buffer elements.
    /// </summary>
    internal static std.SineEaseInBuffer* AllocateYbArray(std.SineEaseInAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.SineEaseInBuffer*)memory;
    }

    /// <summary>
    /// Computes start − (cos(time × exz / duration) − 1) × change × 0.5. At time 0 the cosine term
    /// is 0 and the result is start. The cosine minus 1 is rounded to float before it is scaled by
    /// half of change.
    /// </summary>
    internal static float CosineEaseOut(std.CosineEaseOutHalfBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return (float)(*start - (float)(System.Math.Cos(*time * exz / *duration) - 1.0d) * (*change * 0.5));
    }

    internal static void* GetYdDataAddress(std.CosineEaseOutHalfBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.CosineEaseOutHalfAllocator* PassThroughYe(std.CosineEaseOutHalfAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same guarded eight-byte allocation for half-cosine buffer elements.
    /// </summary>
    internal static std.CosineEaseOutHalfBuffer* AllocateYdArray(std.CosineEaseOutHalfAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CosineEaseOutHalfBuffer*)memory;
    }

    /// <summary>
    /// Passes the four input pointers, not their values, to EvaluatePowerEaseIn, along with the
    /// PowerEaseInRef at offset 4.
    /// </summary>
    internal static float ForwardToAbeInterpolation(std.PowerEaseInBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EvaluatePowerEaseIn((std.PowerEaseInRef*)((int)self + 4), time, start, change, duration);
    }

    internal static void* GetYfDataAddress(std.PowerEaseInBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.PowerEaseInAllocator* PassThroughYg(std.PowerEaseInAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Eight bytes per power ease-in element, refused above 536870911.
    /// </summary>
    internal static std.PowerEaseInBuffer* AllocateYfArray(std.PowerEaseInAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.PowerEaseInBuffer*)memory;
    }

    /// <summary>
    /// Passes the input pointers to EvaluatePowerEaseOut with the PowerEaseOutRef at offset 4.
    /// </summary>
    internal static float ForwardToAbfInterpolation(std.PowerEaseOutBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EvaluatePowerEaseOut((std.PowerEaseOutRef*)((int)self + 4), time, start, change, duration);
    }

    internal static void* GetYhDataAddress(std.PowerEaseOutBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.PowerEaseOutAllocator* PassThroughYi(std.PowerEaseOutAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same allocation rules for power ease-out elements.
    /// </summary>
    internal static std.PowerEaseOutBuffer* AllocateYhArray(std.PowerEaseOutAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.PowerEaseOutBuffer*)memory;
    }

    /// <summary>
    /// Forwards to EaseInOutExpo, treating offset 4 of a ProgressCurveKilo buffer element as an
    /// ExpoInOutEasing.
    /// </summary>
    internal static float ForwardToRkInterpolation(std.ProgressCurveKiloBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutExpo((graphics.ExpoInOutEasing*)((int)self + 4), *time, *start, *change, *duration);
    }

    internal static void* GetYjDataAddress(std.ProgressCurveKiloBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.ProgressCurveKiloAllocator* PassThroughYk(std.ProgressCurveKiloAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Null for zero or failure, with failures reported, as in the other allocators.
    /// </summary>
    internal static std.ProgressCurveKiloBuffer* AllocateYjArray(std.ProgressCurveKiloAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveKiloBuffer*)memory;
    }

    /// <summary>
    /// Forwards to EaseInCirc with the CircInEasing at offset 4 and the four values.
    /// </summary>
    internal static float ForwardToRlInterpolation(std.ProgressCurveLimaBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInCirc((graphics.CircInEasing*)((int)self + 4), *time, *start, *change, *duration);
    }

    internal static void* GetYlDataAddress(std.ProgressCurveLimaBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.ProgressCurveLimaAllocator* PassThroughYm(std.ProgressCurveLimaAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Eight bytes per element, guarded against shift overflow.
    /// </summary>
    internal static std.ProgressCurveLimaBuffer* AllocateYlArray(std.ProgressCurveLimaAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveLimaBuffer*)memory;
    }

    /// <summary>
    /// Forwards to EaseOutCirc with the CircOutEasing at offset 4.
    /// </summary>
    internal static float ForwardToRmInterpolation(std.ProgressCurveMikeBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EaseOutCirc((graphics.CircOutEasing*)((int)self + 4), *time, *start, *change, *duration);
    }

    internal static void* GetYnDataAddress(std.ProgressCurveMikeBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.ProgressCurveMikeAllocator* PassThroughYo(std.ProgressCurveMikeAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same guarded eight-byte allocation.
    /// </summary>
    internal static std.ProgressCurveMikeBuffer* AllocateYnArray(std.ProgressCurveMikeAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveMikeBuffer*)memory;
    }

    /// <summary>
    /// Forwards to EaseInOutCirc with the CircInOutEasing at offset 4.
    /// </summary>
    internal static float ForwardToRnInterpolation(std.ProgressCurveNovemberBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutCirc((graphics.CircInOutEasing*)((int)self + 4), *time, *start, *change, *duration);
    }

    internal static void* GetYpDataAddress(std.ProgressCurveNovemberBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.ProgressCurveNovemberAllocator* PassThroughYq(std.ProgressCurveNovemberAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same guarded eight-byte allocation.
    /// </summary>
    internal static std.ProgressCurveNovemberBuffer* AllocateYpArray(std.ProgressCurveNovemberAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveNovemberBuffer*)memory;
    }

    /// <summary>
    /// Forwards to EaseInElastic with the ElasticInEasing at offset 4.
    /// </summary>
    internal static float ForwardToRoInterpolation(std.ProgressCurveOscarBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInElastic((graphics.ElasticInEasing*)((int)self + 4), *time, *start, *change, *duration);
    }

    internal static void* GetYrDataAddress(std.ProgressCurveOscarBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.ProgressCurveOscarAllocator* PassThroughYs(std.ProgressCurveOscarAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same guarded eight-byte allocation.
    /// </summary>
    internal static std.ProgressCurveOscarBuffer* AllocateYrArray(std.ProgressCurveOscarAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveOscarBuffer*)memory;
    }

    /// <summary>
    /// Forwards to EaseOutElastic with the ElasticOutEasing at offset 4.
    /// </summary>
    internal static float ForwardToRpInterpolation(std.ProgressCurvePapaBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EaseOutElastic((graphics.ElasticOutEasing*)((int)self + 4), *time, *start, *change, *duration);
    }

    internal static void* GetYtDataAddress(std.ProgressCurvePapaBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.ProgressCurvePapaAllocator* PassThroughYu(std.ProgressCurvePapaAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same guarded eight-byte allocation.
    /// </summary>
    internal static std.ProgressCurvePapaBuffer* AllocateYtArray(std.ProgressCurvePapaAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurvePapaBuffer*)memory;
    }

    /// <summary>
    /// Forwards to EaseInOutElastic with the ElasticInOutEasing at offset 4.
    /// </summary>
    internal static float ForwardToRqInterpolation(std.ProgressCurveQuebecBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutElastic((graphics.ElasticInOutEasing*)((int)self + 4), *time, *start, *change, *duration);
    }

    internal static void* GetYvDataAddress(std.ProgressCurveQuebecBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.ProgressCurveQuebecAllocator* PassThroughYw(std.ProgressCurveQuebecAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same guarded eight-byte allocation.
    /// </summary>
    internal static std.ProgressCurveQuebecBuffer* AllocateYvArray(std.ProgressCurveQuebecAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveQuebecBuffer*)memory;
    }

    /// <summary>
    /// Forwards to EaseOutBounce with the BounceOutEasing at offset 4.
    /// </summary>
    internal static float ForwardToRrInterpolation(std.ProgressCurveRomeoBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return EaseOutBounce((graphics.BounceOutEasing*)((int)self + 4), *time, *start, *change, *duration);
    }

    internal static void* GetYxDataAddress(std.ProgressCurveRomeoBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.ProgressCurveRomeoAllocator* PassThroughYy(std.ProgressCurveRomeoAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same guarded eight-byte allocation.
    /// </summary>
    internal static std.ProgressCurveRomeoBuffer* AllocateYxArray(std.ProgressCurveRomeoAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveRomeoBuffer*)memory;
    }

    /// <summary>
    /// Passes the ProgressCurveSierra at offset 4 and the dereferenced values to fpe.
    /// </summary>
    internal static float ForwardToRsInterpolation(std.ProgressCurveSierraBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return fpe((graphics.ProgressCurveSierra*)((int)self + 4), *time, *start, *change, *duration);
    }

    internal static void* GetYzDataAddress(std.ProgressCurveSierraBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.ProgressCurveSierraAllocator* PassThroughZa(std.ProgressCurveSierraAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same guarded eight-byte allocation for Sierra buffer elements.
    /// </summary>
    internal static std.ProgressCurveSierraBuffer* AllocateYzArray(std.ProgressCurveSierraAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ProgressCurveSierraBuffer*)memory;
    }

    /// <summary>
    /// Passes the ProgressCurveTango at offset 4 and the dereferenced values to fpf.
    /// </summary>
    internal static float ForwardToRtInterpolation(std.ProgressCurveTangoBuffer* self, float* time, float* start, float* change, float* duration)
    {
        return fpf((graphics.ProgressCurveTango*)((int)self + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// Returns the address ForwardToRtInterpolation reinterprets as the Tango curve.
    /// </summary>
    internal static void* GetZbDataAddress(std.ProgressCurveTangoBuffer* self)
    {
        return (void*)((int)self + 4);
    }

    internal static std.ProgressCurveTangoAllocator* PassThroughZc(std.ProgressCurveTangoAllocator* self)
    {
        return self;
    }
}
