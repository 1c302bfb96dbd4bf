internal partial class Module1 {
    internal static unsafe void DestroyTree(
        std.MapHandle *e,
        std.MapNode *_Rootnode
    )
    {
        std.MapNode *h;

        // A node whose byte at offset 13 is nonzero is neither entered nor freed. If the starting
        // node has that byte set, nothing is freed at all.
        if (*(sbyte *)((byte *)_Rootnode + 13) == 0)
        {
            h = _Rootnode;
            do
            {
                // Recursion handles only the subtree behind the pointer at offset 8. The chain
                // behind the pointer at offset 0 is walked by the loop, so the call depth grows
                // only along offset-8 links. The handle e is passed down and never read.
                DestroyTree(
                    e,
                    *(std.MapNode **)((byte *)h + 8));

                // The next node is read before the current one is deleted, because the link lives
                // inside the memory being freed. Example: A links through offset 0 to B, and B
                // links to a node with its offset-13 byte set. Then A's offset-8 subtree, A, B's
                // offset-8 subtree and B are freed in that order, and the flagged node stops the
                // loop.
                h = *(std.MapNode **)h;

                delete(_Rootnode); _Rootnode = h;
            }
            while (*(sbyte *)((byte *)h + 13) == 0);
        }
    }

    /// <summary>
    /// The handle's first field points to a head node. This returns the address of that node's
    /// offset-8 pointer field, so a write through it changes the head node, not the handle.
    /// </summary>
    internal static unsafe std.MapNode **GetRootSlot(std.MapHandle *e) { return (std.MapNode **)((byte *)*(std.MapNode **)e + 8); }
    /// <summary>
    /// Same head node as GetRootSlot, but returns the address of the pointer field at offset 4.
    /// </summary>
    internal static unsafe std.MapNode **GetNilSlot(std.MapHandle *e) { return (std.MapNode **)((byte *)*(std.MapNode **)e + 4); }

    /// <summary>
    /// Both 32-bit words are zeroed first, then word 0 is overwritten with the pointer evc returns
    /// for e. The word at offset 4, which GetNodeCount reads, therefore starts at zero. A_0 is not
    /// read.
    /// </summary>
    internal static unsafe std.MapBase *InitMapWithCompare(
        std.MapBase *e,
        std.MapCompare *A_0
    )
    {
        *(int *)e = 0;
        *(int *)((byte *)e + 4) = 0; *(std.MapNode **)e = evc(e);
        return e;
    }

    /// <summary>
    /// The element count is ignored; the block is released by delete whatever number of slots it
    /// held.
    /// </summary>
    internal static unsafe void DeallocateSlots(
        std.NodeAllocatorBase *e,
        std.MapNode *_Ptr,
        uint __unnamed001
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns the byte at offset 12 of a node. DestroyTree tests the neighbouring byte at offset
    /// 13 instead.
    /// </summary>
    internal static unsafe sbyte *GetNodeFlagAddress2(std.MapNode *_Pnode) { return (sbyte *)((byte *)_Pnode + 12); }

    internal static unsafe std.MapNode *GetRootNode(std.MapHeadPointer *e) { return *(std.MapNode **)e; }

    /// <summary>
    /// Returns storage for _Count elements of 32 bytes each. A zero count returns null without
    /// allocating, so null alone does not mean failure. Above the limit, or when AllocateMemory
    /// returns null, EnterRuntimeScope is called and null is returned.
    /// </summary>
    internal static unsafe std.ValueSlot *AllocateValueSlots(
        std.NodeAllocator2 *e,
        uint _Count
    )
    {
        void *v = default(void *);
        if (_Count != 0)
        {
            // The limit is tested before multiplying so that the byte size cannot wrap. 134217727
            // × 32 = 4294967264 fits in 32 bits, while 134217728 × 32 is exactly 2^32 and would
            // wrap to 0.
            if (134217727U < _Count)
            {
                EnterRuntimeScope();
                return default(std.ValueSlot *);
            }

            v = AllocateMemory(_Count * 32U);
            if (v == default(void *))
            {
                EnterRuntimeScope();
                return default(std.ValueSlot *);
            }
        }

        return (std.ValueSlot *)v;
    }

    /// <summary>
    /// Zeroes the first two 32-bit words and returns the same pointer so the call can be chained.
    /// </summary>
    internal static unsafe std.MapRoot *ResetContainer(std.MapRoot *e) {
        *(int *)e = 0;
        *(int *)((byte *)e + 4) = 0;
        return e;
    }

    /// <summary>
    /// Same size rule, limit and failure path as AllocateValueSlots; the allocator argument is not
    /// read.
    /// </summary>
    internal static unsafe std.ValueSlot *AllocateSlotsOf32(
        std.ValueAllocator *e,
        uint _Count
    )
    {
        void *v = default(void *);
        if (_Count != 0)
        {
            if (134217727U < _Count)
            {
                EnterRuntimeScope();
                return default(std.ValueSlot *);
            }

            v = AllocateMemory(_Count * 32U);
            if (v == default(void *))
            {
                EnterRuntimeScope();
                return default(std.ValueSlot *);
            }
        }

        return (std.ValueSlot *)v;
    }

    /// <summary>
    /// Allocates _Count nodes of 20 bytes each. 214748364 × 20 = 4294967280 still fits, while
    /// 214748365 × 20 = 4294967300 would wrap to 4, so larger counts fail before the multiply. A
    /// zero count yields null without calling AllocateMemory.
    /// </summary>
    internal static unsafe std.MapNode *AllocateNodes(
        std.PairAllocator *e,
        uint _Count
    )
    {
        void *v = default(void *);
        if (_Count != 0)
        {
            if (214748364U < _Count)
            {
                EnterRuntimeScope();
                return default(std.MapNode *);
            }

            v = AllocateMemory(_Count * 20U);
            if (v == default(void *))
            {
                EnterRuntimeScope();
                return default(std.MapNode *);
            }
        }

        return (std.MapNode *)v;
    }

    /// <summary>
    /// Same steps as AllocateNodes; only the allocator parameter type differs, and it is not read.
    /// </summary>
    internal static unsafe std.MapNode *AllocateNodesAlt(
        std.NodeAllocatorBase *e,
        uint _Count
    )
    {
        void *v = default(void *);
        if (_Count != 0)
        {
            if (214748364U < _Count)
            {
                EnterRuntimeScope();
                return default(std.MapNode *);
            }

            v = AllocateMemory(_Count * 20U);
            if (v == default(void *))
            {
                EnterRuntimeScope();
                return default(std.MapNode *);
            }
        }

        return (std.MapNode *)v;
    }

    /// <summary>
    /// Returns its first argument unchanged; A_0 is ignored.
    /// </summary>
    internal static unsafe std.BlockHolder *PassThroughTd(
        std.BlockHolder *e,
        std.ValueAllocator *A_0
    ) { return e; }

    internal static unsafe std.MapCompare *PassThroughRef(
        std.MapCompare *e,
        std.NodeAllocatorBase *A_0
    ) { return e; }

    internal static unsafe std.ValueSlot **GetSlotAddress(std.ValueSlot **_Val) { return _Val; }

    /// <summary>
    /// Does nothing: a slot that holds a raw pointer has no teardown.
    /// </summary>
    internal static unsafe void NoOpSlotRelease(
        std.NodeAllocator2 *e,
        std.ValueSlot **_Ptr
    )
    {
    }

    internal static unsafe std.MapNode **GetNodeSlotAddress(std.MapNode **_Val) { return _Val; }

    internal static unsafe void NoOpNodeRelease(
        std.PairAllocator *e,
        std.MapNode **_Ptr
    )
    {
    }

    /// <summary>
    /// Forwards to dav with true and 0; e is not read. DestroyValueBuffer and DestroyValueHolder
    /// make the same call.
    /// </summary>
    internal static unsafe void DestroyValueAt(
        std.NodeAllocator2 *e,
        std.StringRef *_Ptr
    )
    {
        dav(_Ptr, true, 0);
    }

    internal static unsafe hud.ValueDataType_t *GetHandleAddress(hud.ValueDataType_t *_Val) { return _Val; }

    internal static unsafe void NoOpHandleRelease(
        std.PairAllocator *e,
        hud.ValueDataType_t *_Ptr
    )
    {
    }

    /// <summary>
    /// Copies the pointer held at h into the slot at _Ptr when _Ptr is non-null; a null _Ptr stores
    /// nothing.
    /// </summary>
    internal static unsafe void ConstructSlotCopy(
        std.NodeAllocator2 *e,
        std.ValueSlot **_Ptr,
        std.ValueSlot **h
    )
    {
        std.ValueSlot **p;
        p = _Ptr;
        bool s = false;
        try
        {
            if (_Ptr != default(std.ValueSlot **))
            {
                *(std.ValueSlot **)_Ptr = *h;
            }

            // s is set only after the store succeeds, so the finally block reaches delete only if
            // the store throws. On normal completion nothing is freed.
            s = true;
        }
        finally
        {
            if (!s)
            {
                delete(p, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same copy-then-guard pattern as ConstructSlotCopy, applied to node pointers.
    /// </summary>
    internal static unsafe void ConstructNodeCopy(
        std.PairAllocator *e,
        std.MapNode **_Ptr,
        std.MapNode **h
    )
    {
        std.MapNode **p;
        p = _Ptr;
        bool s = false;
        try
        {
            if (_Ptr != default(std.MapNode **))
            {
                *(std.MapNode **)_Ptr = *h;
            }

            s = true;
        }
        finally
        {
            if (!s)
            {
                delete(p, _Ptr);
            }
        }
    }

    /// <summary>
    /// Free-standing form of AllocateValueSlots, with the same 32-byte elements and 134217727
    /// limit. The pointer argument is not read.
    /// </summary>
    internal static unsafe std.ValueSlot *AllocateValueArray(
        uint _Count,
        std.ValueSlot *__unnamed001
    )
    {
        void *v = default(void *);
        if (_Count != 0)
        {
            if (134217727U < _Count)
            {
                EnterRuntimeScope();
                return default(std.ValueSlot *);
            }

            v = AllocateMemory(_Count * 32U);
            if (v == default(void *))
            {
                EnterRuntimeScope();
                return default(std.ValueSlot *);
            }
        }

        return (std.ValueSlot *)v;
    }

    /// <summary>
    /// Free-standing form of AllocateNodes, with 20-byte elements and the 214748364 limit. The
    /// pointer argument is not read.
    /// </summary>
    internal static unsafe std.MapNode *AllocateNodeArray(
        uint _Count,
        std.MapNode *__unnamed001
    )
    {
        void *v = default(void *);
        if (_Count != 0)
        {
            if (214748364U < _Count)
            {
                EnterRuntimeScope();
                return default(std.MapNode *);
            }

            v = AllocateMemory(_Count * 20U);
            if (v == default(void *))
            {
                EnterRuntimeScope();
                return default(std.MapNode *);
            }
        }

        return (std.MapNode *)v;
    }

    /// <summary>
    /// Reads the 32-bit count at offset 4, the word InitMapWithCompare leaves at zero.
    /// </summary>
    internal static unsafe uint GetNodeCount(std.MapHandle *e) { return *(uint *)((byte *)e + 4); }
    /// <summary>
    /// Copies the first pointer-sized field of e into h and returns h.
    /// </summary>
    internal static unsafe std.ux *CopyNodeValue(
        std.us *e,
        std.ux *h
    ) { *(std.MapCompare **)h = *(std.MapCompare **)e; return h; }

    internal static unsafe std.bidirectional_iterator_tag *PassThroughIterTag(
        std.bidirectional_iterator_tag *e,
        std.us *A_0
    ) { return e; }

    internal static unsafe void NoOpSlotDestroy(
        std.ValueAllocator *_Al,
        std.ValueSlot **_Ptr
    )
    { }

    internal static unsafe void NoOpNodeDestroy(
        std.NodeAllocatorBase *_Al,
        std.MapNode **_Ptr
    )
    { }

    internal static unsafe void DestroyValueBuffer(
        std.ValueAllocator *_Al,
        std.StringRef *_Ptr
    )
    {
        dav(_Ptr, true, 0);
    }

    internal static unsafe void NoOpHandleDestroy(
        std.NodeAllocatorBase *_Al,
        hud.ValueDataType_t *_Ptr
    )
    { }

    internal static unsafe std.ValueSlot **GetSlotArg(std.ValueSlot **_Arg) { return _Arg; }

    /// <summary>
    /// Allocator-taking twin of ConstructSlotCopy. _Al is not read, and the null check and cleanup
    /// rule are the same.
    /// </summary>
    internal static unsafe void ConstructSlotCopyAlloc(
        std.ValueAllocator *_Al,
        std.ValueSlot **_Ptr,
        std.ValueSlot **e
    )
    {
        std.ValueSlot **h;
        h = _Ptr;
        bool p = false;
        try
        {
            if (_Ptr != default(std.ValueSlot **))
            {
                *(std.ValueSlot **)_Ptr = *e;
            }

            p = true;
        }
        finally
        {
            if (!p)
            {
                delete(h, _Ptr);
            }
        }
    }

    internal static unsafe std.MapNode **GetNodeArg(std.MapNode **_Arg) { return _Arg; }

    /// <summary>
    /// Allocator-taking twin of ConstructNodeCopy, with the same null check and throw-only cleanup.
    /// </summary>
    internal static unsafe void ConstructNodeCopyAlloc(
        std.NodeAllocatorBase *_Al,
        std.MapNode **_Ptr,
        std.MapNode **e
    )
    {
        std.MapNode **h;
        h = _Ptr;
        bool p = false;
        try
        {
            if (_Ptr != default(std.MapNode **))
            {
                *(std.MapNode **)_Ptr = *e;
            }

            p = true;
        }
        finally
        {
            if (!p)
            {
                delete(h, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the pointer held in the iterator's first field.
    /// </summary>
    internal static unsafe std.ValueSlot *GetIteratorNode(std.ux *e) { return *(std.ValueSlot **)e; }

    /// <summary>
    /// Views the handle as a NodeHelper and passes the value at offset 16 of _Rootnode to exg,
    /// returning its result. The four trailing parameters are not read, so only the node's contents
    /// affect the outcome.
    /// </summary>
    internal static unsafe std.MapNode *CreateHandleFromNode(
        std.MapHandle *e,
        std.MapNode *_Rootnode,
        std.uq __unnamed001,
        std.uo __unnamed002,
        std.uo __unnamed003,
        int __unnamed004
    )
    {
        std.NodeHelper *p = (std.NodeHelper *)e;
        std.MapNode *result;
        result = exg(p, (hud.ValueDataType_t *)((byte *)_Rootnode + 16));
        return result;
    }

    /// <summary>
    /// Does nothing, so a slot "constructed" this way keeps whatever bytes it already held. The
    /// other NoOp*Construct methods behave the same.
    /// </summary>
    internal static unsafe void NoOpSlotConstruct(
        std.ValueAllocator *e,
        std.ValueSlot **_Ptr
    )
    {
    }

    internal static unsafe void NoOpNodeConstruct(
        std.NodeAllocatorBase *e,
        std.MapNode **_Ptr
    )
    {
    }

    internal static unsafe void DestroyValueHolder(
        std.ValueAllocator *e,
        std.StringRef *_Ptr
    )
    {
        dav(_Ptr, true, 0);
    }

    internal static unsafe void NoOpHandleConstruct(
        std.NodeAllocatorBase *e,
        hud.ValueDataType_t *_Ptr
    )
    {
    }

    /// <summary>
    /// Same copy-then-guard pattern as ConstructSlotCopy; e is not read.
    /// </summary>
    internal static unsafe void ConstructSlotAssign(
        std.ValueAllocator *e,
        std.ValueSlot **_Ptr,
        std.ValueSlot **h
    )
    {
        std.ValueSlot **p;
        p = _Ptr;
        bool s = false;
        try
        {
            if (_Ptr != default(std.ValueSlot **))
            {
                *(std.ValueSlot **)_Ptr = *h;
            }

            s = true;
        }
        finally
        {
            if (!s)
            {
                delete(p, _Ptr);
            }
        }
    }

    /// <summary>
    /// Node-pointer version of ConstructSlotAssign, with an identical null check and cleanup.
    /// </summary>
    internal static unsafe void ConstructNodeAssign(
        std.NodeAllocatorBase *e,
        std.MapNode **_Ptr,
        std.MapNode **h
    )
    {
        std.MapNode **p;
        p = _Ptr;
        bool s = false;
        try
        {
            if (_Ptr != default(std.MapNode **))
            {
                *(std.MapNode **)_Ptr = *h;
            }

            s = true;
        }
        finally
        {
            if (!s)
            {
                delete(p, _Ptr);
            }
        }
    }

    /// <summary>
    /// Runs dav on e, then frees e only when bit 0 of A_0 is set: A_0 of 1 or 3 frees, 0 or 2 does
    /// not. e is returned in both cases, so after a freeing call the result must not be
    /// dereferenced.
    /// </summary>
    internal static unsafe void* ReleaseValueBuffer(
        std.StringRef *e,
        uint A_0
    )
    {
        dav(e, true, 0);
        if ((A_0 & 1U) != default(uint))
        {
            delete(e);
        }

        return e;
    }

    /// <summary>
    /// These four return the same limit that the 32-byte allocators check. A count within it passes
    /// their size test.
    /// </summary>
    internal static unsafe uint GetMaxAllocSize(std.afj *e) { return 134217727U; }

    internal static unsafe uint GetMaxAllocSizeMap(std.NodeAllocator2 *e) { return 134217727U; }

    internal static unsafe uint GetMaxAllocSizeAlloc(std.ValueAllocator *_Al) { return 134217727U; }

    internal static unsafe uint GetMaxAllocSizeEx(std.ValueAllocator *e) { return 134217727U; }

    internal static unsafe std.StringRef *PassThroughValueBuffer(std.StringRef *_Arg) { return _Arg; }

    /// <summary>
    /// Frees the node memory without touching the value stored at offset 16; e is not read.
    /// </summary>
    internal static unsafe void DeallocateNodeFrom(
        std.NodeHelper *e,
        std.MapNode *_Pnode
    )
    {
        delete(_Pnode);
    }

    /// <summary>
    /// The NodeAllocator2 is cast to ValueAllocator only to match InitValueSlot's signature.
    /// InitValueSlot never reads its allocator, so the cast does not affect the result.
    /// </summary>
    internal static unsafe void CopyValueSlot(
        std.NodeAllocator2 *e,
        std.StringRef *_Ptr,
        std.StringRef *h
    )
    {
        InitValueSlot((std.ValueAllocator *)e, _Ptr, h);
    }

    internal static unsafe hud.ValueDataType_t *PassThroughHandle(hud.ValueDataType_t *_Arg) { return _Arg; }

    /// <summary>
    /// Copies the whole hud.ValueDataType_t struct by value from h into _Ptr when _Ptr is non-null.
    /// delete is reached only if that copy throws.
    /// </summary>
    internal static unsafe void ConstructHandleCopy(
        std.PairAllocator *e,
        hud.ValueDataType_t *_Ptr,
        hud.ValueDataType_t *h
    )
    {
        hud.ValueDataType_t *p;
        p = _Ptr;
        bool s = false;
        try
        {
            if (_Ptr != default(hud.ValueDataType_t *))
            {
                *(hud.ValueDataType_t *)_Ptr = *h;
            }

            s = true;
        }
        finally
        {
            if (!s)
            {
                delete(p, _Ptr);
            }
        }
    }

    internal static unsafe void AssignValueSlot(
        std.ValueAllocator *_Al,
        std.StringRef *_Ptr,
        std.StringRef *e
    )
    {
        InitValueSlot(_Al, _Ptr, e);
    }

    /// <summary>
    /// Allocator-taking twin of ConstructHandleCopy; _Al is not read.
    /// </summary>
    internal static unsafe void ConstructHandleAlloc(
        std.NodeAllocatorBase *_Al,
        hud.ValueDataType_t *_Ptr,
        hud.ValueDataType_t *e
    )
    {
        hud.ValueDataType_t *h;
        h = _Ptr;
        bool p = false;
        try
        {
            if (_Ptr != default(hud.ValueDataType_t *))
            {
                *(hud.ValueDataType_t *)_Ptr = *e;
            }

            p = true;
        }
        finally
        {
            if (!p)
            {
                delete(h, _Ptr);
            }
        }
    }

    /// <summary>
    /// Prepares the object at _Ptr and fills it from h. A null _Ptr skips every step, and if any
    /// step throws, the finally block hands _Ptr to delete.
    /// </summary>
    internal static unsafe void InitValueSlot(
        std.ValueAllocator *e,
        std.StringRef *_Ptr,
        std.StringRef *h
    )
    {
        std.StringRef *p;
        p = _Ptr;
        bool s = false;
        try
        {
            // The pointer at offset 16 and the word at offset 20 are cleared before dav runs, so
            // neither dav nor czq sees leftover bytes there. czq then receives h with 0 and
            // uint.MaxValue as its last two arguments.
            if (_Ptr != default(std.StringRef *))
            {
                *(std.MapNode **)((byte *)_Ptr + 16) = default(std.MapNode *);
                *(uint *)((byte *)_Ptr + 20) = default(uint);
                dav(_Ptr, false, 0);
                czq(
                    _Ptr,
                    h,
                    0,
                    uint.MaxValue);
            }

            s = true;
        }
        finally
        {
            if (!s)
            {
                delete(p, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same by-value struct copy and throw-only cleanup as ConstructHandleCopy.
    /// </summary>
    internal static unsafe void ConstructHandleAssign(
        std.NodeAllocatorBase *e,
        hud.ValueDataType_t *_Ptr,
        hud.ValueDataType_t *h
    )
    {
        hud.ValueDataType_t *p;
        p = _Ptr;
        bool s = false;
        try
        {
            if (_Ptr != default(hud.ValueDataType_t *))
            {
                *(hud.ValueDataType_t *)_Ptr = *h;
            }

            s = true;
        }
        finally
        {
            if (!s)
            {
                delete(p, _Ptr);
            }
        }
    }

    internal static unsafe std.StringRef *PassThroughBuffer(std.StringRef *_Val) { return _Val; }

    /// <summary>
    /// Reinterprets the pointer in place; the flag methods below read and write its first byte.
    /// </summary>
    internal static unsafe @base.containers.ContainerFlag *CastToContainer(hud.ValueData_t *e) { return (@base.containers.ContainerFlag *)e; }

    /// <summary>
    /// X is the signed 32-bit word at offset 0, and GetPositionY reads the word at offset 4.
    /// </summary>
    internal static unsafe int GetPositionX(@base.location.Position_t *e) { return *(int *)e; }
    internal static unsafe int GetPositionY(@base.location.Position_t *e) { return *(int *)((byte *)e + 4); }

    internal static unsafe @base.containers.ContainerFlag *ClearContainerFlag(@base.containers.ContainerFlag *e)
    {
        *(sbyte *)e = 0;
        return e;
    }

    /// <summary>
    /// Clears byte 0 only when it is nonzero. The end state equals ClearContainerFlag's; only the
    /// write is skipped when the byte is already zero.
    /// </summary>
    internal static unsafe void ResetContainerFlag(@base.containers.ContainerFlag *e)
    {
        if (*(byte *)e != default(byte))
        {
            *(sbyte *)e = 0;
        }
    }

    /// <summary>
    /// Returns true when byte 0 is nonzero, so after ClearContainerFlag or ResetContainerFlag it
    /// returns false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsContainerEmpty(@base.containers.ContainerFlag *e) { return (*(byte *)e != default(byte)); }

    /// <summary>
    /// Zeroes both words. A buffer left in this state makes ReleaseSharedBuffer skip
    /// DecrementReference.
    /// </summary>
    internal static unsafe std.wg *InitSharedBuffer(std.wg *e) {
        *(int *)e = 0;
        *(int *)((byte *)e + 4) = 0;
        return e;
    }

    /// <summary>
    /// Passes the 32-bit word at offset 4 to DecrementReference only when it is nonzero. The word
    /// is not cleared afterwards, so a second call passes the same value again.
    /// </summary>
    internal static unsafe void ReleaseSharedBuffer(std.wg *e)
    {
        uint value = *(uint *)((byte *)e + 4);

        if (value != default(uint))
        {
            DecrementReference(value);
        }
    }

    internal static unsafe std.BaseRef *CastToVi(@base.memory.DataRecord *e) { return (std.BaseRef *)e; }

    /// <summary>
    /// True when the 32-bit count at offset 4 is zero; GetTreeSize reads that same word.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTreeEmpty(std.TreeBase *e) { return (*(uint *)((byte *)e + 4) == default(uint)); }

    /// <summary>
    /// Clears byte 0, the byte that IsContainerSet tests and ConstructDoubleValue sets to 1.
    /// </summary>
    internal static unsafe @base.containers.TreeFlagHolder *ClearTreeFlag(@base.containers.TreeFlagHolder *e)
    {
        *(sbyte *)e = 0;
        return e;
    }

    /// <summary>
    /// Applies ReleaseSharedBuffer's rule to the word at offset 4, then deletes e when bit 0 of A_0
    /// is set. The reference step comes first because it reads memory that the delete releases.
    /// </summary>
    internal static unsafe void *ReleaseTreeBuffer(
        std.BaseRef *e,
        uint A_0
    )
    {
        uint value = *(uint *)((byte *)e + 4);

        if (value != default(uint))
        {
            DecrementReference(value);
        }

        if ((A_0 & 1U) != default(uint))
        {
            delete(e);
        }

        return e;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsContainerSet(@base.containers.TreeFlagHolder *e) { return (*(byte *)e != default(byte)); }

    /// <summary>
    /// Same nonzero check and DecrementReference call as ReleaseSharedBuffer.
    /// </summary>
    internal static unsafe void ReleaseZhBuffer(std.SharedValue *e)
    {
        uint value = *(uint *)((byte *)e + 4);

        if (value != default(uint))
        {
            DecrementReference(value);
        }
    }

    /// <summary>
    /// Orders keys by the signed 32-bit integer at the start of each value; e is not read. Example:
    /// (-3, 2) gives true and (2, -3) gives false, and equal keys give false both ways, which keeps
    /// the ordering strict.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareHandleLess(
        std.MapIterator *e,
        hud.ValueDataType_t *_Left,
        hud.ValueDataType_t *_Right
    )
    {
        return (*(int *)_Left < *(int *)_Right);
    }

    internal static unsafe std.RefCountBlock *GetTreeRoot(std.BaseRef *e) { return *(std.RefCountBlock **)e; }

    /// <summary>
    /// Copies the tree's first field, its head-node pointer, into h and returns h.
    /// </summary>
    internal static unsafe std.AllocationHolder *CopyTreeHandle(
        std.TreeBase *e,
        std.AllocationHolder *h
    ) { *(std.TreeNode ***)h = *(std.TreeNode ***)e; return h; }

    internal static unsafe uint GetTreeSize(std.TreeBase *e) { return *(uint *)((byte *)e + 4); }

    /// <summary>
    /// Stores the node pointer that eyt returns for _Keyval into h. Whatever eyt yields is passed
    /// through unchanged.
    /// </summary>
    internal static unsafe std.AllocationHolder *InsertTreeKey(
        std.TreeBase *e,
        std.AllocationHolder *h,
        hud.ValueDataType_t *_Keyval
    )
    {
        *(std.TreeNode **)h = eyt(e, _Keyval);
        return h;
    }

    /// <summary>
    /// Each tree node's value starts 16 bytes in, after the pointer fields at offsets 0, 4 and 8
    /// and the byte flags at 12 and 13; e is not read.
    /// </summary>
    internal static unsafe hud.ValueDataType_t *GetTreeValueAddress(
        std.TreeBase *e,
        std.TreeNode *_Pnode
    ) { return (hud.ValueDataType_t *)((byte *)_Pnode + 16); }

    internal static unsafe std.MapIterator *PassThroughComparer(
        std.TreeKeyComparer *e,
        std.MapIterator *h
    ) { return h; }

    /// <summary>
    /// e must hold a non-null node pointer, because the value address is computed from it directly.
    /// </summary>
    internal static unsafe std.TreeValue *GetTreeHeadValue(std.AllocationHolder *e) { return (std.TreeValue *)((byte *)*(std.TreeNode **)e + 16); }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareTreeHandles(
        std.TreeIteratorBase *e,
        std.TreeIteratorBase *_Right
    )
    {
        // Two iterators are equal when they hold the same node pointer; the values inside the
        // nodes are not compared.
        return (*(std.TreeNode ***)e == *(std.TreeNode ***)_Right);
    }

    internal static unsafe std.TreeNode *GetTreeNodeFromIter(std.AllocationBase *e) { return *(std.TreeNode **)e; }

    internal static unsafe hud.ValueDataType_t *CastToHandle(
        std.TreeBase *e,
        std.TreeValue *_Val
    ) { return (hud.ValueDataType_t *)_Val; }

    internal static unsafe std.TreeValue *GetTreeValueSlot(std.TreeNode *_Pnode) { return (std.TreeValue *)((byte *)_Pnode + 16); }

    /// <summary>
    /// Stores _Pnode as the iterator's only field and ignores _Plist. MakeTreeIteratorFrom and
    /// MakeTreeHeaderFrom do the same for their types.
    /// </summary>
    internal static unsafe std.AllocationHolder *MakeTreeIterator(
        std.AllocationHolder *e,
        std.TreeNode *_Pnode,
        std.TreeNodeList *_Plist
    ) { *(std.TreeNode **)e = _Pnode; return e; }

    internal static unsafe std.TreeValue *GetTreeEndValue(std.AllocationHolder *e) { return (std.TreeValue *)((byte *)*(std.TreeNode **)e + 16); }

    internal static unsafe std.TreeValue *PassThroughTreeValue(std.TreeValue *_Val) { return _Val; }

    /// <summary>
    /// The tree's first field points to its head node. Adding 1 steps one pointer-sized field,
    /// returning the address of the head's offset-4 field.
    /// </summary>
    internal static unsafe std.TreeNode **GetTreeHeadSlot(std.TreeBase *e) { return *(std.TreeNode ***)e + 1; }

    /// <summary>
    /// Offset 13 is the byte DestroyTree tests to decide where a walk stops.
    /// </summary>
    internal static unsafe sbyte *GetTreeFlagAddress(std.TreeNode *_Pnode) { return (sbyte *)((byte *)_Pnode + 13); }

    internal static unsafe std.TreeNode **CastToNodeSlot(std.TreeNode *_Pnode) { return (std.TreeNode **)_Pnode; }

    /// <summary>
    /// Address of the pointer at offset 8, the link that DestroyTree recurses into.
    /// </summary>
    internal static unsafe std.TreeNode **GetNodeRightSlot(std.TreeNode *_Pnode) { return (std.TreeNode **)((byte *)_Pnode + 8); }

    internal static unsafe std.TreeIteratorBase *MakeTreeIteratorFrom(
        std.TreeIteratorBase *e,
        std.TreeNode *_Pnode,
        std.TreeNodeList *_Plist
    ) { *(std.TreeNode **)e = _Pnode; return e; }

    internal static unsafe std.TreeValue *GetIteratorValue(std.TreeIteratorBase *e) { return (std.TreeValue *)((byte *)*(std.TreeNode **)e + 16); }

    /// <summary>
    /// Address of the pointer at offset 4, a link that DestroyTree never follows.
    /// </summary>
    internal static unsafe std.TreeNode **GetNodeLeftSlot(std.TreeNode *_Pnode) { return (std.TreeNode **)((byte *)_Pnode + 4); }

    internal static unsafe std.AllocationBase *MakeTreeHeaderFrom(
        std.AllocationBase *e,
        std.TreeNode *_Pnode,
        std.TreeNodeList *_Plist
    ) { *(std.TreeNode **)e = _Pnode; return e; }

    /// <summary>
    /// Stores *h as a double at offset 8, then sets byte 0 to 1, so IsContainerSet reports true
    /// only once the value is in place. If the copy throws, the finally block hands the field to
    /// delete and the flag write is skipped, leaving byte 0 unchanged.
    /// </summary>
    internal static unsafe void ConstructDoubleValue(
        @base.containers.TreeFlagHolder *e,
        double *h
    )
    {
        double *p;
        p = (double *)((byte *)e + 8);
        bool s = false;
        try
        {
            if (p != default(double *))
            {
                *(double *)p = *h;
            }

            s = true;
        }
        finally
        {
            if (!s)
            {
                delete(p, (double *)((byte *)e + 8));
            }
        }

        *(sbyte *)e = 1;
    }

    internal static unsafe hud.ValueDataType_t *PassThroughValueHandle(hud.ValueDataType_t *_Arg) { return _Arg; }

    /// <summary>
    /// Stores the pointer h itself, not a copy of the value, so the tuple stays usable only while
    /// *h lives.
    /// </summary>
    internal static unsafe std.PairTuple *SetHandleFromValue(
        std.PairTuple *e,
        hud.ValueDataType_t *h
    ) { *(hud.ValueDataType_t **)e = h; return e; }

    /// <summary>
    /// ezs builds a node from the piecewise arguments, viewing the tree as ais. ezt then receives
    /// the tree, h, _Where, that node's value at offset 16 and the node itself. h is returned as
    /// given.
    /// </summary>
    internal static unsafe std.AllocationHolder *EmplaceTreeNode(
        std.TreeBase *e,
        std.AllocationHolder *h,
        std.TreeIteratorBase _Where,
        std.piecewise_construct_t *p,
        std.PairTuple *s,
        std.KeyRef *t
    )
    {
        std.TreeNode *x = ezs(
            (std.ais *)e,
            p,
            s,
            t);

        ezt(e, h, _Where, (std.TreeValue *)((byte *)x + 16), x);
        return h;
    }

    internal static unsafe hud.ValueDataType_t *CastToHandleFromValue(std.TreeValue *_Val) { return (hud.ValueDataType_t *)_Val; }

    internal static unsafe std.TreeValue *PassThroughTreeSlot(std.TreeValue *_Val) { return _Val; }

    internal static unsafe std.BaseRef *InitBaseRef(std.BaseRef *e) {
        *(int *)e = 0;
        *(int *)((byte *)e + 4) = 0;
        return e;
    }

    internal static unsafe double *PassThroughDoublePtr(double *_Arg) { return _Arg; }

    internal static unsafe hud.ValueDataType_t *PassThroughHandleArg(hud.ValueDataType_t *_Arg) { return _Arg; }

    /// <summary>
    /// Like SetHandleFromValue: keeps only the pointer, not a copy.
    /// </summary>
    internal static unsafe std.PairTuple *SetHandleFromThis(
        std.PairTuple *e,
        hud.ValueDataType_t *_This_arg
    ) { *(hud.ValueDataType_t **)e = _This_arg; return e; }

    internal static unsafe std.PairTuple *PassThroughTupleArg(std.PairTuple *_Arg) { return _Arg; }

    /// <summary>
    /// Runs fbw on the field 8 bytes into the node's value, then frees the node. The order matters
    /// because the value lives inside the node, so freeing first would leave fbw reading released
    /// memory.
    /// </summary>
    internal static unsafe void DestroyTreeNodeValue(
        std.TreeBase *e,
        std.TreeNode *_Newnode
    )
    {
        std.TreeValue *i = (std.TreeValue *)((byte *)_Newnode + 16);

        fbw((hud.ValueData_t *)((byte *)i + 8));
        delete(_Newnode);
    }

    /// <summary>
    /// Address of the head node's offset-8 field, one pointer further on than GetTreeHeadSlot.
    /// </summary>
    internal static unsafe std.TreeNode **GetTreeRootSlot(std.TreeBase *e) { return *(std.TreeNode ***)e + 2; }

    /// <summary>
    /// Frees the node memory only; unlike DestroyTreeNodeValue, it runs no cleanup on the stored
    /// value.
    /// </summary>
    internal static unsafe void DestroyTreeNodeOnly(
        std.ais *e,
        std.TreeNode *_Pnode
    )
    {
        delete(_Pnode);
    }

    internal static unsafe std.TreeAllocator *PassThroughIterator(
        std.TreeIteratorAllocator *e,
        std.TreeAllocator *h
    )
    {
        return h;
    }

    internal static unsafe sbyte *GetTreeValueFlag(std.TreeNode *_Pnode) { return (sbyte *)((byte *)_Pnode + 12); }

    /// <summary>
    /// Zeroes only the first 32-bit word, the iterator's node field.
    /// </summary>
    internal static unsafe std.TreeIteratorBase *InitTreeHeader(std.TreeIteratorBase *e) {
        *(int *)e = 0;
        return e;
    }

    /// <summary>
    /// Forwards to fah, viewing the iterator as an AllocationBase. DestroyTreeHeader does the same
    /// with fai.
    /// </summary>
    internal static unsafe std.TreeIteratorBase *FreeTreeHeader(std.TreeIteratorBase *e)
    {
        fah((std.AllocationBase *)e);
        return e;
    }

    internal static unsafe std.TreeIteratorBase *DestroyTreeHeader(std.TreeIteratorBase *e)
    {
        fai((std.AllocationBase *)e);
        return e;
    }

    /// <summary>
    /// Returns the head-node pointer itself, typed as the address of its offset-0 field.
    /// </summary>
    internal static unsafe std.TreeNode **GetTreeRootSlotFrom(std.TreeBase *e) { return *(std.TreeNode ***)e; }

    internal static unsafe std.TreeAllocator *PassThroughTreeAlloc(std.TreeAllocator *e) { return e; }

    /// <summary>
    /// Allocates _Count tree nodes of 96 bytes each. 44739242 × 96 = 4294967232 fits in 32 bits,
    /// while 44739243 × 96 = 4294967328 would wrap to 32, so larger counts fail before the
    /// multiply. Zero returns null without allocating; a failure calls EnterRuntimeScope and
    /// returns null.
    /// </summary>
    internal static unsafe std.TreeNode *AllocateTreeNodes(
        std.TreeAllocator *e,
        uint _Count
    )
    {
        void *v = default(void *);
        if (_Count != 0)
        {
            if (44739242U < _Count)
            {
                EnterRuntimeScope();
                return default(std.TreeNode *);
            }

            v = AllocateMemory(_Count * 96U);
            if (v == default(void *))
            {
                EnterRuntimeScope();
                return default(std.TreeNode *);
            }
        }

        return (std.TreeNode *)v;
    }

    /// <summary>
    /// _Count is ignored; the whole block goes to delete.
    /// </summary>
    internal static unsafe void DeallocateTreeNodes(
        std.TreeAllocator *e,
        std.TreeNode *_Ptr,
        uint _Count
    )
    {
        delete(_Ptr);
    }

    internal static unsafe std.AllocationBase *InitTreeHeaderSelf(std.AllocationBase *e) {
        *(int *)e = 0;
        return e;
    }

    internal static unsafe std.NodeAllocatorTree *PassThroughNodeAlloc(std.NodeAllocatorTree *e) { return e; }

    /// <summary>
    /// The count argument is ignored, as in DeallocateTreeNodes.
    /// </summary>
    internal static unsafe void DeallocateNodeBlock(
        std.NodeAllocatorTree *e,
        std.TreeNode *_Ptr,
        uint __unnamed001
    )
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Same 96-byte size, 44739242 limit and null-returning paths as AllocateTreeNodes.
    /// </summary>
    internal static unsafe std.TreeNode *AllocateNodeBlock(
        std.NodeAllocatorTree *e,
        uint _Count
    )
    {
        void *v = default(void *);
        if (_Count != 0)
        {
            if (44739242U < _Count)
            {
                EnterRuntimeScope();
                return default(std.TreeNode *);
            }

            v = AllocateMemory(_Count * 96U);
            if (v == default(void *))
            {
                EnterRuntimeScope();
                return default(std.TreeNode *);
            }
        }

        return (std.TreeNode *)v;
    }

    internal static unsafe std.TreeAllocatorWrapper *ConstructTreeWrapper(
        std.TreeAllocatorWrapper *e,
        hud.ValueDataType_t *_Arg
    ) { *(hud.ValueDataType_t **)e = _Arg; return e; }

    /// <summary>
    /// Forwards to fbn, casting the allocator to NodeAllocatorTree. ConstructTreeValueAlt makes the
    /// same call with that type directly.
    /// </summary>
    internal static unsafe void ConstructTreeValue(
        std.TreeAllocator *e,
        std.TreeValue *_Ptr,
        std.piecewise_construct_t *h,
        std.PairTuple *p,
        std.KeyRef *s
    )
    {
        fbn((std.NodeAllocatorTree *)e, _Ptr, h, p, s);
    }

    internal static unsafe std.TreeValue *PassThroughMapValue(std.TreeValue *_Arg) { return _Arg; }

    /// <summary>
    /// Runs fbw on the field 8 bytes into the value without freeing any storage; the node memory is
    /// released separately.
    /// </summary>
    internal static unsafe void DestroyTreeValue(
        std.TreeAllocator *e,
        std.TreeValue *_Ptr
    )
    {
        fbw((hud.ValueData_t *)((byte *)_Ptr + 8));
    }

    internal static unsafe std.TreeNode **PassThroughSlotPtr(std.TreeNode **_Val) { return _Val; }

    /// <summary>
    /// Same copy-then-guard pattern as ConstructSlotCopy, applied to tree-node pointers.
    /// </summary>
    internal static unsafe void ConstructSlotPtrCopy(
        std.TreeAllocator *e,
        std.TreeNode **_Ptr,
        std.TreeNode **h
    )
    {
        std.TreeNode **p;
        p = _Ptr;
        bool s = false;
        try
        {
            if (_Ptr != default(std.TreeNode **))
            {
                *(std.TreeNode **)_Ptr = *h;
            }

            s = true;
        }
        finally
        {
            if (!s)
            {
                delete(p, _Ptr);
            }
        }
    }

    internal static unsafe void NoOpTreeSlotDestroy(
        std.TreeAllocator *e,
        std.TreeNode **_Ptr
    )
    {
    }

    /// <summary>
    /// Free-standing form of AllocateTreeNodes with the same limit; the pointer argument is not
    /// read.
    /// </summary>
    internal static unsafe std.TreeNode *AllocateNodeArrayAlt(
        uint _Count,
        std.TreeNode *__unnamed001
    )
    {
        void *v = default(void *);
        if (_Count != 0)
        {
            if (44739242U < _Count)
            {
                EnterRuntimeScope();
                return default(std.TreeNode *);
            }

            v = AllocateMemory(_Count * 96U);
            if (v == default(void *))
            {
                EnterRuntimeScope();
                return default(std.TreeNode *);
            }
        }

        return (std.TreeNode *)v;
    }

    /// <summary>
    /// Same 44739242 ceiling the 96-byte allocators check, so a count at or below the value
    /// reported here passes their limit.
    /// </summary>
    internal static unsafe uint GetTreeMaxSize(std.TreeBase *e) { return 44739242U; }

    /// <summary>
    /// Despite the name, the work done is the fai call on the same memory viewed as an
    /// AllocationBase.
    /// </summary>
    internal static unsafe std.AllocationHolder *CastToTreeHeader(std.AllocationHolder *e)
    {
        fai((std.AllocationBase *)e);
        return e;
    }

    internal static unsafe uint GetTreeMaxSizeB(std.TreeAllocator *e) { return 44739242U; }

    internal static unsafe uint GetTreeMaxSizeC(std.NodeAllocatorTree *_Al) { return 44739242U; }

    internal static unsafe uint GetTreeMaxSizeD(std.NodeAllocatorTree *e) { return 44739242U; }

    internal static unsafe void ConstructTreeValueAlt(
        std.NodeAllocatorTree *_Al,
        std.TreeValue *_Ptr,
        std.piecewise_construct_t *e,
        std.PairTuple *h,
        std.KeyRef *p
    )
    {
        fbn(_Al, _Ptr, e, h, p);
    }

    /// <summary>
    /// Returns _Node unchanged; the value argument is not read.
    /// </summary>
    internal static unsafe std.TreeNode *GetTreeNodeFromKey(
        std.TreeBase *e,
        std.TreeNode *_Node,
        std.TreeValue *__unnamed001
    )
    {
        return _Node;
    }

    internal static unsafe void DestroyTreeValueAlt(
        std.NodeAllocatorTree *_Al,
        std.TreeValue *_Ptr
    )
    {
        fbw((hud.ValueData_t *)((byte *)_Ptr + 8));
    }

    internal static unsafe std.TreeNode **PassThroughSlotArg(std.TreeNode **_Arg) { return _Arg; }

    /// <summary>
    /// Allocator-taking twin of ConstructSlotPtrCopy; _Al is not read.
    /// </summary>
    internal static unsafe void ConstructSlotPtrAlloc(
        std.NodeAllocatorTree *_Al,
        std.TreeNode **_Ptr,
        std.TreeNode **e
    )
    {
        std.TreeNode **h;

        h = _Ptr;
        bool p = false;
        try
        {
            if (_Ptr != default(std.TreeNode **))
            {
                *(std.TreeNode **)_Ptr = *e;
            }

            p = true;
        }
        finally
        {
            if (!p)
            {
                delete(h, _Ptr);
            }
        }
    }

    internal static unsafe void NoOpSlotPtrDestroy(
        std.NodeAllocatorTree *_Al,
        std.TreeNode **_Ptr
    )
    {
    }

    internal static unsafe std.AllocationHolder *PassThroughTreeIterator(std.AllocationHolder *_Arg) { return _Arg; }

    internal static unsafe std.AllocationHolder *PassThroughIteratorArg(std.AllocationHolder *_Arg) { return _Arg; }

    /// <summary>
    /// Same fbw call at offset 8 as DestroyTreeValue; no memory is freed.
    /// </summary>
    internal static unsafe void DestroyPairValue(
        std.NodeAllocatorTree *e,
        std.TreeValue *_Ptr
    )
    {
        fbw((hud.ValueData_t *)((byte *)_Ptr + 8));
    }

    /// <summary>
    /// Same store-when-non-null and throw-only cleanup as ConstructSlotPtrCopy.
    /// </summary>
    internal static unsafe void ConstructSlotPtrAssign(
        std.NodeAllocatorTree *e,
        std.TreeNode **_Ptr,
        std.TreeNode **h
    )
    {
        std.TreeNode **p;
        p = _Ptr;
        bool s = false;
        try
        {
            if (_Ptr != default(std.TreeNode **))
            {
                *(std.TreeNode **)_Ptr = *h;
            }

            s = true;
        }
        finally
        {
            if (!s)
            {
                delete(p, _Ptr);
            }
        }
    }

    internal static unsafe void NoOpSlotPtrConstruct(
        std.NodeAllocatorTree *e,
        std.TreeNode **_Ptr
    )
    {
    }

    /// <summary>
    /// Runs fbw at offset 8, then deletes e when bit 0 of A_0 is set. e is returned either way, so
    /// after an odd A_0 it must not be used.
    /// </summary>
    internal static unsafe void *ReleaseTreeValueBuffer(
        std.TreeValue *e,
        uint A_0
    )
    {
        fbw((hud.ValueData_t *)((byte *)e + 8));
        if ((A_0 & 1U) != default(uint))
        {
            delete(e);
        }

        return e;
    }

    internal static unsafe void ResetPairValue(std.TreeValue *e)
    {
        fbw((hud.ValueData_t *)((byte *)e + 8));
    }

    /// <summary>
    /// Copies the single pointer the tuple holds, so both tuples then refer to the same value.
    /// </summary>
    internal static unsafe std.PairTuple *CopyPairTuple(
        std.PairTuple *e,
        std.PairTuple *_Right
    ) { *(hud.ValueDataType_t **)e = *(hud.ValueDataType_t **)_Right; return e; }

    /// <summary>
    /// The tuple holds a pointer to the key. The whole key struct is copied into the start of the
    /// pair, then exr sets up the part 8 bytes in. tag and _Val2 are not read, so nothing from
    /// _Val2 reaches the second half.
    /// </summary>
    internal static unsafe std.TreeValue *ConstructPairValue(
        std.TreeValue *e,
        std.piecewise_construct_t tag,
        std.PairTuple *_Val1,
        std.KeyRef *_Val2
    )
    {
        hud.ValueDataType_t *f = *(hud.ValueDataType_t **)_Val1;

        *(hud.ValueDataType_t *)e = *f;
        exr((hud.ValueData_t *)((byte *)e + 8));
        return e;
    }

    internal static unsafe std.KeyRef *CastToPairKey(std.PairTuple *e) { return (std.KeyRef *)e; }

    internal static unsafe hud.ValueDataType_t *PassThroughValueArg(hud.ValueDataType_t *_Arg) { return _Arg; }

    /// <summary>
    /// Same two steps as ConstructPairValue; _Val2 and the trailing parameters are not read.
    /// </summary>
    internal static unsafe std.TreeValue *ConstructPairValueAlt(
        std.TreeValue *e,
        std.PairTuple *_Val1,
        std.KeyRef *_Val2,
        std.vc __unnamed002,
        std.vb __unnamed003
    )
    {
        hud.ValueDataType_t *f = *(hud.ValueDataType_t **)_Val1;

        *(hud.ValueDataType_t *)e = *f;
        exr((hud.ValueData_t *)((byte *)e + 8));
        return e;
    }

    internal static unsafe std.PairTuple *PassThroughPairArg(std.PairTuple *_Arg) { return _Arg; }

    internal static unsafe hud.ValueDataType_t *GetPairValueHandle(std.PairTuple *_Tuple) { return *(hud.ValueDataType_t **)_Tuple; }

    /// <summary>
    /// The StringRef sits 88 bytes into the metadata object; its address is returned without
    /// reading it.
    /// </summary>
    internal static unsafe std.StringRef *GetTemplateMetadataPointer(hud.share.TemplateMetadata_t *e) { return (std.StringRef *)((byte *)e + 88); }

    /// <summary>
    /// Calls fcw on the wrapper in every case, then deletes it when bit 0 of A_0 is set. The
    /// pointer is returned either way.
    /// </summary>
    internal static unsafe void *ReleaseSharingWrapper(
        Overlays.NativeSharingManagerWrapper_t *e,
        uint A_0
    )
    {
        fcw(e);
        if ((A_0 & 1U) != default(uint))
        {
            delete(e);
        }

        return e;
    }

    /// <summary>
    /// Same rule as ReleaseSharedBuffer: the word at offset 4 goes to DecrementReference only when
    /// nonzero and is left in place.
    /// </summary>
    internal static unsafe void ReleaseAjdBuffer(@base.memory.ajd *e)
    {
        uint value = *(uint *)((byte *)e + 4);

        if (value != default(uint))
        {
            DecrementReference(value);
        }
    }

    /// <summary>
    /// Identical offset-4 check and DecrementReference call, here for the aje layout.
    /// </summary>
    internal static unsafe void ReleaseAjeBuffer(@base.memory.aje *e)
    {
        uint value = *(uint *)((byte *)e + 4);

        if (value != default(uint))
        {
            DecrementReference(value);
        }
    }


    /// <summary>
    /// Reads the first 32-bit word as a GCHandle value, frees that handle, then zeroes the word.
    /// Converting a zero IntPtr to a GCHandle throws InvalidOperationException, so a second call on
    /// the same field throws before reaching Free. If Free itself throws, the word is not cleared.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(ajf *e)
        {
            // Only 32 bits are read, so the stored handle value must fit in an int.
            var p = new System.IntPtr(*((int*)e));

            System.Runtime.InteropServices.GCHandle h = (System.Runtime.InteropServices.GCHandle)p;
            h.Free();
            *((int*)e) = 0;
        }

    /// <summary>
    /// Same nonzero check at offset 4 as the other Release*Buffer methods.
    /// </summary>
    internal static unsafe void ReleaseAjgBuffer(std.ajg *e)
    {
        uint value = *(uint *)((byte *)e + 4);

        if (value != default(uint))
        {
            DecrementReference(value);
        }
    }

    internal static unsafe void ReleaseAjhBuffer(std.ajh *e)
    {
        uint value = *(uint *)((byte *)e + 4);

        if (value != default(uint))
        {
            DecrementReference(value);
        }
    }

    /// <summary>
    /// Offset-4 word to DecrementReference when nonzero; the word itself is untouched.
    /// </summary>
    internal static unsafe void ReleaseAjiBuffer(std.aji *e)
    {
        uint value = *(uint *)((byte *)e + 4);

        if (value != default(uint))
        {
            DecrementReference(value);
        }
    }

    internal static unsafe void ReleaseAjjBuffer(std.ajj *e)
    {
        uint value = *(uint *)((byte *)e + 4);

        if (value != default(uint))
        {
            DecrementReference(value);
        }
    }

    /// <summary>
    /// Same pattern as ReleaseAjjBuffer, for the ajk layout.
    /// </summary>
    internal static unsafe void ReleaseAjkBuffer(std.ajk *e)
    {
        uint value = *(uint *)((byte *)e + 4);

        if (value != default(uint))
        {
            DecrementReference(value);
        }
    }

    internal static unsafe void ReleaseAjlBuffer(std.ajl *e)
    {
        uint value = *(uint *)((byte *)e + 4);

        if (value != default(uint))
        {
            DecrementReference(value);
        }
    }

    /// <summary>
    /// Same pattern once more; a zeroed word at offset 4 makes this a no-op.
    /// </summary>
    internal static unsafe void ReleaseAjzBuffer(@base.memory.ajz *e)
    {
        uint value = *(uint *)((byte *)e + 4);

        if (value != default(uint))
        {
            DecrementReference(value);
        }
    }

    /// <summary>
    /// Passes the wrapper, viewed as the ajf type that FreeGcHandle also takes, to ffl and returns
    /// its OverlayData_t result.
    /// </summary>
    internal static unsafe Overlays.OverlayData_t GetSharingReporter(Overlays.NativeSharingManagerWrapper_t *e) { return ffl((ajf *)e); }

    /// <summary>
    /// Each Create*Capture stores the wrapper pointer as the capture's first field, where the
    /// matching Report*Transfer reads it back. A capture must therefore be created before it
    /// reports, and the wrapper must outlive it.
    /// </summary>
    internal static unsafe Overlays.m.__l3.aka *CreateAkaCapture(
        Overlays.m.__l3.aka *e,
        Overlays.NativeSharingManagerWrapper_t *_This
    ) { *(Overlays.NativeSharingManagerWrapper_t **)e = _This; return e; }

    internal static unsafe Overlays.k.__l3.akb *CreateAkbCapture(
        Overlays.k.__l3.akb *e,
        Overlays.NativeSharingManagerWrapper_t *_This
    ) { *(Overlays.NativeSharingManagerWrapper_t **)e = _This; return e; }

    internal static unsafe Overlays.l.__l3.akc *CreateAkcCapture(
        Overlays.l.__l3.akc *e,
        Overlays.NativeSharingManagerWrapper_t *_This
    ) { *(Overlays.NativeSharingManagerWrapper_t **)e = _This; return e; }

    internal static unsafe Overlays.j.__l3.akd *CreateAkdCapture(
        Overlays.j.__l3.akd *e,
        Overlays.NativeSharingManagerWrapper_t *_This
    ) { *(Overlays.NativeSharingManagerWrapper_t **)e = _This; return e; }

    /// <summary>
    /// Reads the stored wrapper pointer, passes it to ffm and calls ReportTransferComplete on the
    /// result. aSuccess crosses as a one-byte boolean.
    /// </summary>
    internal static unsafe void ReportAkdTransfer(
        Overlays.j.__l3.akd *e,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool aSuccess
    )
    {
        ffm(*(Overlays.NativeSharingManagerWrapper_t **)e).ReportTransferComplete(aSuccess);
    }

    internal static unsafe Overlays.i.__l3.akf *CreateAkfCapture(
        Overlays.i.__l3.akf *e,
        Overlays.NativeSharingManagerWrapper_t *_This
    ) { *(Overlays.NativeSharingManagerWrapper_t **)e = _This; return e; }

    /// <summary>
    /// Same as ReportAkdTransfer, for the capture filled by CreateAkfCapture.
    /// </summary>
    internal static unsafe void ReportAkfTransfer(
        Overlays.i.__l3.akf *e,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool aSuccess
    )
    {
        ffm(*(Overlays.NativeSharingManagerWrapper_t **)e).ReportTransferComplete(aSuccess);
    }
}
