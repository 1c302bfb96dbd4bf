internal partial class Module1 {
    /// <summary>
    /// Clears both 32-bit words of the pair, at offset 0 and offset 4, and returns the same pointer
    /// so calls can be chained. Each address in this layout sits in a 32-bit slot.
    /// </summary>
    internal static unsafe std.TrackPair* ResetPointerPair(std.TrackPair* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    /// <summary>
    /// Hands the whole assignment to ekw, viewing both segments as std.xo, and returns self so the
    /// result can be used in a chained assignment.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe gdb.TrackLineSegment_t* AssignTrackLineSegment(gdb.TrackLineSegment_t* self, gdb.TrackLineSegment_t* _Right) {
        ekw((std.xo*)self, (std.xo*)_Right);
        return self;
    }
    /// <summary>
    /// Zeroes the single 32-bit word at the start of the handle and returns the handle.
    /// </summary>
    internal static unsafe std.ResettableHandle* ResetSingleWord(std.ResettableHandle* self) {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// Reads the first word of the iterator as an address without any check, so a zero word yields
    /// null.
    /// </summary>
    internal static unsafe std.SlotEntry* ReadPointerField(std.IterCopy* self) {
        return (std.SlotEntry*)(*(int*)self);
    }
    internal static unsafe hud.GraphComponent_t* ReadGraphComponent(std.GraphPair* self) {
        return (hud.GraphComponent_t*)(*(int*)self);
    }
    internal static unsafe hud.TrackLineComponent_t* ReadTrackLineComponent(std.TrackPair* self) {
        return (hud.TrackLineComponent_t*)(*(int*)self);
    }
    /// <summary>
    /// Copies the first word of self into result and returns result. The caller's buffer gets the
    /// same address, not a new object.
    /// </summary>
    internal static unsafe std.uz* CopyPointerField(std.xo* self, std.uz* result) {
        *(int*)result = *(int*)self;
        return result;
    }
    /// <summary>
    /// Returns result unchanged and never reads self.
    /// </summary>
    internal static unsafe std.abi* ReturnSecondAllocatorRef(std.abi* self, std.abi* result) {
        return result;
    }
    internal static unsafe std.abi* ReturnFirstAllocatorRef(std.abi* self, std.TrackPointAllocator* _Right) {
        return self;
    }
    internal static unsafe std.TrackPointAllocator* ReturnFirstRefArg(std.TrackPointAllocator* self, std.TrackPointAllocator* _Al) {
        return self;
    }
    internal static unsafe std.TrackPointAllocator* ReturnSecondRefArg(std.TrackPointAllocator* self, std.TrackPointAllocator* result) {
        return result;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.TrackPointAllocator* ReturnFirstRefOp(std.TrackPointAllocator* self, std.TrackPointAllocator* _Right) {
        return self;
    }
    internal static unsafe std.DeleterRef* ReturnFirstZkArg(std.DeleterRef* self, std.DeleteTag* _Right) {
        return self;
    }
    /// <summary>
    /// Replaces the pointer and control-block pair held in self. The old control block at offset 4
    /// is read and released first, then the new control block and pointer are stored. The read must
    /// come before the write, or the old block would be lost. Nothing is called on _Rx here, so
    /// whatever reference it stands for is taken over as is.
    /// </summary>
    internal static unsafe void AssignSharedView(std.NativeBlockA* self, hud.View_t* _Px, std._Ref_count_base* _Rx) {
        uint controlBlock = (uint)(*(int*)((nint)self + 4));
        if (controlBlock != 0u) {
            // A zero word means the pair holds no control block, so nothing is released.
            DecrementReference(controlBlock);
        }
        *(int*)((nint)self + 4) = (int)_Rx;
        *(int*)self = (int)_Px;
    }
    /// <summary>
    /// Forwards every argument to enx and views the allocator as a HashAllocatorRef. The piecewise
    /// tag passes through untouched.
    /// </summary>
    internal static unsafe void ConstructPairPiecewise(std.HashNodeAllocator* self, std.ElementPointer* _Ptr, std.piecewise_construct_t* tag, std.PointerWrapper* _Val, std.KeyRef* key) {
        enx((std.HashAllocatorRef*)self, _Ptr, tag, _Val, key);
    }
    internal static unsafe std.ElementPointer* PassThroughPointer(std.ElementPointer* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Has an empty body, so calling it has no effect on _Ptr.
    /// </summary>
    internal static unsafe void NoOpPositionRelease(std.DestroyAllocator* self, geo.Position_t* _Ptr) {
    }
    internal static unsafe geo.Position_t* PassThroughPosition(geo.Position_t* _Src) {
        return _Src;
    }
    /// <summary>
    /// Builds a default iterator tag and passes it, with the range and allocator, to enq, then
    /// returns what enq returns. The tag holds no data beyond its type.
    /// </summary>
    internal static unsafe geo.Position_t* CopyPositionRange(geo.Position_t* _First, geo.Position_t* _Last, geo.Position_t* _Dest, std.DestroyAllocator* _Al) {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return enq(_First, _Last, _Dest, _Al, iteratorTag);
    }
    /// <summary>
    /// Writes the source address into the 32-bit slot at _Dest and returns _Dest.
    /// </summary>
    internal static unsafe geo.Position_t** StorePositionPointer(geo.Position_t** _Dest, geo.Position_t* _Src) {
        *(int*)_Dest = (int)_Src;
        return _Dest;
    }
    /// <summary>
    /// Forwards only _Ptr to emm and ignores the allocator.
    /// </summary>
    internal static unsafe void DestroyNodePointer(std.HashAllocatorRef* self, std.ElementPointer* _Ptr) {
        emm(_Ptr);
    }
    /// <summary>
    /// Passes enr the address 16 bytes past the start of _Rootnode. The four trailing arguments are
    /// ignored.
    /// </summary>
    internal static unsafe std.ListNode* GetTreeRootNode(std.xl* self, std.ListNode* _Rootnode, std.uq unused1, std.uo unused2, std.uq unused3, int unused4) {
        return enr((std.zc*)self, (std.IndexEntry*)((nint)_Rootnode + 16));
    }
    /// <summary>
    /// Has an empty body and leaves the slot at _Ptr untouched.
    /// </summary>
    internal static unsafe void NoOpZtPointerRelease(std.LinkAllocator* self, std.SlotEntry** _Ptr) {
    }
    /// <summary>
    /// Has an empty body and leaves the slot at _Ptr untouched.
    /// </summary>
    internal static unsafe void NoOpAaoPointerRelease(std.HashAllocatorRef* self, std.HashNode** _Ptr) {
    }
    /// <summary>
    /// Has an empty body and leaves the slot at _Ptr untouched.
    /// </summary>
    internal static unsafe void NoOpAdsPointerRelease(std.NodeAllocatorRef* self, std.ListNode** _Ptr) {
    }
    internal static unsafe gdb.TrackLinePointBlock_t* PassThroughPointBlock(gdb.TrackLinePointBlock_t* _Src) {
        return _Src;
    }
    internal static unsafe gdb.TrackLinePointBlock_t** StorePointBlockPointer(gdb.TrackLinePointBlock_t** _Dest, gdb.TrackLinePointBlock_t* _Src) {
        *(int*)_Dest = (int)_Src;
        return _Dest;
    }
    /// <summary>
    /// Releases only the control block held in the second word of the pair at _Ptr, at offset 4.
    /// Unlike the Release…ControlBlock methods below, it clears neither word, so the pair still
    /// holds the old addresses.
    /// </summary>
    internal static unsafe void ReleaseTuControlBlock(std.LinkAllocator* self, std.PairBlock* _Ptr) {
        uint controlBlock = (uint)(*(int*)((nint)_Ptr + 4));
        if (controlBlock != 0u) {
            DecrementReference(controlBlock);
        }
    }
    internal static unsafe void NoOpAfbRelease(std.NodeAllocatorRef* self, std.IndexEntry* _Ptr) {
    }
    /// <summary>
    /// Copies one address word from _Val into _Ptr. A null _Ptr skips the copy but still marks the
    /// step as done. The finally block calls the two-argument delete on the target only if the read
    /// or write threw before constructed was set.
    /// </summary>
    internal static unsafe void CopyZtPointerSafe(std.LinkAllocator* self, std.SlotEntry** _Ptr, std.SlotEntry** _Val) {
        std.SlotEntry** target = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr == null) {
                constructed = true;
            } else {
                *(int*)_Ptr = *(int*)_Val;
                constructed = true;
            }
        } finally {
            if (!constructed) {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Follows the same pattern as CopyZtPointerSafe for hash-node slots. It copies one word, skips
    /// a null target, and runs the two-argument delete in the finally only if the copy threw.
    /// </summary>
    internal static unsafe void CopyAaoPointerSafe(std.HashAllocatorRef* self, std.HashNode** _Ptr, std.HashNode** _Val) {
        std.HashNode** target = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr == null) {
                constructed = true;
            } else {
                *(int*)_Ptr = *(int*)_Val;
                constructed = true;
            }
        } finally {
            if (!constructed) {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Follows the same pattern as CopyZtPointerSafe for list-node slots. It copies one word, skips
    /// a null target, and runs the two-argument delete in the finally only if the copy threw.
    /// </summary>
    internal static unsafe void CopyAdsPointerSafe(std.NodeAllocatorRef* self, std.ListNode** _Ptr, std.ListNode** _Val) {
        std.ListNode** target = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr == null) {
                constructed = true;
            } else {
                *(int*)_Ptr = *(int*)_Val;
                constructed = true;
            }
        } finally {
            if (!constructed) {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Runs emm on self, then frees self only when bit 0 of _Flags is set. For example, flags 1 or
    /// 3 free the storage, while 0 or 2 only tear it down. The pointer is returned either way, so
    /// after a freeing call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DestroyPointerOptionally(std.ElementPointer* self, uint _Flags) {
        emm(self);
        if ((_Flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }
    /// <summary>
    /// Calls ddk on the buffer, viewed as a StringAssignment, with true and zero.
    /// </summary>
    internal static unsafe void ResetCnBuffer(std.RefPointer* self) {
        ddk((std.StringAssignment*)self, true, 0u);
    }
    /// <summary>
    /// Releases the control block at offset 4 if there is one, then zeroes both words so self ends
    /// up empty. A second call then finds zero and releases nothing.
    /// </summary>
    internal static unsafe void ReleaseSharedHandle(std.PendingList* self) {
        uint controlBlock = (uint)(*(int*)((nint)self + 4));
        if (controlBlock != 0u) {
            DecrementReference(controlBlock);
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)self             = 0;
    }
    /// <summary>
    /// Returns a fixed constant and never reads self.
    /// </summary>
    internal static unsafe uint GetStatusCodeA(std.ElementList* self) {
        return 82595524u;
    }
    /// <summary>
    /// Calls ekv on the handle, viewed as a ResettableHandle, and returns the handle.
    /// </summary>
    internal static unsafe std.ElementHandle* ConstructXfFromAaq(std.ElementHandle* self) {
        ekv((std.ResettableHandle*)self);
        return self;
    }
    internal static unsafe geo.Position_t* ReadPositionField(std.tw* self) {
        return (geo.Position_t*)(*(int*)self);
    }
    /// <summary>
    /// Uses the same release sequence as ReleaseSharedHandle: decrement the block at offset 4 when
    /// it is non-zero, then clear both words.
    /// </summary>
    internal static unsafe void ReleaseAceControlBlock(std.ComponentPair* self) {
        uint controlBlock = (uint)(*(int*)((nint)self + 4));
        if (controlBlock != 0u) {
            DecrementReference(controlBlock);
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)self             = 0;
    }
    /// <summary>
    /// Uses the same release-then-clear sequence as ReleaseSharedHandle, applied to a TextPair.
    /// </summary>
    internal static unsafe void ReleaseAcfControlBlock(std.TextPair* self) {
        uint controlBlock = (uint)(*(int*)((nint)self + 4));
        if (controlBlock != 0u) {
            DecrementReference(controlBlock);
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)self             = 0;
    }
    /// <summary>
    /// Uses the same release-then-clear sequence as ReleaseSharedHandle, applied to a GraphPair.
    /// </summary>
    internal static unsafe void ReleaseGraphControlBlock(std.GraphPair* self) {
        uint controlBlock = (uint)(*(int*)((nint)self + 4));
        if (controlBlock != 0u) {
            DecrementReference(controlBlock);
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)self             = 0;
    }
    /// <summary>
    /// Uses the same release-then-clear sequence as ReleaseSharedHandle, applied to a TrackPair.
    /// </summary>
    internal static unsafe void ReleaseTrackLineControlBlock(std.TrackPair* self) {
        uint controlBlock = (uint)(*(int*)((nint)self + 4));
        if (controlBlock != 0u) {
            DecrementReference(controlBlock);
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)self             = 0;
    }
    /// <summary>
    /// Returns a fixed upper bound. GetMaxNodeCount, GetMaxElementCount and GetElementLimit return
    /// the same constant, so changing one alone would make these limits disagree.
    /// </summary>
    internal static unsafe uint GetMaxBlockSize(std.vj* self) {
        return 268435455u;
    }
    /// <summary>
    /// Works like AssignSharedView. It releases the old control block at offset 4, then stores
    /// _Other_rep there and _Other_ptr at offset 0. No reference is added for _Other_rep.
    /// </summary>
    internal static unsafe void AssignGroupComponent(std.PendingList* self, hud.GroupComponent_t* _Other_ptr, std._Ref_count_base* _Other_rep) {
        uint controlBlock = (uint)(*(int*)((nint)self + 4));
        if (controlBlock != 0u) {
            DecrementReference(controlBlock);
        }
        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self             = (int)_Other_ptr;
    }
    /// <summary>
    /// Returns the same fixed constant as GetStatusCodeA, GetDefaultNodeSeed and GetNodeHashSeed,
    /// and never reads self.
    /// </summary>
    internal static unsafe uint GetDefaultHashSeed(std.HashNodeAllocator* self) {
        return 82595524u;
    }
    /// <summary>
    /// Follows the same release-old-then-store order as AssignGroupComponent.
    /// </summary>
    internal static unsafe void AssignImageComponent(std.ComponentPair* self, hud.ImageComponent_t* _Other_ptr, std._Ref_count_base* _Other_rep) {
        uint controlBlock = (uint)(*(int*)((nint)self + 4));
        if (controlBlock != 0u) {
            DecrementReference(controlBlock);
        }
        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self             = (int)_Other_ptr;
    }
    /// <summary>
    /// Follows the same release-old-then-store order as AssignGroupComponent.
    /// </summary>
    internal static unsafe void AssignTextComponent(std.TextPair* self, hud.TextComponent_t* _Other_ptr, std._Ref_count_base* _Other_rep) {
        uint controlBlock = (uint)(*(int*)((nint)self + 4));
        if (controlBlock != 0u) {
            DecrementReference(controlBlock);
        }
        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self             = (int)_Other_ptr;
    }
    /// <summary>
    /// Follows the same release-old-then-store order as AssignGroupComponent.
    /// </summary>
    internal static unsafe void AssignGraphComponent(std.GraphPair* self, hud.GraphComponent_t* _Other_ptr, std._Ref_count_base* _Other_rep) {
        uint controlBlock = (uint)(*(int*)((nint)self + 4));
        if (controlBlock != 0u) {
            DecrementReference(controlBlock);
        }
        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self             = (int)_Other_ptr;
    }
    /// <summary>
    /// Follows the same release-old-then-store order as AssignGroupComponent.
    /// </summary>
    internal static unsafe void AssignTrackLineComponent(std.TrackPair* self, hud.TrackLineComponent_t* _Other_ptr, std._Ref_count_base* _Other_rep) {
        uint controlBlock = (uint)(*(int*)((nint)self + 4));
        if (controlBlock != 0u) {
            DecrementReference(controlBlock);
        }
        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self             = (int)_Other_ptr;
    }
    internal static unsafe uint GetMaxNodeCount(std.SlotAllocator* self) {
        return 268435455u;
    }
    internal static unsafe uint GetDefaultNodeSeed(std.HashAllocatorRef* _Al) {
        return 82595524u;
    }
    internal static unsafe uint GetMaxElementCount(std.LinkAllocator* _Al) {
        return 268435455u;
    }
    internal static unsafe uint GetNodeHashSeed(std.HashAllocatorRef* self) {
        return 82595524u;
    }
    internal static unsafe uint GetElementLimit(std.LinkAllocator* self) {
        return 268435455u;
    }
    internal static unsafe std.PairBlock* PassThroughControlBlock(std.PairBlock* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Forwards everything unchanged to enx, the same target ConstructPairPiecewise reaches after
    /// its cast.
    /// </summary>
    internal static unsafe void ConstructNodePiecewise(std.HashAllocatorRef* _Al, std.ElementPointer* _Ptr, std.piecewise_construct_t* tag, std.PointerWrapper* _Val, std.KeyRef* key) {
        enx(_Al, _Ptr, tag, _Val, key);
    }
    /// <summary>
    /// Returns _Node and ignores both the list and the pointer argument.
    /// </summary>
    internal static unsafe std.HashNode* PassThroughAaoNode(std.ElementList* self, std.HashNode* _Node, std.ElementPointer* unusedPointer) {
        return _Node;
    }
    internal static unsafe void NoOpAbaRelease(std.SizeLimits* _Al, geo.Position_t* _Ptr) {
    }
    /// <summary>
    /// Ignores both pointers and returns a default tag. Callers get the tag's type, not any
    /// comparison of first and last.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag CompareIteratorPositions(geo.Position_t* first, geo.Position_t* last) {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iteratorTag;
    }
    /// <summary>
    /// Frees the node's storage directly, without tearing down anything inside the node first.
    /// </summary>
    internal static unsafe void DeleteTreeNode(std.zc* self, std.ListNode* _Pnode) {
        delete((void*)_Pnode);
    }
    /// <summary>
    /// Clears both words of the target pair before efn copies from _Val, so efn starts from an
    /// empty pair rather than leftover bytes. A null target skips everything. If efn throws, the
    /// finally passes the target to the two-argument delete.
    /// </summary>
    internal static unsafe void CopyControlBlockSafe(std.SlotAllocator* self, std.PairBlock* _Ptr, std.PairBlock* _Val) {
        std.PairBlock* target = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr == null) {
                constructed = true;
            } else {
                *(int*)_Ptr         = 0;
                *(int*)((nint)_Ptr + 4) = 0;
                efn((std.ComponentHandle*)_Ptr, (std.ComponentHandle*)_Val);
                constructed = true;
            }
        } finally {
            if (!constructed) {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }
    internal static unsafe std.ElementHandle* PassThroughXf(std.ElementHandle* _Arg) {
        return _Arg;
    }
    internal static unsafe bool* PassThroughBoolPointer(bool* _Arg) {
        return _Arg;
    }
    internal static unsafe std.ElementHandle* PassThroughXfAlt(std.ElementHandle* _Arg) {
        return _Arg;
    }
    internal static unsafe void NoOpAbaPositionRelease(std.SizeLimits* self, geo.Position_t* _Ptr) {
    }
    internal static unsafe std.IndexEntry* PassThroughAfb(std.IndexEntry* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Works like CopyPositionRange for point blocks, forwarding the range, the allocator and a
    /// default tag to eoq.
    /// </summary>
    internal static unsafe gdb.TrackLinePointBlock_t* CopyPointBlockRange(gdb.TrackLinePointBlock_t* _First, gdb.TrackLinePointBlock_t* _Last, gdb.TrackLinePointBlock_t* _Dest, std.abi* _Al) {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return eoq(_First, _Last, _Dest, _Al, iteratorTag);
    }
    internal static unsafe gdb.TrackLinePointBlock_t* ReadPointBlockField(std.uz* self) {
        return (gdb.TrackLinePointBlock_t*)(*(int*)self);
    }
    /// <summary>
    /// Uses the same zero-then-efn sequence and the same exception path as CopyControlBlockSafe.
    /// </summary>
    internal static unsafe void CopyTuControlBlockSafe(std.LinkAllocator* _Al, std.PairBlock* _Ptr, std.PairBlock* _Val) {
        std.PairBlock* target = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr == null) {
                constructed = true;
            } else {
                *(int*)_Ptr         = 0;
                *(int*)((nint)_Ptr + 4) = 0;
                efn((std.ComponentHandle*)_Ptr, (std.ComponentHandle*)_Val);
                constructed = true;
            }
        } finally {
            if (!constructed) {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Copies only the first word of _Right into self.
    /// </summary>
    internal static unsafe std.PointerWrapper* AssignFromRight(std.PointerWrapper* self, std.PointerWrapper* _Right) {
        *(int*)self = *(int*)_Right;
        return self;
    }
    internal static unsafe geo.Position_t* PassThroughPositionAlt(geo.Position_t* _Arg) {
        return _Arg;
    }
    internal static unsafe std._Nonscalar_ptr_iterator_tag CompareIteratorPointBlocks(gdb.TrackLinePointBlock_t* first, gdb.TrackLinePointBlock_t* last) {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        return iteratorTag;
    }
    internal static unsafe std.KeyRef* CastToKeyPointer(std.PointerWrapper* self) {
        return (std.KeyRef*)self;
    }
    /// <summary>
    /// Uses the same zero-then-efn sequence and the same exception path as CopyControlBlockSafe.
    /// </summary>
    internal static unsafe void CopyTuNodeSafe(std.LinkAllocator* self, std.PairBlock* _Ptr, std.PairBlock* _Val) {
        std.PairBlock* target = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr == null) {
                constructed = true;
            } else {
                *(int*)_Ptr         = 0;
                *(int*)((nint)_Ptr + 4) = 0;
                efn((std.ComponentHandle*)_Ptr, (std.ComponentHandle*)_Val);
                constructed = true;
            }
        } finally {
            if (!constructed) {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Zeroes both 32-bit words and returns self.
    /// </summary>
    internal static unsafe std.BufferRef* ResetPairCounters(std.BufferRef* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal static unsafe std.AllocRef* ResetPairCountersAlt(std.AllocRef* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal static unsafe std.PointerWrapper* PassThroughAfm(std.PointerWrapper* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Reads the first word of the tuple as a RefPointer address.
    /// </summary>
    internal static unsafe std.RefPointer* ReadAfmFirstPointer(std.PointerWrapper* _Tuple) {
        return (std.RefPointer*)(*(int*)_Tuple);
    }
    internal static unsafe gdb.TrackLinePointBlock_t* PassThroughPointBlockAlt(gdb.TrackLinePointBlock_t* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Compares _Count bytes and returns -1, 0 or 1 at the first difference. A zero count returns 0
    /// without reading either buffer.
    /// </summary>
    internal static unsafe int CompareBytesOrdinal(sbyte* _First1, sbyte* _First2, uint _Count) {
        int result;
        if (_Count == 0u) {
            result = 0;
        } else {
            uint remaining = _Count;
            sbyte* current = _First2;
            int comparison = 0;
            // The bytes are read as unsigned, so 0x80 ranks above 0x7F even though the parameters
            // are sbyte.
            byte left = *(byte*)_First1;
            byte right = *(byte*)_First2;
            // Only the right pointer moves forward. The left byte is found by adding this fixed
            // distance between the buffers to it, which keeps both reads at the same index.
            int offset = (int)((nint)_First1 - (nint)_First2);
            while (true) {
                if (left < right) {
                    comparison = -1;
                    break;
                }
                if (left > right) {
                    comparison = 1;
                    break;
                }
                // The loop stops after checking the last byte. For example, "ab" against "ac" with
                // count 2 finds a equal, advances, then finds b below c and gives -1.
                if (remaining == 1u) {
                    break;
                }
                remaining -= 1u;
                current   += 1;
                left       = *(byte*)unchecked((nint)offset + (nint)current);
                right      = *(byte*)current;
            }

            result = comparison;
        }

        return result;
    }
    /// <summary>
    /// Finds _Right's characters from its layout: length is the word at offset 16 and capacity the
    /// word at offset 20. With capacity 16 or more, the text sits at the address stored in the
    /// first word. Below 16, for example 15, it is stored inline at the object itself. epg then
    /// compares from start 0 over self's own length at offset 16.
    /// </summary>
    internal static unsafe int CompareStringsOrdinal(std.StringAssignment* self, std.StringAssignment* _Right) {
        uint length = (uint)(*(int*)((nint)_Right + 16));
        sbyte* chars;
        if (16u <= (uint)(*(int*)((nint)_Right + 20))) {
            chars = (sbyte*)(*(int*)_Right);
        } else {
            chars = (sbyte*)_Right;
        }

        return epg(self, 0u, (uint)(*(int*)((nint)self + 16)), chars, length);
    }
    /// <summary>
    /// Compares _N 16-bit units as unsigned values and returns -1 or 1 at the first difference. It
    /// returns 0 when all units match or _N is 0. For example, 0x0041 against 0x0042 gives -1, and
    /// the reverse gives 1.
    /// </summary>
    internal static unsafe int CompareWideChars(char* _S1, char* _S2, uint _N) {
        while (0u < _N) {
            if (*(ushort*)_S1 != *(ushort*)_S2) {
                int result = -1;
                // Equality was ruled out just above, so >= here means strictly greater, which
                // flips -1 to 1.
                if ((uint)(*(ushort*)_S1) >= (uint)(*(ushort*)_S2)) {
                    result = -result;
                }

                return result;
            }

            _S1 = (char*)((nint)_S1 + 2);
            _S2 = (char*)((nint)_S2 + 2);
            _N  = _N - 1u;
        }

        return 0;
    }
    /// <summary>
    /// Gives the same results as CompareWideChars, but keeps the answer in result and leaves the
    /// loop with break. A count of 0 returns 0 without reading.
    /// </summary>
    internal static unsafe int CompareCharsOrdinal(char* _First1, char* _First2, uint _Count) {
        int result = 0;
        if (_Count != 0u) {
            uint remaining = _Count;
            char* right = _First2;
            char* left = _First1;
            while (0u < remaining) {
                if ((uint)(*(ushort*)left) != (uint)(*(ushort*)right)) {
                    int comparison = -1;
                    if ((uint)(*(ushort*)left) >= (uint)(*(ushort*)right)) {
                        comparison = -comparison;
                    }

                    result = comparison;
                    break;
                }

                left      = (char*)((nint)left + 2);
                right     = (char*)((nint)right + 2);
                remaining = remaining - 1u;
            }
        }

        return result;
    }
    /// <summary>
    /// Always returns null and never reads self.
    /// </summary>
    internal static unsafe std._Container_base0* GetNullContainer(std._Iterator_base0* self) {
        return null;
    }
    /// <summary>
    /// Calls epk with start 0 and count uint.MaxValue, so the request covers _Right from its start
    /// with no count limit. Unlike AssignStringIfDifferent, it does not check for self-assignment.
    /// </summary>
    internal static unsafe std.StringRef* AssignStringCopy(std.StringRef* self, std.StringRef* _Right) {
        return epk(self, _Right, 0u, uint.MaxValue);
    }
    internal static unsafe std.StringRef* AssignStringFromRight(std.StringRef* self, std.StringRef* _Right) {
        return epk(self, _Right, 0u, uint.MaxValue);
    }
    /// <summary>
    /// Clears the words at offsets 16 and 20 before dav and cza run, so they act on a known empty
    /// state rather than leftover bytes. CompareStringsOrdinal reads these words as length and
    /// capacity. cza copies from _Right only after dav has run.
    /// </summary>
    internal static unsafe std.StringRef* ConstructStringCopy(std.StringRef* self, std.StringRef* _Right) {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        dav((std.StringRef*)self, false, 0u);
        cza((std.StringRef*)self, (std.StringRef*)_Right);
        return self;
    }
    internal static unsafe void NoOpIteratorRelease(std._Iterator_base12* self) {
    }
    internal static unsafe std.KeyRef* PassThroughKey(std.KeyRef* self) {
        return self;
    }
    internal static int GetIntMinValue() {
        return int.MinValue;
    }
    internal static int GetIntMaxValue() {
        return int.MaxValue;
    }
    /// <summary>
    /// Passes the same start-0, unlimited-count arguments as AssignStringCopy, but through czq.
    /// </summary>
    internal static unsafe std.StringRef* AssignStringRef(std.StringRef* self, std.StringRef* _Right) {
        return czq(self, _Right, 0u, uint.MaxValue);
    }
    /// <summary>
    /// Skips czq when both pointers hold the same address, so assigning a string to itself leaves
    /// it unchanged. Self is returned in either case.
    /// </summary>
    internal static unsafe std.StringRef* AssignStringIfDifferent(std.StringRef* self, std.StringRef* _Right) {
        if ((nint)self != (nint)_Right) {
            czq(self, _Right, 0u, uint.MaxValue);
        }

        return self;
    }
    /// <summary>
    /// Stores _Value's bit pattern unchanged. The int cast does not alter the bits, so values above
    /// int.MaxValue come back intact as uint.
    /// </summary>
    internal static unsafe void StoreUintValue(uint* _Counter, uint _Value) {
        *(int*)_Counter = (int)_Value;
    }
    /// <summary>
    /// Multiplies buj by a fixed factor and stores the product in buh. buj must already hold its
    /// new value, or buh reflects the old one.
    /// </summary>
    internal static void ComputeRandomScale() {
        buh = buj * 2.3283064365386963E-10;
    }
    /// <summary>
    /// Moves ownership. The state address is read from _Right, _Right is cleared, then self takes
    /// the address. Self's previous word is overwritten without ReleaseSmartState, so any state it
    /// held must be released beforehand.
    /// </summary>
    internal static unsafe std.vd* MoveSmartStatePointer(std.vd* self, std.vd* _Right) {
        graphics.RenderIntf_t.SmartState_t* state = (graphics.RenderIntf_t.SmartState_t*)(*(int*)_Right);
        *(int*)_Right          = 0;
        *(int*)self            = (int)state;
        return self;
    }
    /// <summary>
    /// Runs epv on the state, then frees its storage; the storage must still be valid while epv
    /// runs. A zero word means empty and is skipped. The word in self is not cleared afterwards.
    /// </summary>
    internal static unsafe void ReleaseSmartState(std.vd* self) {
        uint address = (uint)(*(int*)self);
        if (address != 0u) {
            graphics.RenderIntf_t.SmartState_t* state = (graphics.RenderIntf_t.SmartState_t*)address;
            epv(state);
            delete((void*)state);
        }
    }
    /// <summary>
    /// Returns the held address and zeroes self, so self no longer refers to the state and the
    /// caller decides when to free it.
    /// </summary>
    internal static unsafe graphics.RenderIntf_t.SmartState_t* TakeSmartStatePointer(std.vd* self) {
        graphics.RenderIntf_t.SmartState_t* result = (graphics.RenderIntf_t.SmartState_t*)(*(int*)self);
        *(int*)self            = 0;
        return result;
    }
    /// <summary>
    /// Performs the same epv-then-delete teardown as ReleaseSmartState on an explicit pointer, and
    /// skips null.
    /// </summary>
    internal static unsafe void ReleaseSmartStatePointer(std.ze* self, graphics.RenderIntf_t.SmartState_t* _Ptr) {
        if (_Ptr != null) {
            epv(_Ptr);
            delete((void*)_Ptr);
        }
    }
    /// <summary>
    /// Stores the pointer in the first word. The deleter argument arrives by value and is not
    /// stored.
    /// </summary>
    internal static unsafe std.zf* ConstructSmartStateHolder(std.zf* self, graphics.RenderIntf_t.SmartState_t* _Ptr, std.ze _Dt) {
        *(int*)self = (int)_Ptr;
        return self;
    }
    /// <summary>
    /// Returns self viewed as the deleter type, at the same address.
    /// </summary>
    internal static unsafe std.ze* CastToDeleterRef(std.zf* self) {
        return (std.ze*)self;
    }
    /// <summary>
    /// Runs epv, then frees self only when bit 0 of _Flags is set, as DestroyPointerOptionally
    /// does. Self is returned in both cases.
    /// </summary>
    internal static unsafe void* DestroySmartStateOptionally(graphics.RenderIntf_t.SmartState_t* self, uint _Flags) {
        epv(self);
        if ((_Flags & 1u) != 0u) {
            delete((void*)self);
        }

        return (void*)self;
    }
    /// <summary>
    /// Passes all three arguments straight to eqg and returns its result.
    /// </summary>
    internal static unsafe int ReportLineError(int aBig, sbyte* aFilename, ushort aLineNumber) {
        return eqg(aBig, aFilename, aLineNumber);
    }
    internal static unsafe std.ze* PassThroughDeleter(std.ze* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Reads the 32-bit word at offset 56.
    /// </summary>
    internal static unsafe int GetBundleMetadataFlags(hud.share.BundleMetadata_t* self) {
        return *(int*)((nint)self + 56);
    }
    /// <summary>
    /// Returns an address inside the metadata, not a copy. This string starts at offset 4, and the
    /// next starts at 28, 24 bytes further on.
    /// </summary>
    internal static unsafe std.StringRef* GetMetadataNameField(hud.share.Metadata_t* self) {
        return (std.StringRef*)((nint)self + 4);
    }
    internal static unsafe std.StringRef* GetMetadataDescriptionField(hud.share.Metadata_t* self) {
        return (std.StringRef*)((nint)self + 28);
    }
    /// <summary>
    /// Returns the address at offset 52, which lies between the string at 28 and the one at 60.
    /// </summary>
    internal static unsafe std.afj* GetMetadataSizeField(hud.share.Metadata_t* self) {
        return (std.afj*)((nint)self + 52);
    }
    internal static unsafe std.StringRef* GetMetadataTagField(hud.share.Metadata_t* self) {
        return (std.StringRef*)((nint)self + 60);
    }
    /// <summary>
    /// Returns the address of the field at offset 92 of the gauge metadata.
    /// </summary>
    internal static unsafe std.ahj* GetGaugeLabelField(hud.share.GaugeMetadata_t* self) {
        return (std.ahj*)((nint)self + 92);
    }
    /// <summary>
    /// Reads the byte at offset 100 and treats any non-zero value as true. The next two checks read
    /// offsets 101 and 102 the same way.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsGaugeFlagOne(hud.share.GaugeMetadata_t* self) {
        return (byte)(*(sbyte*)((nint)self + 100)) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsGaugeFlagTwo(hud.share.GaugeMetadata_t* self) {
        return (byte)(*(sbyte*)((nint)self + 101)) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsGaugeFlagThree(hud.share.GaugeMetadata_t* self) {
        return (byte)(*(sbyte*)((nint)self + 102)) != 0;
    }
    /// <summary>
    /// Copies the single address word, so result refers to the same node as self.
    /// </summary>
    internal static unsafe std.us* CopyTagHandle(std.afj* self, std.us* result) {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.ahi* CopyValueHandle(std.MapHandle* self, std.ahi* result) {
        *(int*)result = *(int*)self;
        return result;
    }
    /// <summary>
    /// Treats the first word as a node address and returns the address 8 bytes into that node. A
    /// zero word gives address 8, not null.
    /// </summary>
    internal static unsafe std.StringRef* GetTagNameField(std.us* self) {
        return (std.StringRef*)(*(int*)self + 8);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTagEqual(std.us* self, std.us* _Right) {
        return (byte)((byte)(*(int*)self != *(int*)_Right ? 1 : 0)) != 0;
    }
    /// <summary>
    /// Returns the address 16 bytes into the node whose address is the first word of self.
    /// </summary>
    internal static unsafe hud.ValueDataType_t* GetValueDataTypeField(std.ahi* self) {
        return (hud.ValueDataType_t*)(*(int*)self + 16);
    }
    /// <summary>
    /// Calls eti on the handle, viewed as a MapHeadPointer, and returns the handle.
    /// </summary>
    internal static unsafe std.ahi* ResetValueHandle(std.ahi* self) {
        eti((std.MapHeadPointer*)self);
        return self;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsValueEqual(std.ahi* self, std.ahi* _Right) {
        return (byte)((byte)(*(int*)self != *(int*)_Right ? 1 : 0)) != 0;
    }
    /// <summary>
    /// Frees the block whose address is stored in the first word of self. The word itself is left
    /// as is.
    /// </summary>
    internal static unsafe void DeleteAhlHandle(std.ahl* self) {
        delete((void*)(*(int*)self));
    }
    internal static unsafe void DeleteAhmHandle(std.ahm* self) {
        delete((void*)(*(int*)self));
    }
    internal static unsafe void DeleteAhnHandle(std.NodeHelper* self) {
        delete((void*)(*(int*)self));
    }
    /// <summary>
    /// Forwards the handle to etj.
    /// </summary>
    internal static unsafe void ReleaseTagHandle(std.afj* self) {
        etj(self);
    }
    /// <summary>
    /// Zeroes both words, then stores eup's result as the first word. Because of the zeroing, eup
    /// receives self in a cleared state.
    /// </summary>
    internal static unsafe std.ahl* ConstructAhlMap(std.ahl* self, std.BlockHolder* _Al) {
        *(int*)self       = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self       = (int)eup((std.ahp*)self, 0, 0);
        return self;
    }
    internal static unsafe void DeleteAhpHandle(std.ahp* self) {
        delete((void*)(*(int*)self));
    }
    internal static unsafe std.NodeAllocator2* PassThroughAhqFromAhp(std.ahp* self, std.NodeAllocator2* result) {
        return result;
    }
    internal static unsafe std.NodeAllocator2* PassThroughAhqSecond(std.NodeAllocator2* self, std.NodeAllocator2* result) {
        return result;
    }
    /// <summary>
    /// Returns the node address reinterpreted, so the node's first word is read as a node pointer.
    /// </summary>
    internal static unsafe std.ValueSlot** CastNodeToParentPointer(std.ValueSlot* _Pnode) {
        return (std.ValueSlot**)_Pnode;
    }
    /// <summary>
    /// Returns the address of the string stored 8 bytes into the node.
    /// </summary>
    internal static unsafe std.StringRef* GetNodeValueAddress(std.ValueSlot* _Pnode) {
        return (std.StringRef*)((nint)_Pnode + 8);
    }
    /// <summary>
    /// Reads the first word of the handle as the address of a node pointer.
    /// </summary>
    internal static unsafe std.MapNode** ReadTreeRootPointer(std.MapHandle* self) {
        return (std.MapNode**)(*(int*)self);
    }
    internal static unsafe void DeleteAhtHandle(std.MapBase* self) {
        delete((void*)(*(int*)self));
    }
    internal static unsafe std.PairAllocator* PassThroughAhuFromAht(std.MapBase* self, std.PairAllocator* result) {
        return result;
    }
    internal static unsafe std.PairAllocator* PassThroughAhuSecond(std.PairAllocator* self, std.PairAllocator* result) {
        return result;
    }
    /// <summary>
    /// Returns the address 16 bytes into the node, the same offset GetValueDataTypeField reaches
    /// through a handle.
    /// </summary>
    internal static unsafe hud.ValueDataType_t* GetNodeValueDataType(std.MapNode* _Pnode) {
        return (hud.ValueDataType_t*)((nint)_Pnode + 16);
    }
    /// <summary>
    /// Stores the node address in the first word and ignores _Plist.
    /// </summary>
    internal static unsafe std.us* ConstructTagFromNode(std.us* self, std.ValueSlot* _Pnode, std.afo* _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    /// <summary>
    /// Returns true only when both handles hold the same node address.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTagNodeEqual(std.us* self, std.us* _Right) {
        return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
    }
    internal static unsafe std.ahi* ConstructValueFromNode(std.ahi* self, std.MapNode* _Pnode, std.MapRoot* _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsValueNodeEqual(std.ahi* self, std.ahi* _Right) {
        return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
    }
    /// <summary>
    /// Uses the same zero-then-eup construction as ConstructAhlMap.
    /// </summary>
    internal static unsafe std.ahp* ConstructAhpMap(std.ahp* self, std.BlockHolder* _Al) {
        *(int*)self       = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self       = (int)eup((std.ahp*)self, 0, 0);
        return self;
    }
    /// <summary>
    /// Frees the node without tearing down the string at offset 8, unlike DestroyAhlNode.
    /// </summary>
    internal static unsafe void DeleteAhpNode(std.ahp* self, std.ValueSlot* _Pnode) {
        delete((void*)_Pnode);
    }
    internal static unsafe std.NodeAllocator2* PassThroughAhq(std.NodeAllocator2* self) {
        return self;
    }
    internal static unsafe std.NodeAllocator2* PassThroughAhqFromAhx(std.NodeAllocator2* self, std.ValueAllocator* _Right) {
        return self;
    }
    internal static unsafe std.ValueAllocator* PassThroughAhxAllocator(std.ValueAllocator* self, std.ValueAllocator* _Al) {
        return self;
    }
    internal static unsafe std.ahi* CopyTreeRootValue(std.MapHandle* self, std.ahi* result) {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.MapIterator* PassThroughAhzFromAhk(std.MapHandle* self, std.MapIterator* result) {
        return result;
    }
    /// <summary>
    /// Uses the same zero-then-fill order as ConstructAhlMap, but the first word comes from evc.
    /// The iterator argument is ignored.
    /// </summary>
    internal static unsafe std.ahm* ConstructAhmFromAht(std.ahm* self, std.MapIterator* unusedIterator, std.MapCompare* _Al) {
        *(int*)self       = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self       = (int)evc((std.MapBase*)self);
        return self;
    }
    internal static unsafe void DeleteAhtNode(std.MapBase* self, std.MapNode* _Pnode) {
        delete((void*)_Pnode);
    }
    internal static unsafe std.PairAllocator* PassThroughAhu(std.PairAllocator* self) {
        return self;
    }
    internal static unsafe std.PairAllocator* PassThroughAhuFromAia(std.PairAllocator* self, std.NodeAllocatorBase* _Right) {
        return self;
    }
    internal static unsafe std.NodeAllocatorBase* PassThroughAiaAllocator(std.NodeAllocatorBase* self, std.NodeAllocatorBase* _Al) {
        return self;
    }
    /// <summary>
    /// Returns the address of the byte at offset 13. Together with the neighbouring accessors, a
    /// node holds words at 0, 4 and 8, this byte at 13 and its value at 16.
    /// </summary>
    internal static unsafe sbyte* GetNodeFlagAddress(std.MapNode* _Pnode) {
        return (sbyte*)((nint)_Pnode + 13);
    }
    internal static unsafe std.MapNode** CastNodeToLeftPointer(std.MapNode* _Pnode) {
        return (std.MapNode**)_Pnode;
    }
    /// <summary>
    /// Returns the address of the node word at offset 4.
    /// </summary>
    internal static unsafe std.MapNode** GetNodeRightPointerField(std.MapNode* _Pnode) {
        return (std.MapNode**)((nint)_Pnode + 4);
    }
    /// <summary>
    /// Returns the address of the node word at offset 8.
    /// </summary>
    internal static unsafe std.MapNode** GetNodeParentPointerField(std.MapNode* _Pnode) {
        return (std.MapNode**)((nint)_Pnode + 8);
    }
    internal static unsafe std.ux* ConstructUxFromNode(std.ux* self, std.ValueSlot* _Pnode, std.afo* _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.MapHeadPointer* ConstructAhwFromNode(std.MapHeadPointer* self, std.MapNode* _Pnode, std.MapRoot* _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.aho* ConstructAhoFromNode(std.aho* self, std.ValueSlot* _Pnode, std.afo* _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    /// <summary>
    /// Tears down the string 8 bytes into the node with dav before freeing the node. Reversing the
    /// order would run dav on freed storage.
    /// </summary>
    internal static unsafe void DestroyAhlNode(std.ahl* self, std.ValueSlot* _Pnode) {
        dav((std.StringRef*)((nint)_Pnode + 8), true, 0u);
        delete((void*)_Pnode);
    }
    internal static unsafe std.ValueSlot* GetAhpHeadNode(std.ahp* self) {
        return eup((std.ahp*)self, 0, 0);
    }
    /// <summary>
    /// Frees _Ptr in one call, whatever _Count holds.
    /// </summary>
    internal static unsafe void DeallocateAhqNodes(std.NodeAllocator2* self, std.ValueSlot* _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }
    internal static unsafe std.ValueAllocator* PassThroughAhxSecond(std.ValueAllocator* self, std.ValueAllocator* result) {
        return result;
    }
    internal static unsafe std.ValueAllocator* PassThroughAhx(std.ValueAllocator* self) {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ValueAllocator* PassThroughAhxAssign(std.ValueAllocator* self, std.ValueAllocator* _Right) {
        return self;
    }
    /// <summary>
    /// Zeroes both words and returns self.
    /// </summary>
    internal static unsafe std.afo* ResetAfoHandle(std.afo* self) {
        *(int*)self       = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    /// <summary>
    /// Returns the address of the node word at offset 4.
    /// </summary>
    internal static unsafe std.ValueSlot** GetNodeNextPointerField(std.ValueSlot* _Pnode) {
        return (std.ValueSlot**)((nint)_Pnode + 4);
    }
    internal static unsafe std.MapIterator* PassThroughAhzFromAhm(std.ahm* self, std.MapIterator* result) {
        return result;
    }
    /// <summary>
    /// Uses the same zero-then-evc construction as ConstructAhmFromAht.
    /// </summary>
    internal static unsafe std.NodeHelper* ConstructAhnFromAht(std.NodeHelper* self, std.MapCompare* _Al) {
        *(int*)self       = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self       = (int)evc((std.MapBase*)self);
        return self;
    }
    /// <summary>
    /// Frees _Ptr in one call and ignores _Count.
    /// </summary>
    internal static unsafe void DeallocateAhuNodes(std.PairAllocator* self, std.MapNode* _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }
    internal static unsafe std.NodeAllocatorBase* PassThroughAiaSecond(std.NodeAllocatorBase* self, std.NodeAllocatorBase* result) {
        return result;
    }
    internal static unsafe std.NodeAllocatorBase* PassThroughAia(std.NodeAllocatorBase* self) {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NodeAllocatorBase* PassThroughAiaAssign(std.NodeAllocatorBase* self, std.NodeAllocatorBase* _Right) {
        return self;
    }
    /// <summary>
    /// Frees _Ptr in one call and ignores _Count.
    /// </summary>
    internal static unsafe void DeallocateAhxNodes(std.ValueAllocator* self, std.ValueSlot* _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }
}
