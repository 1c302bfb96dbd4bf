internal partial class Module1
{
    /// <summary>
    /// Reinterprets the pointer as the local type without any conversion or check. AsLocalTypeAlt
    /// below does exactly the same.
    /// </summary>
    internal static unsafe VelmevexShared.h.__l3.aag* AsLocalType(std.aav* self)
    {
        return (VelmevexShared.h.__l3.aag*)self;
    }

    /// <summary>
    /// This allocator keeps no state, so copying from another allocator changes nothing and simply
    /// returns self. ConvertAllocator and the other CopyAllocator overloads follow the same
    /// pattern.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.aau* CopyAllocator(std.aau* self, std.aau* other)
    {
        return self;
    }

    /// <summary>
    /// The element count is ignored. The block is released with delete no matter what count the
    /// caller passes.
    /// </summary>
    internal static unsafe void Deallocate(std.aau* self, std.aat* _Ptr, uint unusedCount)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reports true for any argument, including null. The two-argument overload below also returns
    /// true whatever tag it gets.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrue(VelmevexShared.h.__l3.aag* _Arg)
    {
        return true;
    }

    internal static unsafe std.aau* ConvertAllocator(std.aau* self, std.aar* other)
    {
        return self;
    }

    /// <summary>
    /// Identity forwarders. This method and the similar Forward/Move helpers in this class return
    /// their argument unchanged and copy nothing.
    /// </summary>
    internal static unsafe std.aat* ForwardElement(std.aat* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.zp* ForwardTimes(std.zp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void InvokeBuildRawMovieTimesRequested(std.aaw* self, std.v* name, std.zp* times)
    {
        // Reads the first 32-bit word of self as an address, turns it into an object with ecm, and
        // passes name and times unchanged to that object's ReportBuildRawMovieTimesRequested.
        ecm((aah*)*(int*)self).ReportBuildRawMovieTimesRequested(name, times);
    }

    internal static unsafe std.aaw* ForwardReporter(std.aaw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe VelmevexShared.h.__l3.aag* AsLocalTypeAlt(std.aav* self)
    {
        return (VelmevexShared.h.__l3.aag*)self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrue(VelmevexShared.h.__l3.aag* target, std.nd tag)
    {
        return true;
    }

    internal static unsafe std.aaw* MoveReporter(std.aaw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.v* InsertString(std.v* self, uint _Off, std.v* _Right)
    {
        // Delegates to efi with a start of 0 and uint.MaxValue as the count. AssignString passes
        // the same pair to efl.
        return efi(self, _Off, _Right, 0u, uint.MaxValue);
    }

    internal static unsafe uint StringCapacity(std.v* self)
    {
        // Reads the 32-bit field at byte offset 20. MoveConstructString zeroes this same field
        // along with the one at offset 16.
        return (uint)(*(int*)((nint)self + 20));
    }

    internal static unsafe std.v* MoveString(std.v* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.v* AssignString(std.v* self, std.v* _Right)
    {
        return efl(self, _Right, 0u, uint.MaxValue);
    }

    internal static unsafe std.v* MoveConstructString(std.v* self, std.v* _Right)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        // The fields at offsets 16 and 20 are cleared first, so cel sees zeros there instead of
        // whatever the memory held. Only after cel has run on that cleared object is _Right handed
        // to ccq.
        cel(self, false, 0u);
        ccq(self, _Right);
        return self;
    }

    /// <summary>
    /// Position_t is read as two consecutive ints. GetLatitude reads offset 0 and GetLongitude
    /// reads offset 4. InterpolatePosition uses the same layout.
    /// </summary>
    internal static unsafe int GetLatitude(@base.location.Position_t* self)
    {
        return *(int*)self;
    }

    internal static unsafe int GetLongitude(@base.location.Position_t* self)
    {
        return *(int*)((nint)self + 4);
    }

    internal static unsafe uint DoubleVectorSize(std.pe* self)
    {
        // Subtracts the begin address at offset 0 from the end address at offset 4, then shifts
        // right by 3 to count 8-byte doubles. For example, begin 0x1000 and end 0x1028 gives 40 >>
        // 3 = 5.
        return (uint)((*(int*)((nint)self + 4) - *(int*)self) >> 3);
    }

    internal static unsafe double* DoubleVectorAt(std.pe* self, uint _Pos)
    {
        // Adds _Pos * 8 to the begin address without checking against DoubleVectorSize, so _Pos
        // must already be below the size. For example, _Pos 2 from begin 0x1000 yields 0x1010.
        return (double*)((int)(_Pos * 8u) + *(int*)self);
    }

    /// <summary>
    /// Does nothing, so every pair of iterators is accepted.
    /// </summary>
    internal static unsafe void CheckIteratorCompatible(std.mu* self, std.mu* other)
    {
    }

    internal static unsafe uint* Min(uint* _Left, uint* _Right)
    {
        uint* smaller;

        // Compares the pointed-to values as unsigned and returns a pointer, not a value. On a tie
        // _Left wins because the test is >=. For example, 3 and 3 gives _Left, while *_Right = 2
        // against *_Left = 3 gives _Right.
        if ((uint)(*(int*)_Right) >= (uint)(*(int*)_Left))
        {
            smaller = _Left;
        }
        else
        {
            smaller = _Right;
        }

        return smaller;
    }

    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* self, std.mu* iterator)
    {
        return self;
    }

    internal static unsafe int IteratorDistance(std.mu* self, std.mu* _Right)
    {
        // Takes the byte difference between the two stored addresses and shifts it right by 3 to
        // count 8-byte elements. The shift is arithmetic, so when self is 16 bytes before _Right
        // the result is -2.
        return (*(int*)self - *(int*)_Right) >> 3;
    }

    /// <summary>
    /// Zeroes the head word at offset 0 and the word at offset 4, which Count reads as the size. It
    /// then stores the node returned by eii as the head. Every ConstructTree overload in this class
    /// repeats this sequence and ignores its comparator and allocator arguments.
    /// </summary>
    internal static unsafe std.abb* ConstructTree(std.abb* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = eii((std.abk*)self);
        return self;
    }

    internal static unsafe std.abe* InsertValue(std.abd* self, std.abe* result, std.abc* _Val)
    {
        // eis writes its outcome into the caller-supplied result, always called with false and
        // bnv. The same result pointer is returned.
        eis(self, result, false, _Val, bnv);
        return result;
    }

    internal static unsafe std.aba* End(std.abd* self, std.aba* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.abc* IteratorValue(std.aba* self)
    {
        // A node's value starts 16 bytes in, after the left, parent and right links at 0, 4 and 8
        // and the color and nil bytes at 12 and 13. NodeValue and IteratorPointer use the same
        // offset.
        return (std.abc*)(*(int*)self + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorsDiffer(std.aba* self, std.aba* _Right)
    {
        // Compares only the stored node addresses. The nested byte casts amount to plain
        // inequality.
        return (byte)(((byte)(*(int*)self == *(int*)_Right ? 1 : 0)) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe void ReleaseSharedPtr(std.abf* self)
    {
        // Reads the control-block word at offset 4 and calls cof only when it is nonzero. The
        // object word at offset 0 is not touched, and neither word is cleared afterwards.
        uint rep = (uint)(*(int*)((nint)self + 4));
        if (rep != 0u)
        {
            cof(rep);
        }
    }

    internal static unsafe void FreeHead(std.abg* self)
    {
        // Deletes only the node whose address is in the first word. No other nodes of the tree are
        // visited.
        delete((void*)*(int*)self);
    }

    internal static unsafe void FreeHead(std.abh* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe std.abd* ConstructTree(std.abd* self, std.sl* _Parg, std.abi* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = eii((std.abk*)self);
        return self;
    }

    internal static unsafe std.aba* Find(std.abd* self, std.aba* result, std.v* _Keyval)
    {
        *(int*)result = ehe(self, _Keyval);
        return result;
    }

    internal static unsafe std.v* NodeKey(std.abd* self, std.abj* _Pnode)
    {
        // The key sits at the start of the node's value, so node + 16 is both the value address
        // and the key address. ValueKey and KeyOf likewise return the value pointer as the key.
        return (std.v*)((nint)_Pnode + 16);
    }

    internal static unsafe std.sl* KeyComparer(std.abg* self, std.sl* result)
    {
        return result;
    }

    internal static unsafe std.abi* ConstructAllocator(std.abi* self)
    {
        return self;
    }

    internal static unsafe void FreeHead(std.abk* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe std.abl* GetNodeAllocator(std.abk* self, std.abl* result)
    {
        return result;
    }

    internal static unsafe std.abl* SelectAllocator(std.abl* self, std.abl* result)
    {
        return result;
    }

    internal static unsafe std.aba* ConstructIterator(std.aba* self, std.abj* _Pnode, std.abm* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.abc* IteratorPointer(std.aba* self)
    {
        return (std.abc*)(*(int*)self + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorsEqual(std.aba* self, std.aba* _Right)
    {
        return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static unsafe std.abj* IteratorNode(std.abn* self)
    {
        return (std.abj*)(*(int*)self);
    }

    internal static unsafe void ReleaseSharedPtr(std.abo* self)
    {
        uint rep = (uint)(*(int*)((nint)self + 4));
        if (rep != 0u)
        {
            cof(rep);
        }
    }

    internal static unsafe std.abc* ForwardValue(std.abc* _Val)
    {
        return _Val;
    }

    internal static unsafe std.abq* End(std.abd* self, std.abq* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.sl* KeyComparer(std.abd* self, std.sl* result)
    {
        return result;
    }

    internal static unsafe std.v* ValueKey(std.abd* self, std.abc* _Val)
    {
        return (std.v*)_Val;
    }

    internal static unsafe std.abg* ConstructTree(std.abg* self, std.sl* comparer, std.abi* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = eii((std.abk*)self);
        return self;
    }

    internal static unsafe void FreeNode(std.abk* self, std.abj* _Pnode)
    {
        delete(_Pnode);
    }

    internal static unsafe std.abl* ConstructAllocator(std.abl* self)
    {
        return self;
    }

    internal static unsafe std.abl* ConvertAllocator(std.abl* self, std.abr* _Right)
    {
        return self;
    }

    internal static unsafe std.abr* CopyAllocator(std.abr* self, std.abr* _Al)
    {
        return self;
    }

    internal static unsafe std.abc* NodeValue(std.abj* _Pnode)
    {
        return (std.abc*)((nint)_Pnode + 16);
    }

    internal static unsafe std.abn* ConstructIterator(std.abn* self, std.abj* _Pnode, std.abm* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// The head node's own links mark the tree's edges. Its left slot (offset 0) is returned here
    /// as the leftmost slot, Root returns its parent slot (offset 4), and Rightmost returns its
    /// right slot (offset 8).
    /// </summary>
    internal static unsafe std.abj** Leftmost(std.abd* self)
    {
        return (std.abj**)(*(int*)self);
    }

    internal static unsafe std.abj** Root(std.abd* self)
    {
        return (std.abj**)(*(int*)self + 4);
    }

    internal static unsafe std.abh* ConstructTree(std.abh* self, std.abi* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = eii((std.abk*)self);
        return self;
    }

    internal static unsafe void Deallocate(std.abl* self, std.abj* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal static unsafe std.abr* SelectAllocator(std.abr* self, std.abr* result)
    {
        return result;
    }

    internal static unsafe std.abr* ConstructAllocator(std.abr* self)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.abr* CopyConstructAllocator(std.abr* self, std.abr* other)
    {
        return self;
    }

    internal static unsafe sbyte* IsNil(std.abj* _Pnode)
    {
        // Returns the address of the nil flag byte at offset 13, not its value. Color does the
        // same for the byte at offset 12.
        return (sbyte*)((nint)_Pnode + 13);
    }

    internal static unsafe std.abj** Left(std.abj* _Pnode)
    {
        return (std.abj**)_Pnode;
    }

    internal static unsafe std.abj** Parent(std.abj* _Pnode)
    {
        return (std.abj**)((nint)_Pnode + 4);
    }

    internal static unsafe std.abj** Right(std.abj* _Pnode)
    {
        return (std.abj**)((nint)_Pnode + 8);
    }

    internal static unsafe std.abq* ConstructIterator(std.abq* self, std.abj* _Pnode, std.abm* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Frees a subtree by recursing only into right children and looping down the left links. Each
    /// pass first erases the right subtree, then saves the left link and destroys the node's value
    /// with egb. It then deletes the node and continues with the saved left node. The loop stops at
    /// the first node whose nil byte at offset 13 is nonzero, so a nil root frees nothing.
    /// </summary>
    internal static unsafe void EraseSubtree(std.abd* self, std.abj* _Rootnode)
    {
        std.abj* next = _Rootnode;
        if (*(sbyte*)((nint)_Rootnode + 13) == 0)
        {
            do
            {
                EraseSubtree(self, (std.abj*)(*(int*)((nint)next + 8)));
                // The left link must be read here, before delete below releases the node's memory.
                next = (std.abj*)(*(int*)next);
                egb((std.abc*)((nint)_Rootnode + 16));
                delete(_Rootnode);
                _Rootnode = next;
            }
            while (*(sbyte*)((nint)next + 13) == 0);
        }
    }

    internal static unsafe std.abj** Rightmost(std.abd* self)
    {
        return (std.abj**)(*(int*)self + 8);
    }

    /// <summary>
    /// Same sequence as the other ConstructTree overloads, except eii is given self directly
    /// because self already has the tree-base type.
    /// </summary>
    internal static unsafe std.abk* ConstructTree(std.abk* self, std.abi* allocator)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = eii(self);
        return self;
    }

    internal static unsafe void Deallocate(std.abr* self, std.abj* _Ptr, uint unusedCount)
    {
        delete(_Ptr);
    }

    internal static unsafe sbyte* Color(std.abj* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 12);
    }

    internal static unsafe std.aba* ConstructIterator(std.aba* self)
    {
        // Initializes the iterator by running eik on the same memory viewed as the base iterator
        // type.
        eik((std.abn*)self);
        return self;
    }

    /// <summary>
    /// Sets both words to zero, giving an empty proxy.
    /// </summary>
    internal static unsafe std.abm* ConstructProxy(std.abm* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Takes the object and control-block words from _Right and zeroes them there. Ownership moves
    /// without any reference-count change, and _Right ends up empty.
    /// </summary>
    internal static unsafe std.wh* MoveConstructSharedPtr(std.wh* self, std.abf* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    internal static unsafe std.abi* ConvertAllocator(std.abi* self, std.abr* other)
    {
        return self;
    }

    internal static unsafe std.abc* MoveValue(std.abc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.abc* AddressOfValue(std.abc* _Val)
    {
        return _Val;
    }

    internal static unsafe std.v* KeyOf(std.abc* _Val)
    {
        return (std.v*)_Val;
    }

    internal static unsafe std.abj** AddressOfNode(std.abj** _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyPointer(std.abl* self, std.abj** _Ptr)
    {
    }

    internal static unsafe std.abc* UnfancyValue(std.abc* _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyValue(std.abl* self, std.abc* _Ptr)
    {
        egb(_Ptr);
    }

    internal static unsafe uint Count(std.abd* self)
    {
        return (uint)(*(int*)((nint)self + 4));
    }

    internal static unsafe void AcceptNil(std.abd* self, std._Nil nil)
    {
    }

    internal static unsafe std.abq* InitializeIterator(std.abq* self)
    {
        // Initialization is done entirely by ejl on the base iterator view of self. The aba
        // overload further down works the same way.
        ejl((std.abn*)self);
        return self;
    }

    internal static unsafe std.abf* ConstructSharedPtr(std.abf* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal static unsafe std.abf* ConstructSharedPtr(std.abf* self, std.abf* _Right)
    {
        // Reuses the abo overload below on the same memory.
        ConstructSharedPtr((std.abo*)self, (std.abo*)_Right);
        return self;
    }

    internal static unsafe g.PreloadedTelemetryManagerImpl_t* GetManager(std.abu* self)
    {
        // The manager object is embedded at byte offset 12 inside self rather than reached through
        // a pointer.
        return (g.PreloadedTelemetryManagerImpl_t*)((nint)self + 12);
    }

    internal static unsafe std.aba* InitializeIterator(std.aba* self)
    {
        ejl((std.abn*)self);
        return self;
    }

    internal static unsafe std.abo* ConstructSharedPtr(std.abo* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Clears self, then swaps both words with _Right. Self takes over _Right's pointer and control
    /// block, and _Right receives the zeros, with no count changed. If both arguments are the same
    /// object, the swap is skipped and the result is empty.
    /// </summary>
    internal static unsafe std.abo* ConstructSharedPtr(std.abo* self, std.abo* _Right)
    {
        *(int*)self = 0;
        std._Ref_count_base** repSlot;
        std.abo* repField = (std.abo*)((nint)self + 4);

        *(int*)repField = 0;
        if ((nint)self != (nint)_Right)
        {
            repSlot = (std._Ref_count_base**)repField;

            g.PreloadedTelemetryManagerImpl_t* ptr;
            std._Ref_count_base* rep = (std._Ref_count_base*)(*(int*)repSlot);

            *(int*)repSlot = *(int*)((nint)_Right + 4);
            *(int*)((nint)_Right + 4) = (int)rep;
            ptr = (g.PreloadedTelemetryManagerImpl_t*)(*(int*)self);
            *(int*)self = *(int*)_Right;
            *(int*)_Right = (int)ptr;
        }

        return self;
    }

    internal static unsafe void SwapSharedPtr(std.abo* self, std.abo* _Right)
    {
        // Exchanges the control-block words at offset 4, then the object words at offset 0. A swap
        // with itself is skipped. SwapSharedPtrUnchecked has no such check, but when both
        // arguments are the same each exchange writes the saved value straight back, so nothing
        // changes.
        if ((nint)self != (nint)_Right)
        {
            g.PreloadedTelemetryManagerImpl_t* ptr;
            std._Ref_count_base* rep = (std._Ref_count_base*)(*(int*)((nint)self + 4));

            *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)_Right + 4) = (int)rep;
            ptr = (g.PreloadedTelemetryManagerImpl_t*)(*(int*)self);
            *(int*)self = *(int*)_Right;
            *(int*)_Right = (int)ptr;
        }
    }

    internal static unsafe void SwapSharedPtrUnchecked(std.abo* self, std.abo* _Right)
    {
        g.PreloadedTelemetryManagerImpl_t* ptr;
        std._Ref_count_base* rep = (std._Ref_count_base*)(*(int*)((nint)self + 4));

        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)_Right + 4) = (int)rep;
        ptr = (g.PreloadedTelemetryManagerImpl_t*)(*(int*)self);
        *(int*)self = *(int*)_Right;
        *(int*)_Right = (int)ptr;
    }

    internal static unsafe std.abb* MoveTree(std.abb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ResetSharedPtr(std.abf* self, g.PreloadedTelemetryManagerImpl_t* _Px, std._Ref_count_base* _Rx)
    {
        // Releases the current control block through cof when one is present, then installs _Rx
        // and _Px. This method adds no count for the new pair.
        uint rep = (uint)(*(int*)((nint)self + 4));
        if (rep != 0u)
        {
            cof(rep);
        }

        *(int*)((nint)self + 4) = (int)_Rx;
        *(int*)self = (int)_Px;
    }

    internal static unsafe std.abf* MoveSharedPtr(std.abf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xq* MoveConstructSharedPtr(std.xq* self, std.abo* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    internal static unsafe void DestroyPointer(std.abr* _Al, std.abj** _Ptr)
    {
    }

    internal static unsafe void DestroyValue(std.abr* _Al, std.abc* _Ptr)
    {
        egb(_Ptr);
    }

    internal static unsafe std.abj** ForwardNode(std.abj** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.abo* ForwardSharedPtr(std.abo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void SwapPointers(g.PreloadedTelemetryManagerImpl_t** _Left, g.PreloadedTelemetryManagerImpl_t** _Right)
    {
        // Plain exchange of the two stored manager addresses.
        g.PreloadedTelemetryManagerImpl_t* ptr = (g.PreloadedTelemetryManagerImpl_t*)(*(int*)_Left);

        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)ptr;
    }

    internal static unsafe uint MaxSize(std.abd* self)
    {
        // Returns a fixed constant that does not depend on the instance. The other MaxSize and
        // MaxSizeOf variants return the same value.
        return 89478485u;
    }

    internal static unsafe void ResetSharedPtr(std.abo* self, g.PreloadedTelemetryManagerImpl_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint rep = (uint)(*(int*)((nint)self + 4));
        if (rep != 0u)
        {
            cof(rep);
        }

        *(int*)((nint)self + 4) = (int)_Other_rep;
        *(int*)self = (int)_Other_ptr;
    }

    internal static unsafe uint MaxSize(std.abl* self)
    {
        return 89478485u;
    }

    internal static unsafe uint MaxSizeOf(std.abr* _Al)
    {
        return 89478485u;
    }

    internal static unsafe uint MaxSize(std.abr* self)
    {
        return 89478485u;
    }

    internal static unsafe std.abj* BuyNode(std.abd* self, std._Nil nil, std.abc* _Val)
    {
        // Node creation is done by ekt on the tree viewed as abh. The nil tag argument goes
        // unused.
        return ekt((std.abh*)self, _Val);
    }

    internal static unsafe std.abq* MoveIterator(std.abq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.abq* ForwardIterator(std.abq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.abj* CopyNode(std.abd* self, std.abj* _Rootnode, std.nd keyTag, std.nb copyTag, std.nd valueTag, int unusedFlag)
    {
        // Builds one new node from the given node's value (offset 16) through eku. The tag
        // arguments and unusedFlag go unused, and no child links are followed.
        return eku((std.abh*)self, (std.abc*)((nint)_Rootnode + 16));
    }

    internal static unsafe void DestroyNodePointer(std.abr* self, std.abj** _Ptr)
    {
    }

    internal static unsafe void DestroyNodeValue(std.abr* self, std.abc* _Ptr)
    {
        egb(_Ptr);
    }

    internal static unsafe g.PreloadedTelemetryManagerImpl_t** ForwardManagerPointer(g.PreloadedTelemetryManagerImpl_t** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* DeletingDestructor(std.abc* self, uint flags)
    {
        // The value is always destroyed with egb. Bit 0 of flags alone decides whether its memory
        // is also deleted. Self is returned in both cases.
        egb(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }

        return self;
    }

    internal static unsafe void FreeNode(std.abh* self, std.abj* _Pnode)
    {
        delete(_Pnode);
    }

    internal static unsafe std.abc* ForwardConstructArgument(std.abc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.v* ForwardString(std.v* _Arg)
    {
        return _Arg;
    }

    internal static unsafe @base.containers.vm* PositionFromRecord(@base.containers.vm* self, telemetry.TelemetryIntf_t.DataRecord_t* aRecord)
    {
        // When the 16-bit field at offset 24 equals 4, the optional is set to the address of the
        // record's bytes at offset 8. Any other value gives an empty optional (zero word). The
        // optional points into the record, so it is valid only as long as the record is.
        if (*(ushort*)((nint)aRecord + 24) == 4)
        {
            *(int*)self = (int)((nint)aRecord + 8);
            return self;
        }
        *(int*)self = 0;
        return self;
    }

    internal static unsafe void DestroyIterator(std.abw* self)
    {
    }

    internal static unsafe void DestroyIterator(std.abx* self)
    {
    }

    internal static unsafe void DestroyIterator(std.aby* self)
    {
    }

    /// <summary>
    /// An empty optional is stored as a zero address.
    /// </summary>
    internal static unsafe @base.containers.vm* ConstructOptional(@base.containers.vm* self, @base.containers.nullopt_t none)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe @base.containers.vm* ConstructOptional(@base.containers.vm* self, @base.location.Position_t* aT)
    {
        *(int*)self = (int)aT;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasValue(@base.containers.vm* self)
    {
        int flag;
        if (*(int*)self == 0)
        {
            flag = 0;
        }
        else
        {
            flag = 1;
        }
        return (byte)flag != 0;
    }

    internal static unsafe uint DequeSize(std.yw* self)
    {
        // The element count is the word at offset 16. DequeEmpty tests that same word against
        // zero.
        return (uint)(*(int*)((nint)self + 16));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DequeEmpty(std.yw* self)
    {
        return (byte)(*(int*)((nint)self + 16) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe telemetry.TelemetryIntf_t.DataRecord_t* DereferenceRecord(std.abw* self)
    {
        return elt(self);
    }

    internal static unsafe telemetry.TelemetryIntf_t.DataRecord_t* DereferenceRecord(std.aby* self)
    {
        return elv(self);
    }

    internal static unsafe uint MaskMapOffset(std.yy* self, uint _Off)
    {
        // Masks _Off with one less than the word at offset 8. With 8 stored there, offset 13
        // becomes 13 & 7 = 5. Wrapping this way works only if that word is a power of two.
        return (uint)((*(int*)((nint)self + 8) - 1)) & _Off;
    }

    internal static unsafe std.abw* Decrement(std.abw* self)
    {
        *(int*)((nint)self + 8) = (*(int*)((nint)self + 8)) + -1;
        return self;
    }

    internal static unsafe telemetry.TelemetryIntf_t.DataRecord_t* AddressOfRecord(telemetry.TelemetryIntf_t.DataRecord_t* _Val)
    {
        return _Val;
    }

    internal static unsafe void AdoptContainer(std.abw* self, std.yy* _Pdeque)
    {
        // A null _Pdeque leaves self unchanged. Otherwise the deque's first word is copied into
        // self.
        if (_Pdeque != null)
        {
            *(int*)self = *(int*)_Pdeque;
        }
    }

    internal static unsafe telemetry.TelemetryIntf_t.DataRecord_t* UnfancyRecord(telemetry.TelemetryIntf_t.DataRecord_t* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Sets both words of the iterator base to zero. DestroyIteratorBase does nothing in return.
    /// </summary>
    internal static unsafe std._Iterator_base12* ConstructIteratorBase(std._Iterator_base12* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal static unsafe void DestroyIteratorBase(std._Iterator_base12* self)
    {
    }

    internal static unsafe int InterpolateInt(int* aLower, int* aHigher, double* aPercentage)
    {
        double value;
        double lower = *aLower;

        // Interpolates linearly in double, then rounds half away from zero. Lower 10, higher 20
        // and 0.25 gives 12.5, which becomes 13. Lower -10, higher -20 and 0.25 gives -12.5, which
        // becomes -13. The percentage is not clamped, so values outside 0..1 extrapolate.
        value = ((*aHigher - lower) * (*aPercentage)) + lower;
        int rounded;
        if (value >= 0d)
        {
            rounded = (int)(value + 0.5);
            return rounded;
        }
        rounded = (int)(value - 0.5);
        return rounded;
    }

    internal static unsafe void DestroyTelemetryInterface(telemetry.TelemetryIntf_t* self)
    {
    }

    /// <summary>
    /// Interpolates and rounds each coordinate the way InterpolateInt does. Longitude (offset 4) is
    /// computed before latitude (offset 0), and glu then stores them in self as latitude and
    /// longitude. For example, before (100, 200), after (110, 180) and 0.5 gives (105, 190).
    /// </summary>
    internal static unsafe @base.location.Position_t* InterpolatePosition(@base.location.Position_t* self, @base.location.Position_t* aBeforeData, @base.location.Position_t* aAfterData, double aPercentage)
    {
        int afterLatitude = *(int*)aAfterData;
        int beforeLatitude = *(int*)aBeforeData;
        double latitudeValue, longitudeValue;
        int latitude;
        double beforeLatitudeValue;
        int longitude;
        double beforeLongitude = *(int*)((nint)aBeforeData + 4);

        longitudeValue = (((*(int*)((nint)aAfterData + 4) - beforeLongitude) * aPercentage)) + beforeLongitude;
        if (longitudeValue >= 0d)
        {
            longitude = (int)(longitudeValue + 0.5);
        }
        else
        {
            longitude = (int)(longitudeValue - 0.5);
        }


        beforeLatitudeValue = beforeLatitude;
        latitudeValue = ((afterLatitude - beforeLatitudeValue) * aPercentage) + beforeLatitudeValue;
        if (latitudeValue >= 0d)
        {
            latitude = (int)(latitudeValue + 0.5);
        }
        else
        {
            latitude = (int)(latitudeValue - 0.5);
        }


        glu(self, latitude, longitude);
        return self;
    }

    internal static unsafe void DestroyLapInterface(telemetry.LapIntf_t* self)
    {
    }

    /// <summary>
    /// The start and end times are doubles at offsets 8 and 16 of the lap. Both accessors return
    /// addresses, not values.
    /// </summary>
    internal static unsafe double* LapStart(telemetry.Lap_t* self)
    {
        return (double*)((nint)self + 8);
    }

    internal static unsafe double* LapEnd(telemetry.Lap_t* self)
    {
        return (double*)((nint)self + 16);
    }

    internal static unsafe void DestroyLap(telemetry.Lap_t* self)
    {
    }

    /// <summary>
    /// The const and non-const accessors return the same address, offset 4 into the telemetry
    /// object.
    /// </summary>
    internal static unsafe @base.containers.Extensions_t* GetExtensions(telemetry.Telemetry_t* self)
    {
        return (@base.containers.Extensions_t*)((nint)self + 4);
    }

    internal static unsafe @base.containers.Extensions_t* GetExtensionsConst(telemetry.Telemetry_t* self)
    {
        return (@base.containers.Extensions_t*)((nint)self + 4);
    }

    /// <summary>
    /// StartTime and EndTime read doubles at offsets 24 and 32.
    /// </summary>
    internal static unsafe double StartTime(telemetry.Telemetry_t* self)
    {
        return *(double*)((nint)self + 24);
    }

    internal static unsafe double EndTime(telemetry.Telemetry_t* self)
    {
        return *(double*)((nint)self + 32);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(telemetry.Telemetry_t* self)
    {
        // Empty means the word at offset 20 is zero.
        return (byte)(*(int*)((nint)self + 20) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe long Ticks(glo.Time_t* self)
    {
        // The tick count is the full 64-bit value at offset 0.
        return *(long*)self;
    }

    internal static unsafe uint PointerVectorSize(std.acf* self)
    {
        // Same begin/end layout as DoubleVectorSize, but shifted by 2 for 4-byte elements. A
        // 12-byte span gives 3.
        return (uint)((*(int*)((nint)self + 4) - *(int*)self) >> 2);
    }

    internal static unsafe void ReleaseSharedPtr(std.ach* self)
    {
        // Releases the control block through cof only when it is nonzero. Neither word is cleared
        // afterwards.
        uint rep = (uint)(*(int*)((nint)self + 4));
        if (rep != 0u)
        {
            cof(rep);
        }
    }

    internal static unsafe telemetry.LapsData_t* GetLapsData(std.ach* self)
    {
        // Returns the first word as-is, which may be null. HasValue below tests that same word.
        return (telemetry.LapsData_t*)(*(int*)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasValue(std.ach* self)
    {
        int flag;
        if (*(int*)self == 0)
        {
            flag = 0;
        }
        else
        {
            flag = 1;
        }
        return (byte)flag != 0;
    }

    internal static unsafe std.wp* ConstructTree(std.wp* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = eqp((std.xj*)self);
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.wv* self)
    {
        // Empty means the word at offset 4 is zero.
        return (byte)(*(int*)((nint)self + 4) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe telemetry.TelemetryIntf_t* Release(@base.memory.wf* self)
    {
        // Reads the stored pointer, then zeroes the slot. Afterwards only the returned pointer
        // refers to the object.
        int ptr = *(int*)self;
        *(int*)self = 0;
        return (telemetry.TelemetryIntf_t*)ptr;
    }

    internal static unsafe void ReleaseSharedPtr(std.acj* self)
    {
        uint rep = (uint)(*(int*)((nint)self + 4));
        if (rep != 0u)
        {
            cof(rep);
        }
    }

    internal static unsafe void Reset(@base.containers.ack* self)
    {
        // Only the flag byte is written. The stored bytes that follow are left in place, and an
        // already empty optional is not touched.
        if (*(byte*)self != 0)
        {
            *(sbyte*)self = 0;
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasValue(@base.containers.ack* self)
    {
        // The first byte acts as the presence flag.
        return *(byte*)self != 0;
    }

    internal static unsafe std.acl* End(std.zn* self, std.acl* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe telemetry.Type_t* IteratorValue(std.acl* self)
    {
        // In this tree the value starts at node + 8, unlike the 16-byte offset used by the trees
        // above.
        return (telemetry.Type_t*)(*(int*)self + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorsDiffer(std.acm* self, std.acm* _Right)
    {
        return (byte)(((byte)(*(int*)self == *(int*)_Right ? 1 : 0)) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe void FreeHead(std.xa* self)
    {
        // Deletes only the node whose address is in the first word. The next overload does the
        // same for its type.
        delete((void*)*(int*)self);
    }

    internal static unsafe void FreeHead(std.aco* self)
    {
        delete((void*)*(int*)self);
    }
}
