/*
 * Reads and writes 32-bit words at fixed byte offsets inside raw timeline and rendering
 * structures, with every address held as a 32-bit int. Two-word pairs keep an object address in
 * word 0 and a reference-count block address at byte 4, and iterators keep a position index at
 * byte 8. Release and reset helpers pass a nonzero count block to DecrementReference. Construction
 * helpers zero a pair before handing it to a fill routine such as TakeOwnership, CastFromSource,
 * CopyPointerPair or MovePointerPair, while swap and move helpers shift the two words without
 * changing any count. The rest allocates 8 bytes per element under an overflow limit and computes
 * easing curves that map time, start, change and duration to a float.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Adds one to the position index in the word at byte offset 8, in place, and returns the same
    /// iterator so calls can chain. The index is not checked against any end, so callers compare
    /// with IteratorNotEquals before advancing.
    /// </summary>
    internal static unsafe std.StringIteratorPtr* AdvanceIterator(std.StringIteratorPtr* self)
    {
        *(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + 1;
        return self;
    }

    /// <summary>
    /// Compares only the index words at offset 8 and ignores the container word at offset 0, so
    /// both iterators must come from the same container for the result to mean anything.
    /// </summary>
    internal static unsafe bool IteratorNotEquals(std.StringIteratorPtr* self, std.StringIteratorPtr* right)
    {
        return *(int*)((byte*)self + 8) != *(int*)((byte*)right + 8);
    }

    /// <summary>
    /// Same in-place offset-8 increment as the string iterator overload, applied to the vector
    /// iterator layout.
    /// </summary>
    internal static unsafe std.VectorIteratorPtr* AdvanceIterator(std.VectorIteratorPtr* self)
    {
        *(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + 1;
        return self;
    }

    /// <summary>
    /// Same index-only comparison as the string overload: true while the two offset-8 words differ.
    /// </summary>
    internal static unsafe bool IteratorNotEquals(std.VectorIteratorPtr* self, std.VectorIteratorPtr* right)
    {
        return *(int*)((byte*)self + 8) != *(int*)((byte*)right + 8);
    }

    /// <summary>
    /// Same offset-8 increment for the list iterator layout, returning the iterator for chaining.
    /// </summary>
    internal static unsafe std.ListIteratorPtr* AdvanceIterator(std.ListIteratorPtr* self)
    {
        *(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + 1;
        return self;
    }

    /// <summary>
    /// Same index-only comparison for list iterators. It drives loops that stop once the index
    /// reaches the end iterator's index.
    /// </summary>
    internal static unsafe bool IteratorNotEquals(std.ListIteratorPtr* self, std.ListIteratorPtr* right)
    {
        return *(int*)((byte*)self + 8) != *(int*)((byte*)right + 8);
    }

    /// <summary>
    /// Drops this pair's share of its count block and leaves both words unchanged, so the pair must
    /// not be released or read again afterwards.
    /// </summary>
    internal static unsafe void ReleaseBlock(std.SharedBlockPtr* self)
    {
        // The word at offset 4 is the count block address. Zero means the pair holds nothing, so
        // DecrementReference is skipped, and an empty pair can be released without effect.
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
    }

    /// <summary>
    /// Same offset-4 release as the SharedBlockPtr overload. It gives up the reference without
    /// clearing the pair; ResetBlockPointer is the variant that also zeroes it.
    /// </summary>
    internal static unsafe void ReleaseBlock(std.ClipObjectHandle* self)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
    }

    /// <summary>
    /// Same conditional release of the offset-4 count block, for the map header layout.
    /// </summary>
    internal static unsafe void ReleaseBlock(std.MapHeaderBase* self)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
    }

    /// <summary>
    /// Same conditional release for the object source layout that CastFromSource reads from.
    /// </summary>
    internal static unsafe void ReleaseBlock(std.ObjectSourceHandle* self)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
    }

    /// <summary>
    /// Same conditional release for the shared pair. ResetPointerPairWithRep repeats this step
    /// before it stores a new block.
    /// </summary>
    internal static unsafe void ReleaseBlock(std.SharedPointerPair* self)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
    }

    /// <summary>
    /// Treats the first word as a handle value made by GCHandle.ToIntPtr and returns the handle's
    /// Target as a RenderTimer_t. A zero word makes GCHandle.FromIntPtr throw
    /// InvalidOperationException, and a Target of another type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Velmevex.View.TimeLine.RenderTimer_t ResolveTimerHandle(tt* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        return (Velmevex.View.TimeLine.RenderTimer_t)handle.Target;
    }

    /// <summary>
    /// Inverse of IteratorNotEquals: true when the offset-8 indexes match, whatever the container
    /// words hold.
    /// </summary>
    internal static unsafe bool IteratorEquals(std.StringIteratorPtr* self, std.StringIteratorPtr* right)
    {
        return *(int*)((byte*)self + 8) == *(int*)((byte*)right + 8);
    }

    /// <summary>
    /// Index-only equality for vector iterators, as in the string overload.
    /// </summary>
    internal static unsafe bool IteratorEquals(std.VectorIteratorPtr* self, std.VectorIteratorPtr* right)
    {
        return *(int*)((byte*)self + 8) == *(int*)((byte*)right + 8);
    }

    /// <summary>
    /// Index-only equality for list iterators, as in the string overload.
    /// </summary>
    internal static unsafe bool IteratorEquals(std.ListIteratorPtr* self, std.ListIteratorPtr* right)
    {
        return *(int*)((byte*)self + 8) == *(int*)((byte*)right + 8);
    }

    /// <summary>
    /// Hands FreeTracked both the block's own address and the pointer stored in its first word,
    /// together with the caller's file name and line number.
    /// </summary>
    internal static unsafe void DebugFree(@base.memory.MemoryBlockPtrA* self, sbyte* fileName, ushort lineNumber)
    {
        FreeTracked(self, *(int*)self, fileName, lineNumber);
    }

    /// <summary>
    /// Reinterprets the object word at offset 0 as the bridge address. No count changes, so the
    /// result stays valid only while this pair still holds its reference.
    /// </summary>
    internal static unsafe Velmevex.View.TimeLine.RenderTimerBridge_t* GetBridgePointer(std.SharedBlockPtr* self)
    {
        return (Velmevex.View.TimeLine.RenderTimerBridge_t*)*(int*)self;
    }

    internal static unsafe void ReleaseBlock(std.RenderTimerBridgeSlot* self)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
    }

    /// <summary>
    /// Adds a signed offset to the offset-8 index, so a negative offset moves backward. For
    /// example, index 3 with offset -2 becomes 1, and index 3 with offset 4 becomes 7. No bounds
    /// are enforced.
    /// </summary>
    internal static unsafe std.StringIteratorPtr* OffsetIterator(std.StringIteratorPtr* self, int offset)
    {
        *(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + offset;
        return self;
    }

    internal static unsafe void ResetIterator(std.StringIteratorPtr* self, std.StringIteratorPtr* other)
    {
    }

    /// <summary>
    /// Copies the container's first word into the iterator's container word and leaves the index at
    /// offset 8 as it was. With a null container the iterator is left untouched.
    /// </summary>
    internal static unsafe void AssignFromContainer(std.StringIteratorPtr* self, std.DequeSourcePtr* container)
    {
        if (container != null)
            *(int*)self = *(int*)container;
    }

    /// <summary>
    /// Signed offset-8 index shift for vector iterators, with the same arithmetic as the string
    /// overload.
    /// </summary>
    internal static unsafe std.VectorIteratorPtr* OffsetIterator(std.VectorIteratorPtr* self, int offset)
    {
        *(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + offset;
        return self;
    }

    internal static unsafe void ResetIterator(std.VectorIteratorPtr* self, std.VectorIteratorPtr* other)
    {
    }

    /// <summary>
    /// Container-word copy for vector iterators: the index is kept and a null container changes
    /// nothing.
    /// </summary>
    internal static unsafe void AssignFromContainer(std.VectorIteratorPtr* self, std.DequeSourceBPtr* container)
    {
        if (container != null)
            *(int*)self = *(int*)container;
    }

    /// <summary>
    /// Signed offset-8 index shift for list iterators.
    /// </summary>
    internal static unsafe std.ListIteratorPtr* OffsetIterator(std.ListIteratorPtr* self, int offset)
    {
        *(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + offset;
        return self;
    }

    internal static unsafe void ResetIterator(std.ListIteratorPtr* self, std.ListIteratorPtr* other)
    {
    }

    /// <summary>
    /// Container-word copy for list iterators, with the same null rule as the other overloads.
    /// </summary>
    internal static unsafe void AssignFromContainer(std.ListIteratorPtr* self, std.DequeSourceCPtr* container)
    {
        if (container != null)
            *(int*)self = *(int*)container;
    }

    /// <summary>
    /// Reads the first word of a memory block as the bridge address. Nothing is freed or counted
    /// here.
    /// </summary>
    internal static unsafe Velmevex.View.TimeLine.RenderTimerBridge_t* GetBridgePointer(@base.memory.MemoryBlockPtrA* self)
    {
        return (Velmevex.View.TimeLine.RenderTimerBridge_t*)*(int*)self;
    }

    /// <summary>
    /// Same offset-0 read for the bridge slot layout that AssignCopy passes to CopyPointerPair.
    /// </summary>
    internal static unsafe Velmevex.View.TimeLine.RenderTimerBridge_t* GetBridgePointer(std.RenderTimerBridgeSlot* self)
    {
        return (Velmevex.View.TimeLine.RenderTimerBridge_t*)*(int*)self;
    }

    /// <summary>
    /// Same offset-0 read as GetBridgePointer on SharedBlockPtr, giving the identical result.
    /// </summary>
    internal static unsafe Velmevex.View.TimeLine.RenderTimerBridge_t* GetBridgePointer2(std.SharedBlockPtr* self)
    {
        return (Velmevex.View.TimeLine.RenderTimerBridge_t*)*(int*)self;
    }

    /// <summary>
    /// Returns the clip object address held in word 0 without touching the count block at offset 4.
    /// </summary>
    internal static unsafe video.TimeLineClipObject_t* GetClipObject(std.ClipObjectPtr* self)
    {
        return (video.TimeLineClipObject_t*)*(int*)self;
    }

    /// <summary>
    /// Returns the song object address held in word 0 of the deque base layout.
    /// </summary>
    internal static unsafe video.TimeLineSongObject_t* GetSongObject(std.DequeBase* self)
    {
        return (video.TimeLineSongObject_t*)*(int*)self;
    }

    /// <summary>
    /// Zeroes both words without calling DecrementReference. Use it only on a pair that is
    /// uninitialized or already released, or the held count will never drop.
    /// </summary>
    internal static unsafe std.RendererPointerPair* ClearPointerPair(std.RendererPointerPair* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Both pair types share the two-word layout, so the move is done by casting both pointers and
    /// reusing the SharedPointerPair version.
    /// </summary>
    internal static unsafe std.RendererPointerPair* MoveConstruct(std.RendererPointerPair* self, std.RendererPointerPair* right)
    {
        MoveConstruct((std.SharedPointerPair*)self, (std.SharedPointerPair*)right);
        return self;
    }

    /// <summary>
    /// The renderer object is embedded inline at byte offset 16 of the holder, so the returned
    /// address points into the holder and is valid only as long as the holder is.
    /// </summary>
    internal static unsafe video.TimeLineRenderer_t* GetRendererSlot(std.RendererHolder* self)
    {
        return (video.TimeLineRenderer_t*)((byte*)self + 16);
    }

    /// <summary>
    /// Runs DestroyRenderer on the embedded renderer in place. The holder's own memory is not
    /// freed, because the renderer is not a separate allocation.
    /// </summary>
    internal static unsafe void DestroyRendererSlot(std.RendererHolder* self)
    {
        DestroyRenderer((video.TimeLineRenderer_t*)((byte*)self + 16));
    }

    /// <summary>
    /// Conditional offset-4 release for the transition object layout.
    /// </summary>
    internal static unsafe void ReleaseBlock(std.TransitionObjectPtr* self)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
    }

    /// <summary>
    /// Returns the transition object address from word 0 without any count change.
    /// </summary>
    internal static unsafe video.TimeLineClipTransitionObject_t* GetTransitionObject(std.TransitionObjectPtr* self)
    {
        return (video.TimeLineClipTransitionObject_t*)*(int*)self;
    }

    /// <summary>
    /// Always destroys the renderer, and frees its memory only when bit 0 of flags is set. For
    /// example, flags 1 destroys and deletes it, while flags 0 or 2 only destroys it. The returned
    /// pointer is self either way, so after a delete it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DestroyAndFree(video.TimeLineRenderer_t* self, uint flags)
    {
        DestroyRenderer(self);
        if ((flags & 1u) != 0u)
            delete((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Same offset-0 read of the clip object as the ClipObjectPtr overload, for the handle layout.
    /// </summary>
    internal static unsafe video.TimeLineClipObject_t* GetClipObject(std.ClipObjectHandle* self)
    {
        return (video.TimeLineClipObject_t*)*(int*)self;
    }

    /// <summary>
    /// Offset-0 read of the song object for the map header layout.
    /// </summary>
    internal static unsafe video.TimeLineSongObject_t* GetSongObject(std.MapHeaderBase* self)
    {
        return (video.TimeLineSongObject_t*)*(int*)self;
    }

    /// <summary>
    /// Zeroes object and count words without releasing, so the same precondition applies as for the
    /// RendererPointerPair overload.
    /// </summary>
    internal static unsafe std.SharedPointerPair* ClearPointerPair(std.SharedPointerPair* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Moves right into self: self is first zeroed, then the two pairs exchange words, so no
    /// reference count changes and ownership simply transfers.
    /// </summary>
    internal static unsafe std.SharedPointerPair* MoveConstruct(std.SharedPointerPair* self, std.SharedPointerPair* right)
    {
        *(int*)self = 0;
        int* selfRep = (int*)((byte*)self + 4);
        *selfRep = 0;
        // Because self was just zeroed, the saved rep and renderer values are both 0, so the
        // exchange empties right. For example, right {P, R} ends as self {P, R} and right {0, 0}.
        if (self != right)
        {
            int rep = *selfRep;
            *selfRep = *(int*)((byte*)right + 4);
            *(int*)((byte*)right + 4) = rep;
            int renderer = *(int*)self;
            *(int*)self = *(int*)right;
            *(int*)right = renderer;
        }
        return self;
    }

    /// <summary>
    /// Offset-0 read of the transition object for the slot layout that ConstructFromSource fills.
    /// </summary>
    internal static unsafe video.TimeLineClipTransitionObject_t* GetTransitionObject(std.ClipTransitionSlot* self)
    {
        return (video.TimeLineClipTransitionObject_t*)*(int*)self;
    }

    /// <summary>
    /// Conditional offset-4 release for the clip transition slot.
    /// </summary>
    internal static unsafe void ReleaseBlock(std.ClipTransitionSlot* self)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
    }

    /// <summary>
    /// Exchanges both words of two pairs, so each keeps exactly the reference it received and no
    /// count changes. The address check skips the work when both point to the same pair.
    /// </summary>
    internal static unsafe void SwapPointerPair(std.SharedPointerPair* self, std.SharedPointerPair* right)
    {
        if (self != right)
        {
            int rep = *(int*)((byte*)self + 4);
            *(int*)((byte*)self + 4) = *(int*)((byte*)right + 4);
            *(int*)((byte*)right + 4) = rep;
            int renderer = *(int*)self;
            *(int*)self = *(int*)right;
            *(int*)right = renderer;
        }
    }

    /// <summary>
    /// Same exchange without the identity check. When self and right are the same pair, each write
    /// stores back the value that was read, so the pair stays as it was.
    /// </summary>
    internal static unsafe void SwapPointerPairUnchecked(std.SharedPointerPair* self, std.SharedPointerPair* right)
    {
        int rep = *(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = *(int*)((byte*)right + 4);
        *(int*)((byte*)right + 4) = rep;
        int renderer = *(int*)self;
        *(int*)self = *(int*)right;
        *(int*)right = renderer;
    }

    internal static unsafe graphics.GraphicsHandle01* PassThrough(graphics.GraphicsHandle01* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle02* PassThrough(graphics.GraphicsHandle02* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle03* PassThrough(graphics.GraphicsHandle03* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle04* PassThrough(graphics.GraphicsHandle04* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle05* PassThrough(graphics.GraphicsHandle05* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle06* PassThrough(graphics.GraphicsHandle06* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle07* PassThrough(graphics.GraphicsHandle07* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle08* PassThrough(graphics.GraphicsHandle08* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle09* PassThrough(graphics.GraphicsHandle09* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle10* PassThrough(graphics.GraphicsHandle10* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle11* PassThrough(graphics.GraphicsHandle11* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle12* PassThrough(graphics.GraphicsHandle12* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle13* PassThrough(graphics.GraphicsHandle13* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle14* PassThrough(graphics.GraphicsHandle14* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle15* PassThrough(graphics.GraphicsHandle15* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle16* PassThrough(graphics.GraphicsHandle16* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle17* PassThrough(graphics.GraphicsHandle17* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle18* PassThrough(graphics.GraphicsHandle18* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle19* PassThrough(graphics.GraphicsHandle19* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle20* PassThrough(graphics.GraphicsHandle20* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle21* PassThrough(graphics.GraphicsHandle21* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle22* PassThrough(graphics.GraphicsHandle22* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle23* PassThrough(graphics.GraphicsHandle23* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle24* PassThrough(graphics.GraphicsHandle24* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle25* PassThrough(graphics.GraphicsHandle25* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle26* PassThrough(graphics.GraphicsHandle26* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle27* PassThrough(graphics.GraphicsHandle27* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle28* PassThrough(graphics.GraphicsHandle28* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle29* PassThrough(graphics.GraphicsHandle29* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle30* PassThrough(graphics.GraphicsHandle30* arg) { return arg; }
    internal static unsafe graphics.GraphicsHandle31* PassThrough(graphics.GraphicsHandle31* arg) { return arg; }
    internal static unsafe @base.graphics.Size_t* PassThrough(@base.graphics.Size_t* arg) { return arg; }
    internal static unsafe video.TimeLineColors_t* PassThrough(video.TimeLineColors_t* arg) { return arg; }
    internal static unsafe @base.memory.MemoryBlockPtrA* PassThrough(@base.memory.MemoryBlockPtrA* arg) { return arg; }
    internal static unsafe video.TimeLineRenderer_t.OffsetMode_t* PassThrough(video.TimeLineRenderer_t.OffsetMode_t* arg) { return arg; }

    /// <summary>
    /// Releases the currently held count block before storing the new rep and pointer. Reversing
    /// the order would overwrite the only copy of the old block address, and its count would never
    /// drop. The new rep is stored without an increment, so the caller passes in a reference it
    /// already owns.
    /// </summary>
    internal static unsafe void ResetPointerPairWithRep(std.RendererPointerPair* self, video.TimeLineRenderer_t* pointer, std._Ref_count_base* rep)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
        *(int*)((byte*)self + 4) = (int)rep;
        *(int*)self = (int)pointer;
    }

    /// <summary>
    /// Returns true when the stored object word is nonzero, that is, when the pointer is set.
    /// IsNullPointer2 below returns the opposite result for the same layouts.
    /// </summary>
    internal static unsafe bool IsNullPointer(std.ClipObjectPtr* left, void* right)
    {
        return *(int*)left != 0;
    }

    /// <summary>
    /// Same nonzero test on word 0 for the deque base layout.
    /// </summary>
    internal static unsafe bool IsNullPointer(std.DequeBase* left, void* right)
    {
        return *(int*)left != 0;
    }

    /// <summary>
    /// Same nonzero test on word 0 for the transition object layout.
    /// </summary>
    internal static unsafe bool IsNullPointer(std.TransitionObjectPtr* left, void* right)
    {
        return *(int*)left != 0;
    }

    internal static unsafe std.RendererPointerPair* PassThrough(std.RendererPointerPair* arg) { return arg; }
    internal static unsafe std.SharedPointerPair* PassThrough(std.SharedPointerPair* arg) { return arg; }

    /// <summary>
    /// Exchanges two renderer pointer variables by swapping their 32-bit contents. The objects they
    /// point to are not touched.
    /// </summary>
    internal static unsafe void SwapRendererPointers(video.TimeLineRenderer_t** left, video.TimeLineRenderer_t** right)
    {
        int renderer = *(int*)left;
        *(int*)left = *(int*)right;
        *(int*)right = renderer;
    }

    /// <summary>
    /// Conditional offset-4 release for the second memory block layout.
    /// </summary>
    internal static unsafe void ReleaseBlock(@base.memory.MemoryBlockPtrB* self)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
    }

    /// <summary>
    /// Conditional offset-4 release for the movable pair that AssignMove and MoveConstruct fill.
    /// </summary>
    internal static unsafe void ReleaseBlock(std.MovablePointerPair* self)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
    }

    /// <summary>
    /// Same release-then-store order as the RendererPointerPair overload: the old block is dropped
    /// first and the new rep is adopted without an increment.
    /// </summary>
    internal static unsafe void ResetPointerPairWithRep(std.SharedPointerPair* self, video.TimeLineRenderer_t* pointer, std._Ref_count_base* rep)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
        *(int*)((byte*)self + 4) = (int)rep;
        *(int*)self = (int)pointer;
    }

    /// <summary>
    /// Zeroes self first so that MovePointerPair starts from an empty destination. The casts work
    /// because both types have the same two-word layout.
    /// </summary>
    internal static unsafe std.MovablePointerPair* AssignMove(std.MovablePointerPair* self, std.MovablePointerPair* other)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        MovePointerPair((std.RendererPointerPairB*)self, (std.RendererPointerPairB*)other);
        return self;
    }

    /// <summary>
    /// Conditional offset-4 release for the second renderer pair layout.
    /// </summary>
    internal static unsafe void ReleaseBlock(std.RendererPointerPairB* self)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
    }

    /// <summary>
    /// Same FreeTracked call as the first memory block overload: the block address, its stored
    /// first word, and the caller's file and line.
    /// </summary>
    internal static unsafe void DebugFree(@base.memory.MemoryBlockPtrB* self, sbyte* fileName, ushort lineNumber)
    {
        FreeTracked(self, *(int*)self, fileName, lineNumber);
    }

    /// <summary>
    /// Clears both words without releasing, with the same uninitialized-or-released precondition as
    /// the other ClearPointerPair overloads.
    /// </summary>
    internal static unsafe std.RendererPointerPairB* ClearPointerPair(std.RendererPointerPairB* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Reads word 0 of the block as the render timer interface address.
    /// </summary>
    internal static unsafe graphics.RenderTimerIntf_t* GetRenderTimerIntf(@base.memory.MemoryBlockPtrB* self)
    {
        return (graphics.RenderTimerIntf_t*)*(int*)self;
    }

    /// <summary>
    /// Same offset-0 read for the movable pair, valid while the pair keeps its reference.
    /// </summary>
    internal static unsafe graphics.RenderTimerIntf_t* GetRenderTimerIntf(std.MovablePointerPair* self)
    {
        return (graphics.RenderTimerIntf_t*)*(int*)self;
    }

    /// <summary>
    /// Same offset-0 read for the second renderer pair layout.
    /// </summary>
    internal static unsafe graphics.RenderTimerIntf_t* GetRenderTimerIntf(std.RendererPointerPairB* self)
    {
        return (graphics.RenderTimerIntf_t*)*(int*)self;
    }

    /// <summary>
    /// Zeroes self so that TakeOwnership reads a defined empty pair, then lets it attach pointer
    /// and build the count block.
    /// </summary>
    internal static unsafe std.SharedBlockPtr* InitBridgePointer(std.SharedBlockPtr* self, Velmevex.View.TimeLine.RenderTimerBridge_t* pointer)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        TakeOwnership(self, pointer);
        return self;
    }

    /// <summary>
    /// Starts self as an empty pair, then has CastFromSource fill it from other, read as an object
    /// source, with the dynamic tag passed through. Whether self ends up empty or set depends only
    /// on CastFromSource.
    /// </summary>
    internal static unsafe std.ClipObjectPtr* ConstructFromSource(std.ClipObjectPtr* self, std.MapBase* other, std._Dynamic_tag* tag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        CastFromSource((std.ClipObjectHandle*)self, (std.ObjectSourceHandle*)other, tag);
        return self;
    }

    /// <summary>
    /// True when the clip object word is zero, the opposite of IsNullPointer on the same type.
    /// </summary>
    internal static unsafe bool IsNullPointer2(std.ClipObjectPtr* left, void* unused)
    {
        return *(int*)left == 0;
    }

    /// <summary>
    /// Same zero-then-CastFromSource construction, viewing self as a map header.
    /// </summary>
    internal static unsafe std.DequeBase* ConstructFromSource(std.DequeBase* self, std.MapBase* other, std._Dynamic_tag* tag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        CastFromSource((std.MapHeaderBase*)self, (std.ObjectSourceHandle*)other, tag);
        return self;
    }

    /// <summary>
    /// True when the song object word is zero.
    /// </summary>
    internal static unsafe bool IsNullPointer2(std.DequeBase* left, void* unused)
    {
        return *(int*)left == 0;
    }

    /// <summary>
    /// Same zero-then-CastFromSource construction, viewing self as a clip transition slot.
    /// </summary>
    internal static unsafe std.TransitionObjectPtr* ConstructFromSource(std.TransitionObjectPtr* self, std.MapBase* other, std._Dynamic_tag* tag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        CastFromSource((std.ClipTransitionSlot*)self, (std.ObjectSourceHandle*)other, tag);
        return self;
    }

    /// <summary>
    /// True when the transition object word is zero.
    /// </summary>
    internal static unsafe bool IsNullPointer2(std.TransitionObjectPtr* left, void* unused)
    {
        return *(int*)left == 0;
    }

    internal static unsafe video.TimeLineRenderer_t** PassThrough(video.TimeLineRenderer_t** arg) { return arg; }

    /// <summary>
    /// Returns the same offset-0 address as GetClipObject on this type.
    /// </summary>
    internal static unsafe video.TimeLineClipObject_t* GetClipObject2(std.ClipObjectPtr* self)
    {
        return (video.TimeLineClipObject_t*)*(int*)self;
    }

    /// <summary>
    /// Returns the same offset-0 address as GetSongObject on the deque base layout.
    /// </summary>
    internal static unsafe video.TimeLineSongObject_t* GetSongObject2(std.DequeBase* self)
    {
        return (video.TimeLineSongObject_t*)*(int*)self;
    }

    /// <summary>
    /// Clears the bridge slot without releasing it. It must already be empty or released.
    /// </summary>
    internal static unsafe std.RenderTimerBridgeSlot* ClearPointerPair(std.RenderTimerBridgeSlot* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Same offset-0 read as GetTransitionObject on this type.
    /// </summary>
    internal static unsafe video.TimeLineClipTransitionObject_t* GetTransitionObject2(std.TransitionObjectPtr* self)
    {
        return (video.TimeLineClipTransitionObject_t*)*(int*)self;
    }

    /// <summary>
    /// Clears the transition slot without releasing it, under the same precondition as the other
    /// clears.
    /// </summary>
    internal static unsafe std.ClipTransitionSlot* ClearPointerPair(std.ClipTransitionSlot* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the old block before storing the interface pointer and new rep, with the same
    /// ordering reason as the renderer overload.
    /// </summary>
    internal static unsafe void ResetPointerPairWithRep(std.RendererPointerPairB* self, graphics.RenderTimerIntf_t* pointer, std._Ref_count_base* rep)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
        *(int*)((byte*)self + 4) = (int)rep;
        *(int*)self = (int)pointer;
    }

    /// <summary>
    /// Zeroes self, then lets CopyPointerPair fill it from other through the bridge slot view. Any
    /// count increment for the shared reference is left to CopyPointerPair.
    /// </summary>
    internal static unsafe std.SharedBlockPtr* AssignCopy(std.SharedBlockPtr* self, std.SharedBlockPtr* other)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        CopyPointerPair((std.RenderTimerBridgeSlot*)self, (std.RenderTimerBridgeSlot*)other);
        return self;
    }

    /// <summary>
    /// Takes both words from right and then zeroes right, so ownership transfers with no count
    /// change. For example, right {P, R} leaves self {P, R} and right {0, 0}. Self's previous words
    /// are overwritten without a release, so self must be uninitialized or empty.
    /// </summary>
    internal static unsafe std.MovablePointerPair* MoveConstruct(std.MovablePointerPair* self, std.SharedBlockPtr* right)
    {
        *(int*)self = *(int*)right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)right + 4);
        *(int*)right = 0;
        *(int*)((byte*)right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the count block, then zeroes both words. Because the count word is now 0, a later
    /// ReleaseBlock on the same pair does nothing.
    /// </summary>
    internal static unsafe void ResetBlockPointer(std.ClipObjectHandle* self)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
    }

    /// <summary>
    /// Release-and-clear for the map header layout, in the same order as above.
    /// </summary>
    internal static unsafe void ResetBlockPointer(std.MapHeaderBase* self)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
    }

    /// <summary>
    /// Release-and-clear for the clip transition slot.
    /// </summary>
    internal static unsafe void ResetBlockPointer(std.ClipTransitionSlot* self)
    {
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
            DecrementReference(counter);
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
    }

    /// <summary>
    /// Linear ease: change * time / duration + start, worked in double. For example, time 5,
    /// duration 10, change 10 and start 2 give 7. A zero duration gives an infinite result when
    /// time is nonzero, or NaN when time is also 0.
    /// </summary>
    internal static unsafe float EaseLinear(std.FloatArrayPtrA* self, float* time, float* start, float* change, float* duration)
    {
        return (float)((double)*time * (double)*change / *duration + *start);
    }

    /// <summary>
    /// The curve data starts 4 bytes into the block. The EvaluateBlockCurve helpers use this same
    /// offset when they forward to their easing functions.
    /// </summary>
    internal static unsafe void* GetDataPointer(std.FloatArrayPtrA* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe std.AllocatorOfHandle19* PassThrough(std.AllocatorOfHandle19* self) { return self; }

    /// <summary>
    /// Reserves 8 bytes per element. A count of 0 returns null without allocating or reporting
    /// anything.
    /// </summary>
    internal static unsafe std.FloatArrayPtrA* AllocateFloatArray(std.AllocatorOfHandle19* self, uint count)
    {
        void* block = null;
        if (count != 0u)
        {
            // The limit 536870911 is the largest count whose count << 3 still fits in 32 bits
            // (536870911 * 8 = 4294967288). A count of 536870912 would wrap to 0 bytes, so it is
            // rejected. Both a too-large count and a null result from @new call
            // ReportAllocationFailure and then return null.
            if (536870911u < count || (block = @new(count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.FloatArrayPtrA*)block;
    }

    /// <summary>
    /// Quadratic ease-in: change * (time / duration)^2 + start. For example, time 5 and duration 10
    /// give t = 0.5, so the curve adds 0.25 * change to start.
    /// </summary>
    internal static unsafe float EaseInQuad(std.FloatArrayPtrB* self, float* time, float* start, float* change, float* duration)
    {
        float t = *time;
        t = (float)((double)t / (double)*duration);
        return (float)((double)*change * (double)t * t + *start);
    }

    internal static unsafe void* GetDataPointer(std.FloatArrayPtrB* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe std.AllocatorOfHandle20* PassThrough(std.AllocatorOfHandle20* self) { return self; }

    /// <summary>
    /// Same 8-bytes-per-element allocation, zero-count null result and overflow limit as the first
    /// overload.
    /// </summary>
    internal static unsafe std.FloatArrayPtrB* AllocateFloatArray(std.AllocatorOfHandle20* self, uint count)
    {
        void* block = null;
        if (count != 0u)
        {
            if (536870911u < count || (block = @new(count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.FloatArrayPtrB*)block;
    }

    /// <summary>
    /// Quadratic ease-out: start - change * t * (t - 2), with t = time / duration. At t = 0.5 this
    /// adds 0.75 * change to start, and at t = 1 it reaches start + change.
    /// </summary>
    internal static unsafe float EaseOutQuad(std.FloatArrayPtrC* self, float* time, float* start, float* change, float* duration)
    {
        float t = *time;
        t = (float)((double)t / (double)*duration);
        return (float)(*start - (double)*change * (double)t * (t - 2d));
    }

    internal static unsafe void* GetDataPointer(std.FloatArrayPtrC* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe std.AllocatorOfHandle21* PassThrough(std.AllocatorOfHandle21* self) { return self; }

    /// <summary>
    /// Same allocation rules and overflow limit as the other AllocateFloatArray overloads.
    /// </summary>
    internal static unsafe std.FloatArrayPtrC* AllocateFloatArray(std.AllocatorOfHandle21* self, uint count)
    {
        void* block = null;
        if (count != 0u)
        {
            if (536870911u < count || (block = @new(count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.FloatArrayPtrC*)block;
    }

    /// <summary>
    /// Dereferences each argument and forwards to EaseInOutQuad, with the block's data at offset 4
    /// as its first argument.
    /// </summary>
    internal static unsafe float EvaluateBlockCurveA(std.FloatArrayPtrD* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutQuad((graphics.GraphicsHandle04*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    internal static unsafe void* GetDataPointer(std.FloatArrayPtrD* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe std.AllocatorOfHandle22* PassThrough(std.AllocatorOfHandle22* self) { return self; }

    internal static unsafe std.FloatArrayPtrD* AllocateFloatArray(std.AllocatorOfHandle22* self, uint count)
    {
        void* block = null;
        if (count != 0u)
        {
            if (536870911u < count || (block = @new(count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.FloatArrayPtrD*)block;
    }

    /// <summary>
    /// Cubic ease-out shifts t down by one: t = time / duration - 1, then (t^3 + 1) * change +
    /// start. For example, time / duration = 0.5 gives t = -0.5, and t^3 + 1 = 0.875, so the result
    /// is start + 0.875 * change.
    /// </summary>
    internal static unsafe float EaseOutCubic(std.FloatArrayPtrE* self, float* time, float* start, float* change, float* duration)
    {
        float t = *time;
        t = (float)((double)t / (double)*duration) - 1f;
        double shifted = t;
        return (float)((shifted * shifted * t + 1d) * *change + *start);
    }

    internal static unsafe void* GetDataPointer(std.FloatArrayPtrE* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe std.AllocatorOfHandle23* PassThrough(std.AllocatorOfHandle23* self) { return self; }

    /// <summary>
    /// Same allocation rules and overflow limit as the other overloads.
    /// </summary>
    internal static unsafe std.FloatArrayPtrE* AllocateFloatArray(std.AllocatorOfHandle23* self, uint count)
    {
        void* block = null;
        if (count != 0u)
        {
            if (536870911u < count || (block = @new(count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.FloatArrayPtrE*)block;
    }

    /// <summary>
    /// Cubic ease-in: change * (time / duration)^3 + start. At half the duration this adds 0.125 *
    /// change.
    /// </summary>
    internal static unsafe float EaseInCubic(std.FloatArrayPtrF* self, float* time, float* start, float* change, float* duration)
    {
        float t = *time;
        t = (float)((double)t / (double)*duration);
        return (float)((double)*change * (double)t * t * t + *start);
    }

    internal static unsafe void* GetDataPointer(std.FloatArrayPtrF* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe std.AllocatorOfHandle24* PassThrough(std.AllocatorOfHandle24* self) { return self; }

    /// <summary>
    /// Same allocation rules and overflow limit as the other overloads.
    /// </summary>
    internal static unsafe std.FloatArrayPtrF* AllocateFloatArray(std.AllocatorOfHandle24* self, uint count)
    {
        void* block = null;
        if (count != 0u)
        {
            if (536870911u < count || (block = @new(count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.FloatArrayPtrF*)block;
    }

    /// <summary>
    /// Forwards the dereferenced arguments to EaseInOutCubic, with the offset-4 data as its first
    /// argument.
    /// </summary>
    internal static unsafe float EvaluateBlockCurveB(std.FloatArrayPtrG* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutCubic((graphics.GraphicsHandle07*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    internal static unsafe void* GetDataPointer(std.FloatArrayPtrG* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe std.AllocatorOfHandle25* PassThrough(std.AllocatorOfHandle25* self) { return self; }

    /// <summary>
    /// Same allocation rules and overflow limit as the other overloads.
    /// </summary>
    internal static unsafe std.FloatArrayPtrG* AllocateFloatArray(std.AllocatorOfHandle25* self, uint count)
    {
        void* block = null;
        if (count != 0u)
        {
            if (536870911u < count || (block = @new(count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.FloatArrayPtrG*)block;
    }

    /// <summary>
    /// Quartic ease-in: change * (time / duration)^4 + start. At half the duration this adds 0.0625
    /// * change.
    /// </summary>
    internal static unsafe float EaseInQuartic(std.FloatArrayPtrH* self, float* time, float* start, float* change, float* duration)
    {
        float t = *time;
        t = (float)((double)t / (double)*duration);
        return (float)((double)*change * (double)t * t * t * t + *start);
    }

    internal static unsafe void* GetDataPointer(std.FloatArrayPtrH* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe std.AllocatorOfHandle26* PassThrough(std.AllocatorOfHandle26* self) { return self; }

    /// <summary>
    /// Same allocation rules and overflow limit as the other overloads.
    /// </summary>
    internal static unsafe std.FloatArrayPtrH* AllocateFloatArray(std.AllocatorOfHandle26* self, uint count)
    {
        void* block = null;
        if (count != 0u)
        {
            if (536870911u < count || (block = @new(count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.FloatArrayPtrH*)block;
    }

    /// <summary>
    /// Unlike the other forwarders, this one passes the argument pointers through unchanged to
    /// EvaluateCurveParams, with the offset-4 data viewed as curve parameters.
    /// </summary>
    internal static unsafe float EvaluateBlockCurveC(std.FloatArrayPtrI* self, float* time, float* start, float* change, float* duration)
    {
        return EvaluateCurveParams((std.CurveParamsBhy*)((byte*)self + 4), time, start, change, duration);
    }

    internal static unsafe void* GetDataPointer(std.FloatArrayPtrI* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe std.AllocatorOfHandle27* PassThrough(std.AllocatorOfHandle27* self) { return self; }

    /// <summary>
    /// Same allocation rules and overflow limit as the other overloads.
    /// </summary>
    internal static unsafe std.FloatArrayPtrI* AllocateFloatArray(std.AllocatorOfHandle27* self, uint count)
    {
        void* block = null;
        if (count != 0u)
        {
            if (536870911u < count || (block = @new(count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.FloatArrayPtrI*)block;
    }

    /// <summary>
    /// Forwards the dereferenced arguments to EaseInOutQuart, with the offset-4 data as its first
    /// argument.
    /// </summary>
    internal static unsafe float EvaluateBlockCurveD(std.FloatArrayPtrJ* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutQuart((graphics.GraphicsHandle10*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    internal static unsafe void* GetDataPointer(std.FloatArrayPtrJ* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe std.AllocatorOfHandle28* PassThrough(std.AllocatorOfHandle28* self) { return self; }

    /// <summary>
    /// Same allocation rules and overflow limit as the other overloads.
    /// </summary>
    internal static unsafe std.FloatArrayPtrJ* AllocateFloatArray(std.AllocatorOfHandle28* self, uint count)
    {
        void* block = null;
        if (count != 0u)
        {
            if (536870911u < count || (block = @new(count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.FloatArrayPtrJ*)block;
    }

    /// <summary>
    /// Quintic ease-in: change * (time / duration)^5 + start. At half the duration this adds
    /// 0.03125 * change.
    /// </summary>
    internal static unsafe float EaseInQuintic(std.FloatArrayPtrK* self, float* time, float* start, float* change, float* duration)
    {
        float t = *time;
        t = (float)((double)t / (double)*duration);
        return (float)((double)*change * (double)t * t * t * t * t + *start);
    }

    internal static unsafe void* GetDataPointer(std.FloatArrayPtrK* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe std.AllocatorOfHandle29* PassThrough(std.AllocatorOfHandle29* self) { return self; }

    /// <summary>
    /// Same allocation rules and overflow limit as the other overloads.
    /// </summary>
    internal static unsafe std.FloatArrayPtrK* AllocateFloatArray(std.AllocatorOfHandle29* self, uint count)
    {
        void* block = null;
        if (count != 0u)
        {
            if (536870911u < count || (block = @new(count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.FloatArrayPtrK*)block;
    }

    /// <summary>
    /// Forwards the dereferenced arguments to EaseOutQuint, with the offset-4 data as its first
    /// argument.
    /// </summary>
    internal static unsafe float EvaluateBlockCurveE(std.FloatArrayPtrL* self, float* time, float* start, float* change, float* duration)
    {
        return EaseOutQuint((graphics.GraphicsHandle12*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    internal static unsafe void* GetDataPointer(std.FloatArrayPtrL* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe std.AllocatorOfHandle30* PassThrough(std.AllocatorOfHandle30* self) { return self; }

    /// <summary>
    /// Same allocation rules and overflow limit as the other overloads.
    /// </summary>
    internal static unsafe std.FloatArrayPtrL* AllocateFloatArray(std.AllocatorOfHandle30* self, uint count)
    {
        void* block = null;
        if (count != 0u)
        {
            if (536870911u < count || (block = @new(count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.FloatArrayPtrL*)block;
    }

    /// <summary>
    /// Forwards the dereferenced arguments to EaseInOutQuint, with the offset-4 data as its first
    /// argument.
    /// </summary>
    internal static unsafe float EvaluateBlockCurveF(std.FloatArrayPtrM* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInOutQuint((graphics.GraphicsHandle13*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    internal static unsafe void* GetDataPointer(std.FloatArrayPtrM* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe std.AllocatorOfHandle31* PassThrough(std.AllocatorOfHandle31* self) { return self; }

    /// <summary>
    /// Same allocation rules and overflow limit as the other overloads.
    /// </summary>
    internal static unsafe std.FloatArrayPtrM* AllocateFloatArray(std.AllocatorOfHandle31* self, uint count)
    {
        void* block = null;
        if (count != 0u)
        {
            if (536870911u < count || (block = @new(count << 3)) == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.FloatArrayPtrM*)block;
    }

    /// <summary>
    /// Sine-shaped ease: change - cos(time / duration * Pi * 0.5) * change + start. The cosine is
    /// narrowed to float before it is multiplied by change. At time 0 the cosine is 1, so the
    /// result is exactly start.
    /// </summary>
    internal static unsafe float EaseSineCurve(std.BlockPayload01* self, float* time, float* start, float* change, float* duration)
    {
        float t = *time;
        float begin = *start;
        float delta = *change;
        float length = *duration;
        double deltaWide = delta;
        return (float)(deltaWide - (float)Math.Cos((double)t / (double)length * (Pi * 0.5)) * deltaWide + begin);
    }
}
