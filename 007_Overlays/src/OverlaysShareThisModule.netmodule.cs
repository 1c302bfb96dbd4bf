internal partial class Module1
{
    /// <summary>
    /// Moves a two-word handle. The first word is the object address and the word at offset 4 is
    /// the control-block address. Both words are copied into self, then both are zeroed in _Right,
    /// so _Right ends up empty. No reference count is touched because ownership is handed over, not
    /// shared. Returns self so the call can be chained.
    /// </summary>
    internal unsafe static std.RawVectorRelease* MoveConstructSharedPointer(std.RawVectorRelease* self, std.BaseRef* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Uses the same two-word move as MoveConstructSharedPointer: self takes both words and the
    /// source is left with zeros in both.
    /// </summary>
    internal unsafe static std.HandleStorage* MoveConstructHandle(std.HandleStorage* self, std.HandleHolder* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Clears both words of self before ConstructFromOther runs, so the holder starts out empty and
    /// the callee sees no stale words.
    /// </summary>
    internal unsafe static std.EmptyPointerHolder* ConstructWithTag(std.EmptyPointerHolder* self, std.ControlBlockHolder* _Other, std._Dynamic_tag* _Tag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        // The cast lets the shared construction routine fill the object and control-block words of
        // self from _Other, using the tag to pick the conversion.
        ConstructFromOther((std.HandleHolder*)self, (std.AllocatorHolder2*)_Other, _Tag);
        return self;
    }

    /// <summary>
    /// Only the first word, the object address, decides emptiness. nullPointer is not read. A
    /// holder whose first word is 0 reports true even if its control-block word is set.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsEmpty(std.EmptyPointerHolder* _Left, void* nullPointer)
    {
        return !(*(int*)_Left != 0);
    }

    /// <summary>
    /// Exchanges the single 4-byte address held in each slot. The left value is saved first because
    /// it is overwritten before being written to the right slot.
    /// </summary>
    internal unsafe static void SwapPointers(std.PointerSlot** _Left, std.PointerSlot** _Right)
    {
        std.PointerSlot* slot = (std.PointerSlot*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)slot;
    }

    /// <summary>
    /// A plain address slot has nothing to destroy, so this release has no body.
    /// </summary>
    internal unsafe static void NoOpRelease(std.PointerAllocator* _Al, std.PointerSlot** _Ptr)
    {
    }

    /// <summary>
    /// The control-block address sits at offset 4. It is released only when non-zero, so an empty
    /// holder is a valid input. The words themselves are left unchanged.
    /// </summary>
    internal unsafe static void ReleaseSharedControl(std.PointerAllocator* _Al, std.ControlBlockHolder* _Ptr)
    {
        uint refCount = (uint)(*(int*)((byte*)_Ptr + 4));
        if (refCount != 0)
        {
            DecrementReference(refCount);
        }
    }

    internal unsafe static std.PointerSlot** AddressOfPointer(std.PointerSlot** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the address from value into the slot at _Ptr. If the store throws, the finally block
    /// sees constructed still false and calls the two-argument delete with the slot address. On
    /// normal completion the flag stops that clean-up.
    /// </summary>
    internal unsafe static void ConstructPointerGuarded(std.PointerAllocator* _Al, std.PointerSlot** _Ptr, std.PointerSlot** value)
    {
        std.PointerSlot** savedPointer = _Ptr;
        bool constructed = false;
        try
        {
            // A null target skips the store, but constructed is still set, so no delete follows.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)savedPointer, (void*)_Ptr);
            }
        }
    }

    internal unsafe static std.StringBuffer* IdentityWeak(std.StringBuffer* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Uses the same move as the other two-word handles: self takes the object and control-block
    /// words, and both words of _Right become 0.
    /// </summary>
    internal unsafe static std.RefCountHolder* MoveConstructWeakPointer(std.RefCountHolder* self, std.SharedPointer* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// Has the same guard as ConstructPointerGuarded, but the payload is moved with
    /// MoveAssignControlled rather than copied word by word. An exception there leads to the
    /// two-argument delete on the slot.
    /// </summary>
    internal unsafe static void CopyConstructGuarded(std.SetNodeAllocator* self, std.PolylineLink* _Ptr, std.PolylineLink* value)
    {
        std.PolylineLink* savedPointer = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                // After this call _Ptr holds value's words and value holds zeros, because
                // MoveAssignControlled clears its target before swapping.
                MoveAssignControlled((std.ControlledPointer*)_Ptr, (std.ControlledPointer*)value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)savedPointer, (void*)_Ptr);
            }
        }
    }

    internal unsafe static std.PointerSlot** AddressOfPointerAlt(std.PointerSlot** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Raw address slots need no destruction, so this has no body.
    /// </summary>
    internal unsafe static void NoOpDestroy(std.PointerAllocator* self, std.PointerSlot** _Ptr)
    {
    }

    /// <summary>
    /// Releases the control block stored at offset 4 of _Ptr when it is non-zero. Both words keep
    /// their values, so the caller must not release this holder again.
    /// </summary>
    internal unsafe static void ReleaseControlBlock(std.PointerAllocator* self, std.ControlBlockHolder* _Ptr)
    {
        uint refCount = (uint)(*(int*)((byte*)_Ptr + 4));
        if (refCount != 0)
        {
            DecrementReference(refCount);
        }
    }

    /// <summary>
    /// Has the same shape as ConstructPointerGuarded. It copies one 4-byte address under a
    /// try/finally that deletes the slot only if the copy did not finish.
    /// </summary>
    internal unsafe static void CopyPointerGuarded(std.PointerAllocator* self, std.PointerSlot** _Ptr, std.PointerSlot** value)
    {
        std.PointerSlot** savedPointer = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)savedPointer, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Releases the control block at offset 4, then frees the holder itself only when bit 0 of
    /// flags is set. For example, flags 1 releases and frees, while flags 0 or 2 releases only.
    /// Self is returned in every case.
    /// </summary>
    internal unsafe static void* ReleaseAndDelete(std.ControlBlockHolder* self, uint flags)
    {
        uint refCount = (uint)(*(int*)((byte*)self + 4));
        if (refCount != 0)
        {
            DecrementReference(refCount);
        }
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// The control-block word is read before anything is cleared, because zeroing first would lose
    /// the reference to release. Afterwards both words are 0, so the holder is empty and a second
    /// call does nothing.
    /// </summary>
    internal unsafe static void ResetHandle(std.HandleHolder* self)
    {
        uint refCount = (uint)(*(int*)((byte*)self + 4));
        if (refCount != 0)
        {
            DecrementReference(refCount);
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
    }

    /// <summary>
    /// Has the same guarded move as CopyConstructGuarded: _Ptr takes value's two words, and the
    /// slot is deleted only if the move throws.
    /// </summary>
    internal unsafe static void CopyWrapperGuarded(std.SetBlockAllocator* _Al, std.PolylineLink* _Ptr, std.PolylineLink* value)
    {
        std.PolylineLink* savedPointer = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                MoveAssignControlled((std.ControlledPointer*)_Ptr, (std.ControlledPointer*)value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)savedPointer, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Identical to CopyWrapperGuarded. Only the name of the allocator parameter differs.
    /// </summary>
    internal unsafe static void CopyWrapperGuardedSecond(std.SetBlockAllocator* self, std.PolylineLink* _Ptr, std.PolylineLink* value)
    {
        std.PolylineLink* savedPointer = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                MoveAssignControlled((std.ControlledPointer*)_Ptr, (std.ControlledPointer*)value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)savedPointer, (void*)_Ptr);
            }
        }
    }

    internal unsafe static std.PolylineLink* MoveAssignShared(std.PolylineLink* self, std.PolylineLink* _Right)
    {
        MoveAssignControlled((std.ControlledPointer*)self, (std.ControlledPointer*)_Right);
        return self;
    }

    /// <summary>
    /// Both words of self are zeroed first and then swapped with _Right. Self therefore ends up
    /// with _Right's former words and _Right is left with zeros. If self and _Right are the same
    /// object, the check skips the swap and both words stay 0. Whatever self held before is
    /// overwritten without a release.
    /// </summary>
    internal unsafe static std.ControlledPointer* MoveAssignControlled(std.ControlledPointer* self, std.ControlledPointer* _Right)
    {
        *(int*)self = 0;
        int* ptr = (int*)((byte*)self + 4);
        *ptr = 0;
        if (self != _Right)
        {
            // The control-block words are swapped first, then the object-address words, using ptr3
            // as the single temporary.
            int* ptr2 = ptr;
            int ptr3 = *ptr2;
            *ptr2 = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = ptr3;
            ptr3 = *(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = ptr3;
        }
        return self;
    }

    /// <summary>
    /// Exchanges both words of two holders with no reference-count change. The self check skips
    /// work when both arguments are the same object.
    /// </summary>
    internal unsafe static void SwapControlled(std.ControlledPointer* self, std.ControlledPointer* _Right)
    {
        if (self != _Right)
        {
            int ptr = *(int*)((byte*)self + 4);
            *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = ptr;
            ptr = *(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = ptr;
        }
    }

    /// <summary>
    /// Has no aliasing check. Swapping an object with itself still leaves both words unchanged,
    /// because each value is saved to ptr before it is overwritten.
    /// </summary>
    internal unsafe static void SwapControlledUnchecked(std.ControlledPointer* self, std.ControlledPointer* _Right)
    {
        int ptr = *(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = ptr;
        ptr = *(int*)self;
        *(int*)self = *(int*)_Right;
        *(int*)_Right = ptr;
    }

    internal unsafe static std.ControlledPointer* IdentityControlled(std.ControlledPointer* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the single addresses stored in the two slots, the same way SwapPointers does.
    /// </summary>
    internal unsafe static void SwapGraphPointers(hud.GraphPointsIntf_t** _Left, hud.GraphPointsIntf_t** _Right)
    {
        hud.GraphPointsIntf_t* ptr = (hud.GraphPointsIntf_t*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)ptr;
    }

    internal unsafe static hud.GraphPointsIntf_t** GraphPointerAddress(hud.GraphPointsIntf_t** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The holder's first word is the address of an allocated node. Deleting it frees that block
    /// without touching the value inside.
    /// </summary>
    internal unsafe static void DeleteHeldNode(std.NodeHolder* self)
    {
        delete((void*)*(int*)self);
    }

    internal unsafe static void DestroyNodeList(std.NodeListBase* self)
    {
        ReleaseNodeList(self);
    }

    /// <summary>
    /// Frees the block whose address is stored in the holder's first word.
    /// </summary>
    internal unsafe static void DeleteHeadPointer(std.NodeAllocator5* self)
    {
        delete((void*)*(int*)self);
    }

    internal unsafe static void DeallocateNode(std.NodeAllocator5* self, std.TreeNode4* _Pnode)
    {
        delete((void*)_Pnode);
    }

    /// <summary>
    /// The node's value starts at offset 8 and the string inside the value sits a further 8 bytes
    /// in, so the string is at node + 16. It is tidied before the node is freed, because freeing
    /// first would leave the string unreachable.
    /// </summary>
    internal unsafe static void DestroyNodeValue(std.NodeHolder* self, std.TreeNode4* _Pnode)
    {
        hud.WidgetType_t* ptr = (hud.WidgetType_t*)((byte*)_Pnode + 8);
        TidyString((std.StringRef*)((byte*)ptr + 8), true, 0u);
        delete((void*)_Pnode);
    }

    internal unsafe static std.NodeIterator3* NodeIteratorIdentity(std.NodeAllocator5* self, std.NodeIterator3* iterator)
    {
        return iterator;
    }

    /// <summary>
    /// _Count is not used; the block at _Ptr is freed with a single delete.
    /// </summary>
    internal unsafe static void DeallocateNodes(std.NodeIterator3* self, std.TreeNode4* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Node layout: link words at offsets 0 and 4, value from offset 8. This returns the first
    /// link.
    /// </summary>
    internal unsafe static std.TreeNode4** NodeLinkLeft(std.TreeNode4* _Pnode)
    {
        return (std.TreeNode4**)_Pnode;
    }

    /// <summary>
    /// Returns the second link word, 4 bytes after the node start.
    /// </summary>
    internal unsafe static std.TreeNode4** NodeLinkRight(std.TreeNode4* _Pnode)
    {
        return (std.TreeNode4**)((byte*)_Pnode + 4);
    }

    internal unsafe static std.NodeIterator3* IteratorIdentity(std.NodeIterator3* self)
    {
        return self;
    }

    /// <summary>
    /// Same as DeallocateNodes: count is ignored and one delete frees the node.
    /// </summary>
    internal unsafe static void DeallocateNodeSized(std.NodeAllocatorRef2* self, std.TreeNode4* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The value begins after the two 4-byte link words, so a node at address N has its value at N
    /// + 8.
    /// </summary>
    internal unsafe static hud.WidgetType_t* NodeValueAddress(std.TreeNode4* _Pnode)
    {
        return (hud.WidgetType_t*)((byte*)_Pnode + 8);
    }

    internal unsafe static std.NodeAllocatorRef2* AllocatorIdentity(std.NodeAllocatorRef2* self)
    {
        return self;
    }

    internal unsafe static std.TreeNode4** NodePointerAddress(std.TreeNode4** _Val)
    {
        return _Val;
    }

    internal unsafe static void NoOpDestroyNodePointer(std.NodeIterator3* self, std.TreeNode4** _Ptr)
    {
    }

    /// <summary>
    /// Tidies only the string at offset 8 of the value and frees no memory. The node itself must be
    /// released separately.
    /// </summary>
    internal unsafe static void DestroyWidgetTypeValue(std.NodeIterator3* self, hud.WidgetType_t* _Ptr)
    {
        TidyString((std.StringRef*)((byte*)_Ptr + 8), true, 0u);
    }

    /// <summary>
    /// Iterators here are a single word holding the current node address, so copying that word
    /// copies the iterator.
    /// </summary>
    internal unsafe static std.GroupIterator* CopyIteratorFromPointer(std.GroupIteratorBase* self, std.GroupIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal unsafe static std.WidgetTypeIterator* CopyIteratorFromBase(std.NodeListBase* self, std.WidgetTypeIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Dereferences the iterator: current node address + 8 gives the value, matching the node
    /// layout used for tree nodes.
    /// </summary>
    internal unsafe static hud.WidgetTypeGroup_t* GroupValueAddress(std.GroupIterator* self)
    {
        return (hud.WidgetTypeGroup_t*)(*(int*)self + 8);
    }

    /// <summary>
    /// Two iterators differ exactly when they hold different node addresses. The list they belong
    /// to is not compared.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IteratorNotEquals(std.GroupIterator* self, std.GroupIterator* _Right)
    {
        return !(*(int*)self == *(int*)_Right);
    }

    internal unsafe static hud.WidgetType_t* WidgetTypeValueAddress(std.WidgetTypeIterator* self)
    {
        return (hud.WidgetType_t*)(*(int*)self + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool WidgetTypeIteratorNotEquals(std.WidgetTypeIterator* self, std.WidgetTypeIterator* _Right)
    {
        return !(*(int*)self == *(int*)_Right);
    }

    /// <summary>
    /// The link to the next group node is the first word of the node.
    /// </summary>
    internal unsafe static std.GroupNode** GroupNodeLinkAddress(std.GroupNode* _Pnode)
    {
        return (std.GroupNode**)_Pnode;
    }

    internal unsafe static hud.WidgetTypeGroup_t* GroupValueAddressFromNode(std.GroupNode* _Pnode)
    {
        return (hud.WidgetTypeGroup_t*)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// Stores only the node address; _Plist is not recorded. Equality checks therefore depend on
    /// the node address alone.
    /// </summary>
    internal unsafe static std.GroupIterator* ConstructGroupIterator(std.GroupIterator* self, std.GroupNode* _Pnode, std.GroupList* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IteratorEquals(std.GroupIterator* self, std.GroupIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Like ConstructGroupIterator, this keeps the node address and ignores the list argument.
    /// </summary>
    internal unsafe static std.WidgetTypeIterator* ConstructWidgetTypeIterator(std.WidgetTypeIterator* self, std.TreeNode4* _Pnode, std.WidgetTypeList* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool WidgetTypeIteratorEquals(std.WidgetTypeIterator* self, std.WidgetTypeIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal unsafe static std.GroupListIterator* ConstructGroupListIterator(std.GroupListIterator* self, std.GroupNode* _Pnode, std.GroupList* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static std.NodeIteratorRef* ConstructNodeIterator(std.NodeIteratorRef* self, std.TreeNode4* _Pnode, std.WidgetTypeList* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static void NoOpDeallocateNodePointer(std.NodeAllocatorRef2* _Al, std.TreeNode4** _Ptr)
    {
    }

    /// <summary>
    /// Tidies the string embedded at offset 8 of the widget-type value. No memory is freed here.
    /// </summary>
    internal unsafe static void DestroyWidgetTypeNode(std.NodeAllocatorRef2* _Al, hud.WidgetType_t* _Ptr)
    {
        TidyString((std.StringRef*)((byte*)_Ptr + 8), true, 0u);
    }

    internal unsafe static void NoOpDestroyNodeAlt(std.NodeAllocatorRef2* self, std.TreeNode4** _Ptr)
    {
    }

    internal unsafe static void DestroyWidgetTypeNodeAlt(std.NodeAllocatorRef2* self, hud.WidgetType_t* _Ptr)
    {
        TidyString((std.StringRef*)((byte*)_Ptr + 8), true, 0u);
    }

    /// <summary>
    /// The minimum is stored at byte offset 48 of the value data and the maximum at 56, the same
    /// offsets the address getters further down return.
    /// </summary>
    internal unsafe static void SetValueMinimum(hud.ValueData_t* self, double* aMinValue)
    {
        *(double*)((byte*)self + 48) = *aMinValue;
    }

    internal unsafe static void SetValueMaximum(hud.ValueData_t* self, double* aMaxValue)
    {
        *(double*)((byte*)self + 56) = *aMaxValue;
    }

    /// <summary>
    /// Ignores self and returns double.MaxValue for every provider.
    /// </summary>
    internal unsafe static double GetUnboundedValue(Overlays.OverlayDataProviderDirect_t* self)
    {
        return 1.7976931348623157E+308;
    }

    /// <summary>
    /// Writes 0 only to the first 4 bytes of the optional; the remaining storage is left as it was.
    /// </summary>
    internal unsafe static @base.containers.OptionalValue* ConstructNullopt(@base.containers.OptionalValue* self, @base.containers.nullopt_t tag)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Runs the base destruction on the same address and returns it, so the caller can chain or
    /// free the storage.
    /// </summary>
    internal unsafe static std.AllocationHolder* DestroyThenReturn(std.AllocationHolder* self)
    {
        DestroyAllocationBase((std.AllocationBase*)self);
        return self;
    }

    /// <summary>
    /// The holder's first word is the factory address, returned as is.
    /// </summary>
    internal unsafe static hud.ValueMapFactory_t* GetValueMapFactory(std.ValueMapFactoryHolder* self)
    {
        return (hud.ValueMapFactory_t*)*(int*)self;
    }

    internal unsafe static std.NodeRef* CastToNode(std.ValueMapNode* self)
    {
        return (std.NodeRef*)self;
    }

    internal unsafe static hud.ValueMapFactory_t* GetMemoryFactory(@base.memory.MemoryFactoryHolder* self)
    {
        return (hud.ValueMapFactory_t*)*(int*)self;
    }

    internal unsafe static hud.ValueMapFactory_t* GetValueMapFactoryAlt(std.ValueMapFactoryHolder* self)
    {
        return (hud.ValueMapFactory_t*)*(int*)self;
    }

    internal unsafe static hud.ValueMapFactory_t* IdentityValueMapFactory(hud.ValueMapFactory_t* _Val)
    {
        return _Val;
    }

    internal unsafe static hud.ValueMapFactory_t* GetValueMapFactoryRef(std.ValueMapFactoryHolder* self)
    {
        return (hud.ValueMapFactory_t*)*(int*)self;
    }

    internal unsafe static hud.ValueMapFactory_t* IdentityValueMapFactoryRef(hud.ValueMapFactory_t* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reads the first word of the block as the address of a reference-count block.
    /// </summary>
    internal unsafe static std.RefCountBlock* GetArvTarget(@base.memory.ArvBlock* self)
    {
        return (std.RefCountBlock*)*(int*)self;
    }

    /// <summary>
    /// Overwrites the stored factory address with _Ptr. No previous value is released.
    /// </summary>
    internal unsafe static std.ValueMapFactoryHolder* SetValueMapFactory(std.ValueMapFactoryHolder* self, hud.ValueMapFactory_t* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    internal unsafe static std.RefCountBlock* GetArzTarget(std.ArzHolder* self)
    {
        return (std.RefCountBlock*)*(int*)self;
    }

    internal unsafe static std.ValueMapNode* SetValueMapFactoryNode(std.ValueMapNode* self, hud.ValueMapFactory_t* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    internal unsafe static std.NodeRef* IdentityNodeRef(std.NodeRef* self)
    {
        return self;
    }

    /// <summary>
    /// Exchanges both the object word and the control-block word of two shared handles with no
    /// count changes and no aliasing check. A self-swap leaves the values unchanged.
    /// </summary>
    internal unsafe static void SwapSharedPointers(std.BaseRef* self, std.BaseRef* _Other)
    {
        int* ptr = (int*)((byte*)self + 4);
        int ptr2 = *ptr;
        *ptr = *(int*)((byte*)_Other + 4);
        *(int*)((byte*)_Other + 4) = ptr2;
        ptr2 = *(int*)self;
        *(int*)self = *(int*)_Other;
        *(int*)_Other = ptr2;
    }

    /// <summary>
    /// Returns double.MaxValue, the largest finite double.
    /// </summary>
    internal static double GetMaxDouble()
    {
        return 1.7976931348623157E+308;
    }

    /// <summary>
    /// Reads the dock address stored in the holder's first word.
    /// </summary>
    internal unsafe static hud.WidgetDock_t* GetWidgetDock(std.WidgetDockHolder* self)
    {
        return (hud.WidgetDock_t*)*(int*)self;
    }

    internal unsafe static hud.WidgetDock_t* GetWidgetDockAlt(std.WidgetDockHolder* self)
    {
        return (hud.WidgetDock_t*)*(int*)self;
    }

    internal unsafe static hud.WidgetDock_t* IdentityWidgetDock(hud.WidgetDock_t* _Val)
    {
        return _Val;
    }

    internal unsafe static hud.WidgetDock_t* IdentityWidgetDockAlt(hud.WidgetDock_t* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Scales _randomValue by 1/4294967296 (2^-32). For example, a stored value of 2147483648 gives
    /// 0.5.
    /// </summary>
    internal static void ComputeUnitRandom()
    {
        _unitRandom = (double)_randomValue * 2.3283064365386963E-10;
    }

    /// <summary>
    /// Fills the time fields from the current clock, then clears the byte at offset 8. That byte is
    /// the one IsTimeInitialized tests, so afterwards it reports false.
    /// </summary>
    internal unsafe static glo.TimeValue* InitializeTime(glo.TimeValue* self)
    {
        GetCurrentTime((glo.Time_t*)self);
        *(sbyte*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// The time value is embedded 24 bytes into the trackpoint.
    /// </summary>
    internal unsafe static glo.TimeValue* GetTrackpointSegment(gdb.Trackpoint_t* self)
    {
        return (glo.TimeValue*)((byte*)self + 24);
    }

    /// <summary>
    /// The byte at offset 169 gates a call to StartTrack before the field at offset 144 is handed
    /// out. Later calls skip StartTrack only if that byte has become non-zero.
    /// </summary>
    internal unsafe static glo.TimeValue* GetTrackSegmentsLazy(gdb.Track_t* self)
    {
        if (*((byte*)self + 169) == 0)
        {
            StartTrack(self);
        }
        return (glo.TimeValue*)((byte*)self + 144);
    }

    /// <summary>
    /// This address pairs with SetValueMinimum's offset 48, so reads here see what that setter
    /// wrote.
    /// </summary>
    internal unsafe static double* GetValueMinimumAddress(hud.ValueData_t* self)
    {
        return (double*)((byte*)self + 48);
    }

    internal unsafe static double* GetValueMaximumAddress(hud.ValueData_t* self)
    {
        return (double*)((byte*)self + 56);
    }

    /// <summary>
    /// Colors are compared through their integer form. Two colors are equal exactly when
    /// GetColorToInt gives the same value for both.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ColorEquals(@base.graphics.Color_t* lhs, @base.graphics.Color_t* rhs)
    {
        return GetColorToInt(lhs) == GetColorToInt(rhs);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ColorNotEquals(@base.graphics.Color_t* lhs, @base.graphics.Color_t* rhs)
    {
        return GetColorToInt(lhs) != GetColorToInt(rhs);
    }

    /// <summary>
    /// The three group colors are stored 4 bytes apart at offsets 160, 164 and 168.
    /// </summary>
    internal unsafe static @base.graphics.Color_t* GetGroupColorPrimary(hud.GroupComponent_t* self)
    {
        return (@base.graphics.Color_t*)((byte*)self + 160);
    }

    internal unsafe static @base.graphics.Color_t* GetGroupColorSecondary(hud.GroupComponent_t* self)
    {
        return (@base.graphics.Color_t*)((byte*)self + 164);
    }

    internal unsafe static @base.graphics.Color_t* GetGroupColorTertiary(hud.GroupComponent_t* self)
    {
        return (@base.graphics.Color_t*)((byte*)self + 168);
    }

    /// <summary>
    /// Reinterprets the int at offset 36 of the widget as the value data type.
    /// </summary>
    internal unsafe static hud.ValueDataType_t GetWidgetValueDataType(hud.Widget_t* self)
    {
        return (hud.ValueDataType_t)(*(int*)((byte*)self + 36));
    }

    /// <summary>
    /// Performs the same steps as InitializeTime: read the current time, then clear the flag byte
    /// at offset 8.
    /// </summary>
    internal unsafe static glo.TimeFlagValue* InitializeTimeAlt(glo.TimeFlagValue* self)
    {
        GetCurrentTime((glo.Time_t*)self);
        *(sbyte*)((byte*)self + 8) = 0;
        return self;
    }

    internal unsafe static std.TrackpointIterator* CopyIteratorToTrackpoint(std.TrackpointIteratorSource* self, std.TrackpointIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Current node address + 8 gives the trackpoint value, following the same node layout.
    /// </summary>
    internal unsafe static gdb.Trackpoint_t* GetTrackpointValue(std.TrackpointIterator* self)
    {
        return (gdb.Trackpoint_t*)(*(int*)self + 8);
    }

    internal unsafe static std.TrackSegmentIterator* CopyTrackSegmentIterator(std.TrackSegmentIteratorSource* self, std.TrackSegmentIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal unsafe static gdb.Track_t* GetTrackPointer(std.NativeBlockB* self)
    {
        return (gdb.Track_t*)*(int*)self;
    }

    internal unsafe static gdb.Track_t* GetTrackPointerAlt(std.NativeBlockB* self)
    {
        return (gdb.Track_t*)*(int*)self;
    }

    /// <summary>
    /// The first word is an owned track address. When it is non-zero, the track's contents are
    /// disposed before its memory is freed; freeing first would leave DisposeTrack working on
    /// released memory. The holder word itself is not cleared.
    /// </summary>
    internal unsafe static void DestroyTrackOwned(std.TrackHolder* self)
    {
        int num = *(int*)self;
        if (num != 0)
        {
            DisposeTrack((gdb.Track_t*)num);
            delete((void*)num);
        }
    }

    /// <summary>
    /// Drops the reference held through the word at offset 4 when that word is non-zero. The
    /// holder's words are left unchanged.
    /// </summary>
    internal unsafe static void ReleaseSharedRefs(std.TrackGraphHolder* self)
    {
        uint refCount = (uint)(*(int*)((byte*)self + 4));
        if (refCount != 0)
        {
            DecrementReference(refCount);
        }
    }

    /// <summary>
    /// Reads the flag byte at offset 8 that the InitializeTime functions clear. A non-zero byte
    /// means true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsTimeInitialized(glo.TimeFlagValue* self)
    {
        return *((byte*)self + 8) != 0;
    }

    /// <summary>
    /// In trackpoint nodes the next link is at offset 4 and the value at offset 8.
    /// </summary>
    internal unsafe static std.TrackpointNode** GetNodeNextLink(std.TrackpointNode* _Pnode)
    {
        return (std.TrackpointNode**)((byte*)_Pnode + 4);
    }

    internal unsafe static gdb.Trackpoint_t* GetNodeValueTrackpoint(std.TrackpointNode* _Pnode)
    {
        return (gdb.Trackpoint_t*)((byte*)_Pnode + 8);
    }

    internal unsafe static std.TrackpointIterator* ConstructTrackpointIterator(std.TrackpointIterator* self, std.TrackpointNode* _Pnode, std.TrackpointList* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static std.TrackSegmentIterator* ConstructSegmentIterator(std.TrackSegmentIterator* self, std.SegmentNode* _Pnode, std.SegmentList* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static gdb.TrackSegment_t* GetSegmentValue(std.TrackSegmentIterator* self)
    {
        return (gdb.TrackSegment_t*)(*(int*)self + 8);
    }

    internal unsafe static gdb.Track_t* GetTrackFromHolder(std.TrackHolderBase* self)
    {
        return (gdb.Track_t*)*(int*)self;
    }

    /// <summary>
    /// A null track is accepted and ignored. Otherwise the track is disposed, then freed, in that
    /// order.
    /// </summary>
    internal unsafe static void DestroyTrackIfPresent(std.TrackDeleter* self, gdb.Track_t* _Ptr)
    {
        if (_Ptr != null)
        {
            DisposeTrack(_Ptr);
            delete((void*)_Ptr);
        }
    }

    internal unsafe static std.TrackDeleter* CastToTrackHolder(std.TrackHolderRef* self)
    {
        return (std.TrackDeleter*)self;
    }

    internal unsafe static void ReleaseTrackGraphRefs(std.TrackGraphPointsHolder* self)
    {
        uint refCount = (uint)(*(int*)((byte*)self + 4));
        if (refCount != 0)
        {
            DecrementReference(refCount);
        }
    }

    /// <summary>
    /// Always disposes the track's contents. The memory is freed only when bit 0 of flags is set;
    /// for example, flags 1 frees it and flags 0 does not. The address is returned either way.
    /// </summary>
    internal unsafe static void* DestroyTrackDeleting(gdb.Track_t* self, uint flags)
    {
        DisposeTrack(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal unsafe static std.TrackpointHolder* ConstructTrackpointHolder(std.TrackpointHolder* self, std.TrackpointNode* _Pnode, std.TrackpointList* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static std.SegmentHolder* ConstructSegmentHolder(std.SegmentHolder* self, std.SegmentNode* _Pnode, std.SegmentList* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Dereferences a segment holder: node address + 8.
    /// </summary>
    internal unsafe static gdb.TrackSegment_t* GetSegmentHolderValue(std.SegmentHolder* self)
    {
        return (gdb.TrackSegment_t*)(*(int*)self + 8);
    }

    internal unsafe static std.SegmentNode** GetSegmentNextLink(std.SegmentNode* _Pnode)
    {
        return (std.SegmentNode**)((byte*)_Pnode + 4);
    }

    internal unsafe static gdb.TrackSegment_t* GetSegmentValueAddress(std.SegmentNode* _Pnode)
    {
        return (gdb.TrackSegment_t*)((byte*)_Pnode + 8);
    }

    internal unsafe static std.SegmentRef* ConstructSegmentRef(std.SegmentRef* self, std.SegmentNode* _Pnode, std.SegmentList* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// The source slot is read and cleared before self is written. If self and _Right are the same
    /// slot, the address is written back and kept rather than lost.
    /// </summary>
    internal unsafe static std.HandleWrapper* MoveWidgetPointer(std.HandleWrapper* self, std.WidgetHandle* _Right)
    {
        hud.Widget_t* ptr = (hud.Widget_t*)*(int*)_Right;
        *(int*)_Right = 0;
        *(int*)self = (int)ptr;
        return self;
    }

    /// <summary>
    /// Self starts empty, the track address is taken out of _Right and _Right's slot is zeroed. The
    /// deleter is then copied from _Right's storage into ResetTrackPointerFromOwner, which builds
    /// the shared ownership.
    /// </summary>
    internal unsafe static std.NativeBlockB* MoveConstructTrackPointer(std.NativeBlockB* self, std.TrackHolder* _Right)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        gdb.Track_t* ptr = (gdb.Track_t*)*(int*)_Right;
        *(int*)_Right = 0;
        ResetTrackPointerFromOwner(self, ptr, *(std.TrackDeleter*)_Right);
        return self;
    }

    /// <summary>
    /// Zeroes both words so that CopyConstructFromTrackGraph starts from an empty handle.
    /// </summary>
    internal unsafe static std.PolylineLink* CopyConstructTrackGraph(std.PolylineLink* self, std.TrackGraphHolder* _Other)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        CopyConstructFromTrackGraph((std.ControlledPointer*)self, (std.TrackGraphPointsHolder*)_Other);
        return self;
    }

    /// <summary>
    /// Hands the raw address to the caller and leaves the holder empty, so the holder no longer
    /// owns the widget.
    /// </summary>
    internal unsafe static hud.Widget_t* ReleaseWidgetPointer(std.WidgetHandle* self)
    {
        hud.Widget_t* result = (hud.Widget_t*)*(int*)self;
        *(int*)self = 0;
        return result;
    }

    /// <summary>
    /// Returns the owned track address and zeroes the slot; freeing it is then the caller's job.
    /// </summary>
    internal unsafe static gdb.Track_t* ReleaseTrackPointer(std.TrackHolder* self)
    {
        gdb.Track_t* result = (gdb.Track_t*)*(int*)self;
        *(int*)self = 0;
        return result;
    }

    /// <summary>
    /// Clears both words without releasing any control block, so a reference still held here is
    /// dropped without a count change.
    /// </summary>
    internal unsafe static std.TrackGraphHolder* ResetTrackGraph(std.TrackGraphHolder* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    internal unsafe static std.TrackGraphHolder* AssignTrackGraph(std.TrackGraphHolder* self, std.TrackGraphHolder* _Right)
    {
        AssignTrackGraphPoints((std.TrackGraphPointsHolder*)self, (std.TrackGraphPointsHolder*)_Right);
        return self;
    }

    /// <summary>
    /// The graph-points object is embedded 12 bytes into the source.
    /// </summary>
    internal unsafe static gdb.TrackGraphPoints_t* GetTrackGraphPointsAddress(std.TrackGraphPointsSource* self)
    {
        return (gdb.TrackGraphPoints_t*)((byte*)self + 12);
    }

    internal unsafe static std.TrackGraphPointsHolder* ResetTrackGraphPoints(std.TrackGraphPointsHolder* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Follows the same steps as MoveAssignControlled. Self is zeroed and then swapped with _Right,
    /// so self ends up with _Right's words and _Right ends up empty. A self-assignment leaves both
    /// words 0.
    /// </summary>
    internal unsafe static std.TrackGraphPointsHolder* AssignTrackGraphPoints(std.TrackGraphPointsHolder* self, std.TrackGraphPointsHolder* _Right)
    {
        *(int*)self = 0;
        int* ptr = (int*)((byte*)self + 4);
        *ptr = 0;
        if (self != _Right)
        {
            int* ptr2 = ptr;
            int ptr3 = *ptr2;
            *ptr2 = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = ptr3;
            ptr3 = *(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = ptr3;
        }
        return self;
    }

    /// <summary>
    /// Swaps both words of two graph-point holders unless both arguments are the same object.
    /// </summary>
    internal unsafe static void SwapTrackGraphPoints(std.TrackGraphPointsHolder* self, std.TrackGraphPointsHolder* _Right)
    {
        if (self != _Right)
        {
            int ptr = *(int*)((byte*)self + 4);
            *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = ptr;
            ptr = *(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = ptr;
        }
    }

    /// <summary>
    /// Has no aliasing check; a self-swap still leaves the values unchanged.
    /// </summary>
    internal unsafe static void SwapTrackGraphPointsUnchecked(std.TrackGraphPointsHolder* self, std.TrackGraphPointsHolder* _Right)
    {
        int ptr = *(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = ptr;
        ptr = *(int*)self;
        *(int*)self = *(int*)_Right;
        *(int*)_Right = ptr;
    }

    internal unsafe static std.DeleterTag* IdentityHandle(std.DeleterTag* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores only the widget address. The deleter tag carries no state, so nothing else is
    /// written.
    /// </summary>
    internal unsafe static std.WidgetHolder* ConstructWidgetHolder(std.WidgetHolder* self, hud.Widget_t* _Ptr, std.DeleterTag _Dt)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    internal unsafe static std.NativeBlockB* IdentityTrackPointer(std.NativeBlockB* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The old control block is released before the new pair is stored, because overwriting first
    /// would lose the old reference. _Rx is installed without an increment, so the caller's
    /// reference is taken over as is.
    /// </summary>
    internal unsafe static void ResetTrackGraphShared(std.TrackGraphHolder* self, gdb.TrackGraphPoints_t* _Px, std._Ref_count_base* _Rx)
    {
        uint refCount = (uint)(*(int*)((byte*)self + 4));
        if (refCount != 0)
        {
            DecrementReference(refCount);
        }
        *(int*)((byte*)self + 4) = (int)_Rx;
        *(int*)self = (int)_Px;
    }

    internal unsafe static std.TrackGraphHolder* IdentityTrackGraph(std.TrackGraphHolder* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.TrackGraphPointsHolder* IdentityTrackGraphPoints(std.TrackGraphPointsHolder* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void SwapTrackGraphPointPointers(gdb.TrackGraphPoints_t** _Left, gdb.TrackGraphPoints_t** _Right)
    {
        gdb.TrackGraphPoints_t* ptr = (gdb.TrackGraphPoints_t*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)ptr;
    }

    /// <summary>
    /// Follows the same steps as ResetTrackGraphShared: release the current block at offset 4, then
    /// store the new control block and object address.
    /// </summary>
    internal unsafe static void ResetTrackGraphPointsShared(std.TrackGraphPointsHolder* self, gdb.TrackGraphPoints_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint refCount = (uint)(*(int*)((byte*)self + 4));
        if (refCount != 0)
        {
            DecrementReference(refCount);
        }
        *(int*)((byte*)self + 4) = (int)_Other_rep;
        *(int*)self = (int)_Other_ptr;
    }

    /// <summary>
    /// The owned track address lives at offset 12. When it is set, the track is disposed and then
    /// freed; the word itself is not cleared.
    /// </summary>
    internal unsafe static void DestroyTrackAtOffset(std.TrackAtOffset* self)
    {
        int num = *(int*)((byte*)self + 12);
        if (num != 0)
        {
            DisposeTrack((gdb.Track_t*)num);
            delete((void*)num);
        }
    }

    internal unsafe static std.DeleterRef* IdentityDeleterRef(std.DeleterRef* self, std.DeleterTag* tag)
    {
        return self;
    }

    /// <summary>
    /// Releases the current control block if there is one, then installs _Px and _Rx without
    /// incrementing _Rx.
    /// </summary>
    internal unsafe static void ResetTrackPointerShared(std.NativeBlockB* self, gdb.Track_t* _Px, std._Ref_count_base* _Rx)
    {
        uint refCount = (uint)(*(int*)((byte*)self + 4));
        if (refCount != 0)
        {
            DecrementReference(refCount);
        }
        *(int*)((byte*)self + 4) = (int)_Rx;
        *(int*)self = (int)_Px;
    }

    internal unsafe static gdb.TrackGraphPoints_t** TrackGraphPointsAddress(gdb.TrackGraphPoints_t** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// uint.MaxValue is the "not set" sentinel, so this returns true once a real reason has been
    /// recorded.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainReasonUnknown()
    {
        return __native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// 1 is the Windows DLL_PROCESS_ATTACH reason code.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsProcessAttach()
    {
        return __native_dllmain_reason == 1;
    }

    /// <summary>
    /// 0 is the Windows DLL_PROCESS_DETACH reason code.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsProcessDetach()
    {
        return __native_dllmain_reason == 0;
    }

    /// <summary>
    /// Returns true either when no reason has been recorded yet or when the recorded reason is
    /// neither attach (1) nor detach (0). For example, a recorded reason of 2 gives true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainReasonUnexpected()
    {
        if (!IsDllMainReasonUnknown())
        {
            return true;
        }
        return !IsProcessAttach() && !IsProcessDetach();
    }

    /// <summary>
    /// Always throws. It carries both the original failure and the exception raised while handling
    /// it.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException)
    {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Always throws a module-load exception with the given message and no inner exception.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadExceptionWithInner(string errorMessage, System.Exception innerException)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds handler to the module uninitializer's list of handlers.
    /// </summary>
    internal static void RegisterUninitializeHandler(System.EventHandler handler)
    {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Unpacks the Win32 GUID layout: a 4-byte field, two 2-byte fields at offsets 4 and 6, then
    /// the 8 bytes from offset 8 to 15 in order.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static System.Guid ConvertToGuid(_GUID* guid)
    {
        return new System.Guid((uint)(*(int*)guid), *(ushort*)((byte*)guid + 4), *(ushort*)((byte*)guid + 6), *((byte*)guid + 8), *((byte*)guid + 9), *((byte*)guid + 10), *((byte*)guid + 11), *((byte*)guid + 12), *((byte*)guid + 13), *((byte*)guid + 14), *((byte*)guid + 15));
    }

    /// <summary>
    /// The cookie is not read. The call keeps a boxed int.MaxValue alive and the method always
    /// returns 0.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static int KeepAliveCookie(void* cookie)
    {
        System.GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Returns true when the first stage is required but not done, or when the second stage is
    /// required, not done and native startup is still uninitialized. Because &amp;&amp; binds
    /// tighter than ||, the native-state check applies only to the second stage.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsStartupInitialization()
    {
        if (IsFirstInitializationRequired() && !_firstInitializationDone || IsSecondInitializationRequired() && !_secondInitializationDone && __native_startup_state == __enative_startup_state.__uninitialized)
        {
            return true;
        }
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeStartupComplete()
    {
        return _nativeStartupComplete;
    }

    /// <summary>
    /// Clears _dispatchCount to 0.
    /// </summary>
    internal static void ResetStateCounter()
    {
        _dispatchCount = 0;
    }

    internal static void ResetStateIndex()
    {
        _pendingCode = 0;
    }

    internal static void ClearStateFlag()
    {
        _flagPending = false;
    }

    /// <summary>
    /// Clears _stateThird back to NotStarted. Each reset method clears exactly one progress field.
    /// </summary>
    internal static void ResetProgressStateFirst()
    {
        _stateThird = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void ResetProgressStateSecond()
    {
        _stateSecond = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void ResetProgressStateThird()
    {
        _stateFourth = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void ResetProgressStateFourth()
    {
        _stateFirst = CrtImplementationDetails.Progress.State.NotStarted;
    }

    /// <summary>
    /// The error message is stored before InitializeDefaultAppDomain runs, so it is already in
    /// place if that call fails.
    /// </summary>
    [System.Security.SecurityCritical]
    internal unsafe static void ReportInitializationFailure(CrtImplementationDetails.LanguageSupport* self)
    {
        SetErrorMessage((ErrorMessageHolder*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultAppDomain();
    }
}
