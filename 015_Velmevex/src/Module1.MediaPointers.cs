/*
 * Provides low-level helpers over raw memory: copying and filling arrays of pointers, handling
 * two-word records that keep an object pointer at offset 0 and a count handle at offset 4,
 * allocating fixed 16-byte-element arrays, and a family of easing curves. The record helpers share
 * one release rule: the word at offset 4 is passed to DecrementReference only when it is non-zero,
 * and the new pointer and handle are stored only after that. Move helpers copy both words and then
 * zero the source, while swap helpers exchange them. Each easing function maps a time t in 0..d to
 * a value that runs from b toward b + c.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Moves the pointer slots in _First.._Last to _Dest and returns the slot just past the last
    /// one written. Each slot counts as 4 bytes, so a range of 3 pointers gives byteCount 12, and
    /// the result is memmove's return value advanced by 12. The allocator and tag arguments are not
    /// read.
    /// </summary>
    internal static unsafe std.ClipTransitionHandle** CopyPointerRange(std.ClipTransitionHandle** _First, std.ClipTransitionHandle** _Last, std.ClipTransitionHandle** _Dest, std.uq* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)((_Last - _First) * 4);
        return (std.ClipTransitionHandle**)((byte*)memmove(_Dest, _First, byteCount) + byteCount);
    }

    /// <summary>
    /// Writes the single value *_Val into _Count slots in turn and returns the pointer just past
    /// the last slot written. With _Count 0 nothing is written and _Dest comes back unchanged.
    /// *_Val is read again on every pass.
    /// </summary>
    internal static unsafe std.ClipTransitionHandle** FillPointers(std.ClipTransitionHandle** _Dest, uint _Count, std.ClipTransitionHandle** _Val)
    {
        while (_Count > 0u)
        {
            *_Dest = *_Val;
            _Count--;
            _Dest++;
        }
        return _Dest;
    }

    /// <summary>
    /// The body is empty, so calling this releases nothing and leaves the buffer as it was.
    /// </summary>
    internal static unsafe void ReleaseBuffer(std.uz* allocator, std.ClipTransitionHandle** _Ptr)
    {
    }

    /// <summary>
    /// Only self and the address 16 bytes into _Rootnode reach lvg. The three middle arguments and
    /// the last one are ignored.
    /// </summary>
    internal static unsafe std.azm* GetHeadNode(std.axx* self, std.azm* _Rootnode, std.CallbackToken first, std.axi second, std.CallbackToken third, int unused)
    {
        return lvg((std.ayl*)self, (std.azt*)((byte*)_Rootnode + 16));
    }

    /// <summary>
    /// Reads the handle at offset 4 and passes it to DecrementReference only when it is non-zero.
    /// The block itself is not deleted here; ReleaseSharedBlock further down also deletes it when
    /// asked.
    /// </summary>
    internal static unsafe void FreeSharedHeader(std.uv* allocator, std.ClipSharedHandle* _Ptr)
    {
        uint rep = *(uint*)((byte*)_Ptr + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
    }

    internal static unsafe void FreeBlockHeader(std.ux* allocator, std.MusicSharedHandle* _Ptr)
    {
        uint rep = *(uint*)((byte*)_Ptr + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
    }

    internal static unsafe void FreeSizedBlock(std.uz* allocator, std.ClipTransitionHandle* _Ptr)
    {
        uint rep = *(uint*)((byte*)_Ptr + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
    }

    /// <summary>
    /// Identity accessor: returns its argument unchanged. The As…Ref helpers that follow work the
    /// same way for their own pointer types.
    /// </summary>
    internal static unsafe std.azm** GetNodePointerRef(std.azm** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ReleaseNodePointer(std.azn* allocator, std.azm** _Ptr)
    {
    }

    internal static unsafe void ReleaseTreeNode(std.azn* allocator, std.azt* _Ptr)
    {
    }

    /// <summary>
    /// A null _Ptr is skipped without reading value, so only a real slot receives the copied node
    /// pointer.
    /// </summary>
    internal static unsafe void AssignNodePointer(std.azn* allocator, std.azm** _Ptr, std.azm** value)
    {
        if (_Ptr != null)
        {
            *_Ptr = *value;
        }
    }

    internal static unsafe video.VideoMetadataIntf_t** AsVideoMetadataIntfRef(video.VideoMetadataIntf_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe video.AudioMetadataIntf_t** AsAudioMetadataIntfRef(video.AudioMetadataIntf_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe video.Photo_t** AsPhotoRef(video.Photo_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe video.VideoClip_t** AsVideoClipRef(video.VideoClip_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe video.PhotoClip_t** AsPhotoClipRef(video.PhotoClip_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe video.RawAudioFile_t** AsRawAudioFileRef(video.RawAudioFile_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe video.Music_t** AsMusicRef(video.Music_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe video.ClipTransition_t** AsClipTransitionRef(video.ClipTransition_t** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reinterprets the node storage as a TagSource_t. This works because ConstructTagSource writes
    /// the tag value in the node's first 4 bytes.
    /// </summary>
    internal static unsafe video.TagSource_t* AsTagSource(std.azt* _Val)
    {
        return (video.TagSource_t*)_Val;
    }

    /// <summary>
    /// Runs the same offset-4 release as FreeSharedHeader, then deletes self only when bit 0 of
    /// flags is set. So flags 0 only releases the handle, while flags 1 releases it and frees the
    /// block. The pointer is returned in both cases.
    /// </summary>
    internal static unsafe void* ReleaseSharedBlock(std.ClipSharedHandle* self, uint flags)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void* ReleaseBlock(std.MusicSharedHandle* self, uint flags)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void* ReleaseSizedBlock(std.ClipTransitionHandle* self, uint flags)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Forwards to MovePhotoPair through a cast, so std.se is handled with the same two-word layout
    /// as std.sw.
    /// </summary>
    internal static unsafe std.se* MoveAssignPhotoPair(std.se* self, std.se* _Right)
    {
        MovePhotoPair((std.sw*)self, (std.sw*)_Right);
        return self;
    }

    internal static unsafe std.ClipTransitionHandle* MoveAssignTransitionPair(std.ClipTransitionHandle* self, std.ClipTransitionHandle* _Right)
    {
        MoveTransitionPair((std.BufferStorage*)self, (std.BufferStorage*)_Right);
        return self;
    }

    /// <summary>
    /// Returns a fixed limit; self is not read. GetMaxPhotoCount, GetMaxAllocSize and
    /// GetMaxAllocCount return the same value.
    /// </summary>
    internal static unsafe uint GetMaxNodeCount(std.axx* self)
    {
        return 178956970u;
    }

    /// <summary>
    /// Zeroes both 4-byte words, the pointer at offset 0 and the handle at offset 4, leaving an
    /// empty pair. Nothing is released, so any previous handle is simply overwritten.
    /// </summary>
    internal static unsafe std.azd* ResetPair(std.azd* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// The old handle at offset 4 is released before either word is overwritten, because once the
    /// new value is stored it can no longer be reached. The incoming _Other_rep is stored as given
    /// and not counted up here. The Set…Ptr and Assign…Ptr methods below follow the same steps.
    /// </summary>
    internal static unsafe void ResetPhotoMetadataPtrs(std.ayp* self, video.PhotoMetadataIntf_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
        *(std._Ref_count_base**)((byte*)self + 4) = _Other_rep;
        *(video.PhotoMetadataIntf_t**)self = _Other_ptr;
    }

    /// <summary>
    /// Clears self's pointer and handle first, then swaps each word with _Right. The result is that
    /// self takes over _Right's contents and _Right is left holding nulls. Self's earlier contents
    /// are not passed to DecrementReference.
    /// </summary>
    internal static unsafe std.sw* MovePhotoPair(std.sw* self, std.sw* _Right)
    {
        *(video.PhotoIntf_t**)self = null;
        std._Ref_count_base** rep = (std._Ref_count_base**)((byte*)self + 4);
        *rep = null;
        if (self != _Right)
        {
            std._Ref_count_base* tempRep = *rep;
            *rep = *(std._Ref_count_base**)((byte*)_Right + 4);
            *(std._Ref_count_base**)((byte*)_Right + 4) = tempRep;
            video.PhotoIntf_t* tempPtr = *(video.PhotoIntf_t**)self;
            *(video.PhotoIntf_t**)self = *(video.PhotoIntf_t**)_Right;
            *(video.PhotoIntf_t**)_Right = tempPtr;
        }
        return self;
    }

    /// <summary>
    /// Follows the same steps as MovePhotoPair for the transition pair: self is cleared, then
    /// swapped with _Right, so _Right ends up empty.
    /// </summary>
    internal static unsafe std.BufferStorage* MoveTransitionPair(std.BufferStorage* self, std.BufferStorage* _Right)
    {
        *(video.ClipTransitionIntf_t**)self = null;
        std._Ref_count_base** rep = (std._Ref_count_base**)((byte*)self + 4);
        *rep = null;
        if (self != _Right)
        {
            std._Ref_count_base* tempRep = *rep;
            *rep = *(std._Ref_count_base**)((byte*)_Right + 4);
            *(std._Ref_count_base**)((byte*)_Right + 4) = tempRep;
            video.ClipTransitionIntf_t* tempPtr = *(video.ClipTransitionIntf_t**)self;
            *(video.ClipTransitionIntf_t**)self = *(video.ClipTransitionIntf_t**)_Right;
            *(video.ClipTransitionIntf_t**)_Right = tempPtr;
        }
        return self;
    }

    internal static unsafe uint GetMaxPhotoCount(std.ayy* self)
    {
        return 178956970u;
    }

    /// <summary>
    /// Zeroes self's two words before lvj runs, so lvj always starts from an empty pair rather than
    /// whatever was in self.
    /// </summary>
    internal static unsafe std.ayb* AssignPair(std.ayb* self, std.ayb* _Other)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        lvj((std.azd*)self, (std.azd*)_Other);
        return self;
    }

    /// <summary>
    /// Swaps the handle words and then the pointer words of two pairs. The self != _Right check
    /// makes a self-swap a no-op, and no count is touched.
    /// </summary>
    internal static unsafe void SwapPhotoPair(std.sw* self, std.sw* _Right)
    {
        if (self != _Right)
        {
            std._Ref_count_base* tempRep = *(std._Ref_count_base**)((byte*)self + 4);
            *(std._Ref_count_base**)((byte*)self + 4) = *(std._Ref_count_base**)((byte*)_Right + 4);
            *(std._Ref_count_base**)((byte*)_Right + 4) = tempRep;
            video.PhotoIntf_t* tempPtr = *(video.PhotoIntf_t**)self;
            *(video.PhotoIntf_t**)self = *(video.PhotoIntf_t**)_Right;
            *(video.PhotoIntf_t**)_Right = tempPtr;
        }
    }

    internal static unsafe void SwapTransitionPair(std.BufferStorage* self, std.BufferStorage* _Right)
    {
        if (self != _Right)
        {
            std._Ref_count_base* tempRep = *(std._Ref_count_base**)((byte*)self + 4);
            *(std._Ref_count_base**)((byte*)self + 4) = *(std._Ref_count_base**)((byte*)_Right + 4);
            *(std._Ref_count_base**)((byte*)_Right + 4) = tempRep;
            video.ClipTransitionIntf_t* tempPtr = *(video.ClipTransitionIntf_t**)self;
            *(video.ClipTransitionIntf_t**)self = *(video.ClipTransitionIntf_t**)_Right;
            *(video.ClipTransitionIntf_t**)_Right = tempPtr;
        }
    }

    internal static unsafe uint GetMaxAllocSize(std.azn* _Al)
    {
        return 178956970u;
    }

    /// <summary>
    /// Performs the same exchange as SwapPhotoPair but without the identity check. Swapping a pair
    /// with itself still leaves it unchanged.
    /// </summary>
    internal static unsafe void SwapPhotoFields(std.sw* self, std.sw* _Right)
    {
        std._Ref_count_base* tempRep = *(std._Ref_count_base**)((byte*)self + 4);
        *(std._Ref_count_base**)((byte*)self + 4) = *(std._Ref_count_base**)((byte*)_Right + 4);
        *(std._Ref_count_base**)((byte*)_Right + 4) = tempRep;
        video.PhotoIntf_t* tempPtr = *(video.PhotoIntf_t**)self;
        *(video.PhotoIntf_t**)self = *(video.PhotoIntf_t**)_Right;
        *(video.PhotoIntf_t**)_Right = tempPtr;
    }

    internal static unsafe void SwapTransitionFields(std.BufferStorage* self, std.BufferStorage* _Right)
    {
        std._Ref_count_base* tempRep = *(std._Ref_count_base**)((byte*)self + 4);
        *(std._Ref_count_base**)((byte*)self + 4) = *(std._Ref_count_base**)((byte*)_Right + 4);
        *(std._Ref_count_base**)((byte*)_Right + 4) = tempRep;
        video.ClipTransitionIntf_t* tempPtr = *(video.ClipTransitionIntf_t**)self;
        *(video.ClipTransitionIntf_t**)self = *(video.ClipTransitionIntf_t**)_Right;
        *(video.ClipTransitionIntf_t**)_Right = tempPtr;
    }

    internal static unsafe uint GetMaxAllocCount(std.azn* self)
    {
        return 178956970u;
    }

    /// <summary>
    /// Builds a tag node in place: the 4-byte tag value goes at offset 0 and one byte copied from
    /// *flag goes at offset 4. A null _Ptr is skipped and nothing is read. ConstructTagSourceFlag
    /// and ConstructTagSourceValue write the same layout.
    /// </summary>
    internal static unsafe void ConstructTagSource(std.azn* _Al, std.azt* _Ptr, video.TagSource_t* source, bool* flag)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)source;
            *((byte*)_Ptr + 4) = *(byte*)flag;
        }
    }

    /// <summary>
    /// Returns _Node as passed; self and value are not read.
    /// </summary>
    internal static unsafe std.azm* ReturnNode(std.axx* self, std.azm* _Node, std.azt* value)
    {
        return _Node;
    }

    internal static unsafe std.azl* IdentityLinkRef(std.azl* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.azl* IdentityLinkRefAlt(std.azl* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void SetResultInfoPtr(std.axy* self, video.Tag_t.ResultInfo_t* _Px, std._Ref_count_base* _Rx)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
        *(std._Ref_count_base**)((byte*)self + 4) = _Rx;
        *(video.Tag_t.ResultInfo_t**)self = _Px;
    }

    internal static unsafe void SetPhotoInfoPtr(std.axz* self, video.Tag_t.PhotoInfo_t* _Px, std._Ref_count_base* _Rx)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
        *(std._Ref_count_base**)((byte*)self + 4) = _Rx;
        *(video.Tag_t.PhotoInfo_t**)self = _Px;
    }

    internal static unsafe void SetFileMetadataPtr(std.aya* self, video.FileMetadata_t* _Px, std._Ref_count_base* _Rx)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
        *(std._Ref_count_base**)((byte*)self + 4) = _Rx;
        *(video.FileMetadata_t**)self = _Px;
    }

    /// <summary>
    /// Copies both words from _Right into self and then zeroes _Right, so the count handle ends up
    /// owned only by self. Whatever self held before is overwritten without being released.
    /// </summary>
    internal static unsafe std.axt* MoveFromPair(std.axt* self, std.ayb* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return self;
    }

    internal static unsafe std.sw* PhotoPairRef(std.sw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.BufferStorage* TransitionPairRef(std.BufferStorage* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A plain three-step exchange of two pointer slots, with no handle involved. If both arguments
    /// are the same slot, it is left as is.
    /// </summary>
    internal static unsafe void SwapPhotoPointers(video.PhotoIntf_t** _Left, video.PhotoIntf_t** _Right)
    {
        video.PhotoIntf_t* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapTransitionPointers(video.ClipTransitionIntf_t** _Left, video.ClipTransitionIntf_t** _Right)
    {
        video.ClipTransitionIntf_t* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void AssignResultInfoPtr(std.ayz* self, video.Tag_t.ResultInfo_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
        *(std._Ref_count_base**)((byte*)self + 4) = _Other_rep;
        *(video.Tag_t.ResultInfo_t**)self = _Other_ptr;
    }

    internal static unsafe void AssignPhotoInfoPtr(std.aza* self, video.Tag_t.PhotoInfo_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
        *(std._Ref_count_base**)((byte*)self + 4) = _Other_rep;
        *(video.Tag_t.PhotoInfo_t**)self = _Other_ptr;
    }

    internal static unsafe void AssignFileMetadataPtr(std.azc* self, video.FileMetadata_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
        *(std._Ref_count_base**)((byte*)self + 4) = _Other_rep;
        *(video.FileMetadata_t**)self = _Other_ptr;
    }

    /// <summary>
    /// ReturnBal and CopyBal both return self untouched; CopyBal does not read other.
    /// </summary>
    internal static unsafe std.bal* ReturnBal(std.bal* self)
    {
        return self;
    }

    internal static unsafe std.bal* CopyBal(std.bal* self, std.bal* other)
    {
        return self;
    }

    internal static unsafe void SetPhotoMetadataPtr(std.azd* self, video.PhotoMetadata_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
        *(std._Ref_count_base**)((byte*)self + 4) = _Other_rep;
        *(video.PhotoMetadata_t**)self = _Other_ptr;
    }

    internal static unsafe void ConstructTagSourceFlag(std.azn* allocator, std.azt* _Ptr, video.TagSource_t* source, bool* flag)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)source;
            *((byte*)_Ptr + 4) = *(byte*)flag;
        }
    }

    internal static unsafe void SetPhotoMetadataPtrAndRep(std.ayb* self, video.PhotoMetadata_t* _Px, std._Ref_count_base* _Rx)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
        *(std._Ref_count_base**)((byte*)self + 4) = _Rx;
        *(video.PhotoMetadata_t**)self = _Px;
    }

    internal static unsafe std.ayb* ReturnPairArg(std.ayb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ayp* MovePhotoMetadata(std.ayp* self, std.azd* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return self;
    }

    internal static unsafe video.PhotoIntf_t** PhotoIntfPointerRef(video.PhotoIntf_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe video.ClipTransitionIntf_t** TransitionIntfPointerRef(video.ClipTransitionIntf_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.azt* ConstructTagSourceValue(std.azt* self, video.TagSource_t* _Val1, bool* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *((byte*)self + 4) = *(byte*)_Val2;
        return self;
    }

    /// <summary>
    /// The element data starts 4 bytes into a bao record, after its first word.
    /// </summary>
    internal static unsafe void* GetDataPointer(std.bao* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.bap* ReturnBapRef(std.bap* self)
    {
        return self;
    }

    internal static unsafe std.bao* AllocateArray(std.bap* self, uint _Count)
    {
        if (_Count == 0u)
        {
            return null;
        }
        if (_Count <= 268435455u)
        {
            void* block = @new(_Count * 16u);
            if (block != null)
            {
                return (std.bao*)block;
            }
        }
        ReportAllocationFailure();
        return null;
    }

    internal static unsafe void FreeBaqBuffer(std.baq* self)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
    }

    internal static unsafe void FreeBarBuffer(std.bar* self)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
    }

    internal static unsafe g.i.__l3.axq* AsAxqRef(std.bar* self)
    {
        return (g.i.__l3.axq*)self;
    }

    internal static unsafe std.bap* CopyBap(std.bap* self, std.bap* other)
    {
        return self;
    }

    /// <summary>
    /// The count argument is ignored; the whole block is given to delete.
    /// </summary>
    internal static unsafe void DeallocateArray(std.bap* self, std.bao* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns true regardless of the argument; IsAlwaysTrueWith does the same with a token it does
    /// not read.
    /// </summary>
    internal static unsafe bool IsAlwaysTrue(g.i.__l3.axq* _Arg)
    {
        return true;
    }

    internal static unsafe std.bap* AssignBap(std.bap* self, std.bal* other)
    {
        return self;
    }

    internal static unsafe std.bao* ReturnBaoRef(std.bao* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Applies the same limits and failure path as AllocateArray; hint is not used.
    /// </summary>
    internal static unsafe std.bao* AllocateBaoArray(uint _Count, std.bao* hint)
    {
        if (_Count == 0u)
        {
            return null;
        }
        if (_Count <= 268435455u)
        {
            void* block = @new(_Count * 16u);
            if (block != null)
            {
                return (std.bao*)block;
            }
        }
        ReportAllocationFailure();
        return null;
    }

    /// <summary>
    /// Zeroes the pointer and handle words before lfp copies from _Val, so lfp never sees leftover
    /// data in self. CopyAssignBaq, CopyConstructBar, CopyAxq and the ConstructFromAxq methods
    /// repeat these steps.
    /// </summary>
    internal static unsafe std.baq* CopyConstructBaq(std.baq* self, std.baq* _Val)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        lfp((std.azb*)self, (std.azb*)_Val);
        return self;
    }

    internal static unsafe std.baq* BaqRef(std.baq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.baq* CopyAssignBaq(std.baq* self, std.baq* _Val)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        lfp((std.azb*)self, (std.azb*)_Val);
        return self;
    }

    internal static unsafe std.bar* CopyConstructBar(std.bar* self, std.bar* other)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        lfp((std.azb*)self, (std.azb*)other);
        return self;
    }

    internal static unsafe g.i.__l3.axq* CopyAxq(g.i.__l3.axq* self, g.i.__l3.axq* other)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        lfp((std.azb*)self, (std.azb*)other);
        return self;
    }

    internal static unsafe g.i.__l3.axq* AsAxqFromBar(std.bar* self)
    {
        return (g.i.__l3.axq*)self;
    }

    internal static unsafe bool IsAlwaysTrueWith(g.i.__l3.axq* value, std.CallbackToken token)
    {
        return true;
    }

    internal static unsafe std.baq* ConstructBaqFromAxq(std.baq* self, g.i.__l3.axq* _Val)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        lfp((std.azb*)self, (std.azb*)_Val);
        return self;
    }

    internal static unsafe std.baq* BaqValueRef(std.baq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bar* ConstructBarFromAxq(std.bar* self, g.i.__l3.axq* _Val)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        lfp((std.azb*)self, (std.azb*)_Val);
        return self;
    }

    /// <summary>
    /// Order matters here: the words at offsets 16 and 20 are zeroed first, then fam runs with
    /// false and 0, and only then does eyr take the contents of _Right.
    /// </summary>
    internal static unsafe std.cb* MoveAssignCb(std.cb* self, std.cb* _Right)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        fam(self, false, 0u);
        eyr(self, _Right);
        return self;
    }

    internal static unsafe std.NativeString* CrRef(std.NativeString* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// In every easing function, t is the elapsed time, d the duration, b the start value and c the
    /// total change; handle is never read. Example: t 5, d 10, b 10, c 20 gives 5*20/10 + 10 = 20.
    /// </summary>
    internal static unsafe float EaseLinear(graphics.GraphicsHandle01* handle, float t, float b, float c, float d)
    {
        return (float)((double)t * c / d + b);
    }

    internal static unsafe float EaseInQuad(graphics.GraphicsHandle02* handle, float t, float b, float c, float d)
    {
        // t is normalised to t/d first, so the quadratic c*t² + b runs from b at t 0 to b + c at t
        // d.
        t = (float)((double)t / d);
        return (float)((double)t * c * t + b);
    }

    internal static unsafe float EaseOutQuad(graphics.GraphicsHandle03* handle, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        // After normalising, b - t*c*(t - 2) equals b + c*t*(2 - t). At t/d 0.5 this gives b +
        // 0.75c.
        return (float)(b - (double)t * c * (t - 2d));
    }

    /// <summary>
    /// Time is scaled against half the duration, so t runs from 0 to 2. Below 1 the first half
    /// rises as c/2*t². Example: d 10, t 7.5 scales to 1.5, then becomes 0.5, and (0.5 - 2)*0.5 - 1
    /// = -1.75, giving b + 0.875c.
    /// </summary>
    internal static unsafe float EaseInOutQuad(graphics.GraphicsHandle04* handle, float t, float b, float c, float d)
    {
        t = (float)(t / (d * 0.5));
        if (t < 1f)
        {
            return (float)(c * 0.5 * t * t + b);
        }
        t -= 1f;
        return (float)(b - ((t - 2d) * t - 1d) * (c * 0.5));
    }

    internal static unsafe float EaseOutCubic(graphics.GraphicsHandle05* handle, float t, float b, float c, float d)
    {
        // Shifting the normalised t down by 1 puts it in -1..0. Then t³ + 1 runs from 0 at the
        // start to 1 at the end, so the result runs from b to b + c.
        t = (float)((double)t / d) - 1f;
        double scaled = t;
        return (float)((scaled * scaled * t + 1d) * c + b);
    }

    internal static unsafe float EaseInCubic(graphics.GraphicsHandle06* handle, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        return (float)((double)t * c * t * t + b);
    }

    internal static unsafe float EaseInOutCubic(graphics.GraphicsHandle07* handle, float t, float b, float c, float d)
    {
        t = (float)(t / (d * 0.5));
        if (t < 1f)
        {
            return (float)(c * 0.5 * t * t * t + b);
        }
        t -= 2f;
        double scaled = t;
        return (float)((scaled * scaled * t + 2d) * (c * 0.5) + b);
    }

    internal static unsafe float EaseInQuart(graphics.GraphicsHandle08* handle, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        return (float)((double)t * c * t * t * t + b);
    }

    internal static unsafe float EaseOutQuart(graphics.GraphicsHandle09* handle, float t, float b, float c, float d)
    {
        // Uses the same shift to -1..0: t⁴ - 1 runs from 0 to -1, and subtracting it times c takes
        // the value from b to b + c.
        t = (float)((double)t / d) - 1f;
        double scaled = t;
        return (float)(b - (scaled * scaled * t * t - 1d) * c);
    }

    internal static unsafe float EaseInOutQuart(graphics.GraphicsHandle10* handle, float t, float b, float c, float d)
    {
        // Both halves use half of c. The second half shifts t by 2 into -1..0, so at the end (0 -
        // 2)*(c/2) is subtracted from b and the result is b + c.
        t = (float)(t / (d * 0.5));
        if (t < 1f)
        {
            return (float)(c * 0.5 * t * t * t * t + b);
        }
        t -= 2f;
        double scaled = t;
        return (float)(b - (scaled * scaled * t * t - 2d) * (c * 0.5));
    }

    internal static unsafe float EaseInQuint(graphics.GraphicsHandle11* handle, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        return (float)((double)t * c * t * t * t * t + b);
    }

    internal static unsafe float EaseOutQuint(graphics.GraphicsHandle12* handle, float t, float b, float c, float d)
    {
        t = (float)((double)t / d) - 1f;
        double scaled = t;
        return (float)((scaled * scaled * t * t * t + 1d) * c + b);
    }

    internal static unsafe float EaseInOutQuint(graphics.GraphicsHandle13* handle, float t, float b, float c, float d)
    {
        // Uses the quintic counterpart of EaseInOutCubic. At scaled t 2 the shift gives 0, and (0
        // + 2)*c/2 + b = b + c.
        t = (float)(t / (d * 0.5));
        if (t < 1f)
        {
            return (float)(c * 0.5 * t * t * t * t * t + b);
        }
        t -= 2f;
        double scaled = t;
        return (float)((scaled * scaled * t * t * t + 2d) * (c * 0.5) + b);
    }

    internal static unsafe float EaseInSine(graphics.GraphicsHandle14* handle, float t, float b, float c, float d)
    {
        // exz is used as the factor in the angle. At t 0 the cosine is 1, so the result is c - c +
        // b = b.
        double change = c;
        return (float)(change - (float)Math.Cos((double)t / d * (exz * 0.5)) * change + b);
    }

    internal static unsafe float EaseOutSine(graphics.GraphicsHandle15* handle, float t, float b, float c, float d)
    {
        return (float)((float)Math.Sin((double)t / d * (exz * 0.5)) * (double)c + b);
    }

    internal static unsafe float EaseInOutSine(graphics.GraphicsHandle16* handle, float t, float b, float c, float d)
    {
        // At t 0 the cosine term is 0 and the result is b. The time goes into the angle as
        // t*exz/d, without the halving that EaseInSine uses.
        return (float)(b - (float)(Math.Cos(t * exz / d) - 1d) * (c * 0.5));
    }

    internal static unsafe float EaseInExpo(graphics.GraphicsHandle17* handle, float t, float b, float c, float d)
    {
        // There is no special case for the ends. At t 0 the power is 2 to the -10, so the result
        // is b + c/1024, and at t d it is exactly b + c.
        return (float)((float)Math.Pow(2d, (float)(((double)t / d - 1d) * 10d)) * (double)c + b);
    }

    internal static unsafe float EaseOutExpo(graphics.GraphicsHandle18* handle, float t, float b, float c, float d)
    {
        // At t 0 the value is exactly b, and at t d it is b + c*1023/1024.
        return (float)((float)(1d - Math.Pow(2d, (float)(t * -10d / d))) * (double)c + b);
    }

    /// <summary>
    /// The first half is the expo-in curve on c/2 and the second is the expo-out curve shifted up
    /// by c/2. At scaled t 2 the second branch gives (2 - 1/1024)*c/2 + b.
    /// </summary>
    internal static unsafe float EaseInOutExpo(graphics.GraphicsHandle19* handle, float t, float b, float c, float d)
    {
        t = (float)(t / (d * 0.5));
        if (t < 1f)
        {
            return (float)((float)Math.Pow(2d, (float)((t - 1d) * 10d)) * (c * 0.5) + b);
        }
        t -= 1f;
        return (float)((float)(2d - Math.Pow(2d, t * -10f)) * (c * 0.5) + b);
    }

    internal static unsafe float EaseInCirc(graphics.GraphicsHandle20* handle, float t, float b, float c, float d)
    {
        // Math.Sqrt of a negative number returns NaN. So if t/d leaves the range -1..1, for
        // example when t exceeds d, the result is NaN.
        t = (float)((double)t / d);
        double scaled = t;
        return (float)(b - ((float)Math.Sqrt((float)(1d - scaled * scaled)) - 1d) * c);
    }

    internal static unsafe float EaseOutCirc(graphics.GraphicsHandle21* handle, float t, float b, float c, float d)
    {
        t = (float)((double)t / d) - 1f;
        double scaled = t;
        return (float)((float)Math.Sqrt((float)(1d - scaled * scaled)) * (double)c + b);
    }

    internal static unsafe float EaseInOutCirc(graphics.GraphicsHandle22* handle, float t, float b, float c, float d)
    {
        // Each half uses a quarter circle on c/2. The second half shifts t by 2 into -1..0, so at
        // scaled t 2 the result is (1 + 1)*c/2 + b = b + c.
        t = (float)(t / (d * 0.5));
        double scaled;
        if (t < 1f)
        {
            scaled = t;
            return (float)(b - ((float)Math.Sqrt((float)(1d - scaled * scaled)) - 1d) * (c * 0.5));
        }
        t -= 2f;
        scaled = t;
        return (float)(((float)Math.Sqrt((float)(1d - scaled * scaled)) + 1d) * (c * 0.5) + b);
    }

    /// <summary>
    /// The exact ends are returned directly: t 0 gives b, and t equal to d after normalising gives
    /// b + c. The period p is 0.3d and the offset s is a quarter of it; for example, d 1 gives p
    /// 0.3 and s 0.075.
    /// </summary>
    internal static unsafe float EaseInElastic(graphics.GraphicsHandle23* handle, float t, float b, float c, float d)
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
        float p = d * 0.3f;
        float s = p * 0.25f;
        t -= 1f;
        return (float)((double)b - (float)(Math.Sin(((double)t * d - s) * (exz * 2d) / p) * (float)(Math.Pow(2d, t * 10f) * c)));
    }

    internal static unsafe float EaseOutElastic(graphics.GraphicsHandle24* handle, float t, float b, float c, float d)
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
        float p = d * 0.3f;
        float s = p * 0.25f;
        // The sine is scaled by 2 to the -10t, so the swing dies out and the value settles at b +
        // c; the final + c adds that end value.
        return (float)(Math.Sin(((double)t * d - s) * (exz * 2d) / p) * (Math.Pow(2d, t * -10f) * c) + c + b);
    }

    /// <summary>
    /// After scaling by half the duration, the end check is t == 2 rather than 1. This variant uses
    /// period d*0.45 with offset p/4, and each half's swing is halved by the 0.5 factor.
    /// </summary>
    internal static unsafe float EaseInOutElastic(graphics.GraphicsHandle25* handle, float t, float b, float c, float d)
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
        float p = (float)(d * 0.45000001788139343);
        float s = p * 0.25f;
        if (t < 1f)
        {
            t -= 1f;
            return (float)(b - Math.Sin(((double)t * d - s) * (exz * 2d) / p) * (float)(Math.Pow(2d, t * 10f) * c) * 0.5);
        }
        t -= 1f;
        return (float)(Math.Sin(((double)t * d - s) * (exz * 2d) / p) * (float)(Math.Pow(2d, t * -10f) * c) * 0.5 + c + b);
    }

    /// <summary>
    /// Picks one of four parabolas by normalised time. For example, t/d 0.2 gives 7.5625*0.04 =
    /// 0.3025, so b + 0.3025c. At t/d 1 the last branch gives 7.5625*0.045454² + 0.984375 = 1.0, so
    /// b + c.
    /// </summary>
    internal static unsafe float EaseOutBounce(graphics.GraphicsHandle26* handle, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        if (t < 0.36363637f)
        {
            return (float)(t * 7.5625 * t * c + b);
        }
        if (t < 0.72727275f)
        {
            t -= 0.54545456f;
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
    /// Shifting t to t/d - 1 gives -1 at the start, where (-2.70158 + 1.70158)*1 + 1 = 0 and the
    /// result is b. At the end t is 0, giving b + c.
    /// </summary>
    internal static unsafe float EaseOutBack(graphics.GraphicsHandle29* handle, float t, float b, float c, float d)
    {
        t = (float)((double)t / d - 1d);
        double scaled = t;
        return (float)(((t * 2.701580047607422 + 1.7015800476074219) * (scaled * scaled) + 1d) * c + b);
    }

    /// <summary>
    /// At t/d 1 the cubic factor is 2.70158 - 1.70158 = 1, so the result is b + c. At t/d 0 it is
    /// b.
    /// </summary>
    internal static unsafe float EaseInBack(graphics.GraphicsHandle30* handle, float t, float b, float c, float d)
    {
        t = (float)((double)t / d);
        return (float)((double)t * c * t * (t * 2.701580047607422 - 1.7015800476074219) + b);
    }

    /// <summary>
    /// In the first half the cubic reaches c/2 at scaled t 1. The second half shifts t by 2, so at
    /// the end (0 + 2)*c/2 + b gives b + c.
    /// </summary>
    internal static unsafe float EaseInOutBack(graphics.GraphicsHandle31* handle, float t, float b, float c, float d)
    {
        t = (float)(t / (d * 0.5));
        double scaled;
        if (t < 1f)
        {
            scaled = t;
            return (float)((t * 3.594909429550171 - 2.594909429550171) * (scaled * scaled) * (c * 0.5) + b);
        }
        t -= 2f;
        scaled = t;
        return (float)(((t * 3.594909429550171 + 2.594909429550171) * (scaled * scaled) + 2d) * (c * 0.5) + b);
    }

    /// <summary>
    /// Hands ResolveTimerHandle the address 4 bytes into the bridge object. GetRenderTimerFromPtr,
    /// by contrast, passes its pointer as is.
    /// </summary>
    internal static unsafe Velmevex.View.TimeLine.RenderTimer_t GetRenderTimer(Velmevex.View.TimeLine.RenderTimerBridge_t* _gcHandleRef)
    {
        return ResolveTimerHandle((tt*)((byte*)_gcHandleRef + 4));
    }

    /// <summary>
    /// Compares pointer identity only: two different objects with equal contents compare as
    /// unequal.
    /// </summary>
    internal static unsafe bool AreSameMusic(video.MusicIntf_t* aLhs, video.MusicIntf_t* aRhs)
    {
        return aLhs == aRhs;
    }

    internal static unsafe bool AreSameClipTransition(video.ClipTransitionIntf_t* aLhs, video.ClipTransitionIntf_t* aRhs)
    {
        return aLhs == aRhs;
    }

    /// <summary>
    /// ReleaseChunk, ReleaseSlot and ReleaseSegment have empty bodies, so they release nothing.
    /// </summary>
    internal static unsafe void ReleaseChunk(std.StringIteratorPtr* self)
    {
    }

    internal static unsafe void ReleaseSlot(std.VectorIteratorPtr* self)
    {
    }

    internal static unsafe void ReleaseSegment(std.ListIteratorPtr* self)
    {
    }

    /// <summary>
    /// Calls Mute on the object GetNotifications returns and hands _this back for chaining.
    /// UnmuteNotifications makes the matching Unmute call and should follow it.
    /// </summary>
    internal static unsafe j.StopNotifications_t* MuteNotifications(j.StopNotifications_t* _this)
    {
        GetNotifications().Mute();
        return _this;
    }

    internal static unsafe void UnmuteNotifications(j.StopNotifications_t* _this)
    {
        GetNotifications().Unmute();
    }

    internal static unsafe void FreeMemoryBlock(@base.memory.MemoryBlockPtrA* self)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
    }

    /// <summary>
    /// Writes a zero at the first character only, which makes the string read as empty; later bytes
    /// are left as they were.
    /// </summary>
    internal static unsafe @base.containers.sd* ClearString(@base.containers.sd* _Ptr)
    {
        *(sbyte*)_Ptr = 0;
        return _Ptr;
    }

    /// <summary>
    /// Returns the 4-byte count stored 16 bytes into the object.
    /// </summary>
    internal static unsafe uint GetSize(std.qe* _This)
    {
        return *(uint*)((byte*)_This + 16);
    }

    /// <summary>
    /// FreeSoBuffer, FreeSaBuffer, FreeSpBuffer and FreeBclBuffer follow the same release rule: a
    /// non-zero handle at offset 4 goes to DecrementReference, and nothing is deleted.
    /// </summary>
    internal static unsafe void FreeSoBuffer(std.ClipObjectPtr* self)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
    }

    internal static unsafe void FreeSaBuffer(std.DequeBase* self)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
    }

    internal static unsafe void FreeSpBuffer(std.MapBase* self)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
    }

    internal static unsafe void FreeBclBuffer(std.RendererPointerPair* self)
    {
        uint rep = *(uint*)((byte*)self + 4);
        if (rep != 0u)
        {
            DecrementReference(rep);
        }
    }

    /// <summary>
    /// Passes the pointer at offset 0, unlike GetRenderTimer, which adds 4 bytes first.
    /// </summary>
    internal static unsafe Velmevex.View.TimeLine.RenderTimer_t GetRenderTimerFromPtr(NativeSupport.sq* _gcHandleRef)
    {
        return ResolveTimerHandle((tt*)_gcHandleRef);
    }
}
