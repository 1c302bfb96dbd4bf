/*
 * Helpers for raw native memory behind the HUD's widget, swatch and factory containers, where each
 * pointer is a 32-bit word written through int casts. Reference handles are two words: an object
 * pointer at offset 0 and a count block at offset 4. Releasing a handle passes a non-zero count
 * word to DecrementReference, and moving a handle copies both words and zeroes the source. Lists
 * keep a head node at offset 0 and a count at offset 4. Nodes hold a link at offset 4 and their
 * value from offset 8. The placement helpers run inside try/finally so that a throwing copy frees
 * the target slot.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Forwards to MoveConstructElement, reinterpreting the allocator pointer as the other
    /// allocator type; the allocator is not read on that path.
    /// </summary>
    internal static unsafe void ConstructElement(std.TreeBlockAllocator* allocator, std.MapKeyRef* _Ptr, std.MapKeyRef* _Val)
    {
        MoveConstructElement((std.TreeBlockAllocatorAlt*)allocator, _Ptr, _Val);
        return;
    }

    internal static unsafe hud.WidgetType_t* PassThroughWidget(hud.WidgetType_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Places a widget type at _Ptr; a null _Ptr is a no-op.
    /// </summary>
    internal static unsafe void ConstructWidgetRange(std.NodeAllocatorHolder* allocator, hud.WidgetType_t* _Ptr, hud.WidgetType_t* _Val)
    {
        hud.WidgetType_t* target = _Ptr;
        // Every normal exit sets this flag first, so the finally block frees the target only when
        // SetWidgetValueType throws.
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }

            SetWidgetValueType(_Ptr, (hud.ValueDataType_t)(int)_Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete(target, _Ptr);
        }
    }

    /// <summary>
    /// Hands the string to TidyString with true and 0u; the holder argument is ignored.
    /// </summary>
    internal static unsafe void DestroyBuffer(std.BlockHolder* holder, std.StringRef* _Ptr)
    {
        TidyString(_Ptr, true, 0u);
        return;
    }

    /// <summary>
    /// Leaves the position untouched.
    /// </summary>
    internal static unsafe void DestroyPosition(std.AllocatorA* allocator, @base.location.Position_t* _Ptr)
    {
        return;
    }

    /// <summary>
    /// Copy-constructs a list into the slot at _Ptr through CopyList; a null _Ptr returns at once.
    /// </summary>
    internal static unsafe void ConstructNodeRange(std.VectorAllocator* allocator, std.ElementPtr* _Ptr, std.ElementPtr* _Val)
    {
        std.ElementPtr* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }

            CopyList((std.ListHolder*)_Ptr, (std.ListHolder*)_Val);
            constructed = true;
        }
        finally
        {
            // Reached with the flag still false only when CopyList throws, and then the partly
            // built slot is deleted.
            if (!constructed)
                delete(target, _Ptr);
        }
    }

    [SpecialName()]
    internal static unsafe @base.location.Polyline_t* AssignPolyline(@base.location.Polyline_t* target, @base.location.Polyline_t* source)
    {
        // The polyline is assigned through its base view, and target is returned so assignments
        // can be chained.
        AssignPolylineBase((std.PolylineBase*)target, (std.PolylineBase*)source);
        return target;
    }

    /// <summary>
    /// The allocator assignment and select helpers in this group only return one of their arguments
    /// and copy no state.
    /// </summary>
    internal static unsafe std.WidgetAllocator* SelectSecond(std.WidgetAllocator* first, std.WidgetAllocator* second)
    {
        return second;
    }

    internal static unsafe std.WidgetAllocator* ReturnSelf(std.WidgetAllocator* self, std.AllocatorA* _Right)
    {
        return self;
    }

    internal static unsafe std.AllocatorA* FirstAlias(std.AllocatorA* self, std.AllocatorA* _Al)
    {
        return self;
    }

    internal static unsafe std.AllocatorA* SecondAlias(std.AllocatorA* first, std.AllocatorA* second)
    {
        return second;
    }

    [SpecialName()]
    internal static unsafe std.AllocatorA* AssignFirstPointer(std.AllocatorA* self, std.AllocatorA* other)
    {
        return self;
    }

    /// <summary>
    /// Returns an empty tag value; the two positions are not read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag MakeNonscalarIteratorTag(@base.location.Position_t* first, @base.location.Position_t* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Builds a handle at _Ptr from _Val; a null _Ptr does nothing.
    /// </summary>
    internal static unsafe void InitializeEmptyVector(std.SetBlockAllocator* _Al, std.PolylineLink* _Ptr, std.PolylineLink* _Val)
    {
        std.PolylineLink* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }

            *(int*)_Ptr = 0;
            *(int*)((byte*)_Ptr + 4) = 0;
            // Both words were zeroed just before, so CopyControlledPointer starts from an empty
            // handle rather than from leftover memory.
            CopyControlledPointer((std.ControlledPointer*)_Ptr, (std.ControlledPointer*)_Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete(target, _Ptr);
        }
    }

    /// <summary>
    /// Same move construction as ConstructElement, but the caller already passes the allocator type
    /// that MoveConstructElement expects.
    /// </summary>
    internal static unsafe void ConstructElementWrapper(std.TreeBlockAllocatorAlt* _Al, std.MapKeyRef* _Ptr, std.MapKeyRef* _Val)
    {
        MoveConstructElement(_Al, _Ptr, _Val);
        return;
    }

    /// <summary>
    /// Same body as ConstructWidgetRange, taking a different allocator type.
    /// </summary>
    internal static unsafe void ConstructWidgetCopy(std.NodeAllocator4* _Al, hud.WidgetType_t* _Ptr, hud.WidgetType_t* _Val)
    {
        hud.WidgetType_t* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }

            SetWidgetValueType(_Ptr, (hud.ValueDataType_t)(int)_Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete(target, _Ptr);
        }
    }

    internal static unsafe std.ElementPtr* PassThroughNode(std.ElementPtr* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copy-constructs a list node value as ConstructNodeRange does, for a block allocator.
    /// </summary>
    internal static unsafe void ConstructNodeCopy(std.BlockAllocator* _Al, std.ElementPtr* _Ptr, std.ElementPtr* _Val)
    {
        std.ElementPtr* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }

            CopyList((std.ListHolder*)_Ptr, (std.ListHolder*)_Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete(target, _Ptr);
        }
    }

    /// <summary>
    /// Same body as InitializeEmptyVector.
    /// </summary>
    internal static unsafe void InitializeEmptyRange(std.SetBlockAllocator* _Al, std.PolylineLink* _Ptr, std.PolylineLink* _Val)
    {
        std.PolylineLink* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }

            *(int*)_Ptr = 0;
            *(int*)((byte*)_Ptr + 4) = 0;
            CopyControlledPointer((std.ControlledPointer*)_Ptr, (std.ControlledPointer*)_Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete(target, _Ptr);
        }
    }

    /// <summary>
    /// Move-constructs a map element: the first word is copied, and the bitmap pointer at offset 4
    /// is moved so the source no longer owns it.
    /// </summary>
    internal static unsafe void MoveConstructElement(std.TreeBlockAllocatorAlt* allocator, std.MapKeyRef* _Ptr, std.MapKeyRef* _Val)
    {
        std.MapKeyRef* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }

            *(int*)_Ptr = *(int*)_Val;
            std.BitmapSlot* sourceBitmap = (std.BitmapSlot*)((byte*)_Val + 4);
            int* targetBitmap = (int*)((byte*)_Ptr + 4);
            // The source bitmap slot is read before it is cleared and is then stored into the
            // target. Afterwards exactly one of the two elements holds the bitmap, and the source
            // holds 0.
            graphics.BitmapIntf_t* bitmap = (graphics.BitmapIntf_t*)*(int*)sourceBitmap;
            *(int*)sourceBitmap = 0;
            *targetBitmap = (int)bitmap;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete(target, _Ptr);
        }
    }

    /// <summary>
    /// Same body as ConstructWidgetCopy.
    /// </summary>
    internal static unsafe void CopyWidgetRange(std.NodeAllocator4* _Al, hud.WidgetType_t* _Ptr, hud.WidgetType_t* _Val)
    {
        hud.WidgetType_t* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }

            SetWidgetValueType(_Ptr, (hud.ValueDataType_t)(int)_Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete(target, _Ptr);
        }
    }

    /// <summary>
    /// Same CopyList placement as ConstructNodeCopy.
    /// </summary>
    internal static unsafe void CopyNodeRange(std.BlockAllocator* _Al, std.ElementPtr* _Ptr, std.ElementPtr* _Val)
    {
        std.ElementPtr* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }

            CopyList((std.ListHolder*)_Ptr, (std.ListHolder*)_Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete(target, _Ptr);
        }
    }

    /// <summary>
    /// Assigns by CopyList without releasing or checking the target first, and returns target.
    /// </summary>
    internal static unsafe std.ElementPtr* CopyAssignNode(std.ElementPtr* target, std.ElementPtr* _Right)
    {
        CopyList((std.ListHolder*)target, (std.ListHolder*)_Right);
        return target;
    }

    /// <summary>
    /// Zeroes the target handle and then copies _Other into it. Any reference target held before is
    /// overwritten, not released.
    /// </summary>
    [SpecialName()]
    internal static unsafe std.PolylineLink* AssignVectorBase(std.PolylineLink* target, std.PolylineLink* _Other)
    {
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        CopyControlledPointer((std.ControlledPointer*)target, (std.ControlledPointer*)_Other);
        return target;
    }

    /// <summary>
    /// Swaps two lists after CopyContainerBase. The head pointer (offset 0) and the element count
    /// (offset 4) are exchanged, so every node stays where it is and only the ownership moves.
    /// </summary>
    internal static unsafe void SwapContainers(std.ListHolder* first, std.ListHolder* _Right, std.PropagationTag hint)
    {
        CopyContainerBase((std._Container_base0*)first, (std._Container_base0*)_Right);
        // Each word is saved to a temporary before being overwritten. For example, heads A and B
        // with counts 3 and 5 become B with 5 and A with 3.
        std.ListNode2* head = (std.ListNode2*)*(int*)first;
        *(int*)first = *(int*)_Right;
        *(int*)_Right = (int)head;
        uint size = (uint)*(int*)((byte*)first + 4);
        *(int*)((byte*)first + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = (int)size;
        return;
    }

    /// <summary>
    /// Does nothing; neither argument is read.
    /// </summary>
    internal static unsafe void ReleaseRedundantNode(std.ListContainer* container, std.ListAllocator* allocator)
    {
        return;
    }

    /// <summary>
    /// Move-assigns a map element in the same way as MoveConstructElement, without a null check.
    /// Any bitmap target already held is overwritten and not released.
    /// </summary>
    internal static unsafe std.MapKeyRef* MoveAssignElement(std.MapKeyRef* target, std.MapKeyRef* _Right)
    {
        *(int*)target = *(int*)_Right;
        std.BitmapSlot* sourceBitmap = (std.BitmapSlot*)((byte*)_Right + 4);
        int* targetBitmap = (int*)((byte*)target + 4);
        graphics.BitmapIntf_t* bitmap = (graphics.BitmapIntf_t*)*(int*)sourceBitmap;
        *(int*)sourceBitmap = 0;
        *targetBitmap = (int)bitmap;
        return target;
    }

    internal static unsafe std.ElementPtr* PassThroughNodeAlias(std.ElementPtr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ListHolder* PassThroughRecord(std.ListHolder* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Plain swap of two node pointers through a temporary; SwapNodeLinks below has the same body.
    /// </summary>
    internal static unsafe void SwapNodePointers(std.ListNode2** _Left, std.ListNode2** _Right)
    {
        std.ListNode2* _Temp = *_Left;
        *_Left = *_Right;
        *_Right = _Temp;
        return;
    }

    internal static unsafe hud.WidgetSize_t* PassThroughSize(hud.WidgetSize_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void SwapNodeLinks(std.ListNode2** _Left, std.ListNode2** _Right)
    {
        std.ListNode2* _Temp = *_Left;
        *_Left = *_Right;
        *_Right = _Temp;
        return;
    }

    internal static unsafe std.ListNode2** PassThroughNodeLink(std.ListNode2** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Drops the handle's share when the count word at offset 4 is non-zero. Neither word is
    /// cleared afterwards, so calling this twice on the same handle decrements twice.
    /// </summary>
    internal static unsafe void ReleaseCounted(std.FactoryPtr* handle)
    {
        uint reference = (uint)*(int*)((byte*)handle + 4);
        if (reference != 0u)
            DecrementReference(reference);
        return;
    }

    /// <summary>
    /// Clears the target's two words and then copies _Other into it through CopyFactoryIntfPtr.
    /// </summary>
    [SpecialName()]
    internal static unsafe std.FactoryHandle* AssignSharedHandle(std.FactoryHandle* target, std.FactoryHandle* _Other)
    {
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        CopyFactoryIntfPtr((std.FactoryIntfPtr*)target, (std.FactoryIntfPtr*)_Other);
        return target;
    }

    /// <summary>
    /// ReleaseSharedHandle, ReleaseWeakHandle and ReleaseHandleRecord all use the same rule as
    /// ReleaseCounted: skip when the count word is 0, otherwise decrement.
    /// </summary>
    internal static unsafe void ReleaseSharedHandle(std.FactoryHandle* handle)
    {
        uint reference = (uint)*(int*)((byte*)handle + 4);
        if (reference != 0u)
            DecrementReference(reference);
        return;
    }

    internal static unsafe void ReleaseWeakHandle(std.FactorySharedPtr* handle)
    {
        uint reference = (uint)*(int*)((byte*)handle + 4);
        if (reference != 0u)
            DecrementReference(reference);
        return;
    }

    /// <summary>
    /// Empties the handle without releasing it; use this only on raw memory or after a release.
    /// </summary>
    internal static unsafe std.FactoryIntfPtr* ResetHandle(std.FactoryIntfPtr* handle)
    {
        *(int*)handle = 0;
        *(int*)((byte*)handle + 4) = 0;
        return handle;
    }

    internal static unsafe void ReleaseHandleRecord(std.FactoryIntfPtr* handle)
    {
        uint reference = (uint)*(int*)((byte*)handle + 4);
        if (reference != 0u)
            DecrementReference(reference);
        return;
    }

    /// <summary>
    /// Transfers both words from _Right to target and then zeroes _Right, so the count is not
    /// changed and only one handle owns it.
    /// </summary>
    internal static unsafe std.FactoryHandle* MoveFromHandle(std.FactoryHandle* target, std.FactoryPtr* _Right)
    {
        *(int*)target = *(int*)_Right;
        *(int*)((byte*)target + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return target;
    }

    /// <summary>
    /// Writes an empty handle, with both words 0.
    /// </summary>
    internal static unsafe std.FactoryPtr* InitializeHandle(std.FactoryPtr* handle)
    {
        *(int*)handle = 0;
        *(int*)((byte*)handle + 4) = 0;
        return handle;
    }

    /// <summary>
    /// Releases target's current share and then hands the pair to SwapSharedPointer. After that
    /// call target holds _Right's former pointer and count, and _Right is empty.
    /// </summary>
    internal static unsafe std.FactoryPtr* AssignHandle(std.FactoryPtr* target, std.FactoryPtr* _Right)
    {
        ReleaseCounted(target);
        SwapSharedPointer((std.FactorySharedPtr*)target, (std.FactorySharedPtr*)_Right);
        return target;
    }

    internal static unsafe graphics.Factory_t* GetFactoryAt(std.FactoryRefCount* counter)
    {
        // The object sits 12 bytes into the count block; the address is computed and nothing is
        // read.
        return (graphics.Factory_t*)((byte*)counter + 12);
    }

    internal static unsafe std.FactorySharedPtr* InitializeSharedPointer(std.FactorySharedPtr* pointer)
    {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        return pointer;
    }

    /// <summary>
    /// Both target words are zeroed before the exchange, so target gets _Right's pair and _Right
    /// gets zeros. This acts as a move. When target and _Right are the same handle, the result is
    /// simply an empty handle.
    /// </summary>
    internal static unsafe std.FactorySharedPtr* SwapSharedPointer(std.FactorySharedPtr* target, std.FactorySharedPtr* _Right)
    {
        *(int*)target = 0;
        int* targetRep = (int*)((byte*)target + 4);
        *targetRep = 0;
        if (target != _Right)
        {
            std._Ref_count_base* rep = (std._Ref_count_base*)*targetRep;
            *targetRep = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)rep;
            graphics.Factory_t* factory = (graphics.Factory_t*)*(int*)target;
            *(int*)target = *(int*)_Right;
            *(int*)_Right = (int)factory;
        }

        return target;
    }

    /// <summary>
    /// Releases the handle's current count, if any, and then stores the new count and pointer. The
    /// new count is taken as given, with no increment.
    /// </summary>
    internal static unsafe void ReplaceFactoryHandle(std.FactoryIntfPtr* handle, graphics.FactoryIntf_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint reference = (uint)*(int*)((byte*)handle + 4);
        if (reference != 0u)
            DecrementReference(reference);
        *(int*)((byte*)handle + 4) = (int)_Other_rep;
        *(int*)handle = (int)_Other_ptr;
        return;
    }

    /// <summary>
    /// Exchanges both words of two handles without touching either count; a handle swapped with
    /// itself is left as it is.
    /// </summary>
    internal static unsafe void SwapFactoryHandles(std.FactorySharedPtr* first, std.FactorySharedPtr* _Right)
    {
        if (first != _Right)
        {
            std._Ref_count_base* rep = (std._Ref_count_base*)*(int*)((byte*)first + 4);
            *(int*)((byte*)first + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)rep;
            graphics.Factory_t* factory = (graphics.Factory_t*)*(int*)first;
            *(int*)first = *(int*)_Right;
            *(int*)_Right = (int)factory;
        }

        return;
    }

    /// <summary>
    /// Same exchange as SwapFactoryHandles without the identity check. Swapping a handle with
    /// itself still works, because each word is saved before it is overwritten.
    /// </summary>
    internal static unsafe void SwapFactoryHandlesUnchecked(std.FactorySharedPtr* first, std.FactorySharedPtr* _Right)
    {
        std._Ref_count_base* rep = (std._Ref_count_base*)*(int*)((byte*)first + 4);
        *(int*)((byte*)first + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = (int)rep;
        graphics.Factory_t* factory = (graphics.Factory_t*)*(int*)first;
        *(int*)first = *(int*)_Right;
        *(int*)_Right = (int)factory;
        return;
    }

    /// <summary>
    /// Release-then-store, as in ReplaceFactoryHandle, for the other handle type.
    /// </summary>
    internal static unsafe void ReplaceFactoryRef(std.FactoryPtr* handle, graphics.Factory_t* _Px, std._Ref_count_base* _Rx)
    {
        uint reference = (uint)*(int*)((byte*)handle + 4);
        if (reference != 0u)
            DecrementReference(reference);
        *(int*)((byte*)handle + 4) = (int)_Rx;
        *(int*)handle = (int)_Px;
        return;
    }

    internal static unsafe std.FactoryPtr* PassThroughHandle(std.FactoryPtr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.FactoryIntfPtr* MoveIntoHandle(std.FactoryIntfPtr* target, std.FactorySharedPtr* _Right)
    {
        *(int*)target = *(int*)_Right;
        *(int*)((byte*)target + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return target;
    }

    internal static unsafe std.FactorySharedPtr* PassThroughSharedPointer(std.FactorySharedPtr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void SwapFactoryPointers(graphics.Factory_t** _Left, graphics.Factory_t** _Right)
    {
        graphics.Factory_t* _Temp = *_Left;
        *_Left = *_Right;
        *_Right = _Temp;
        return;
    }

    /// <summary>
    /// Same release-then-store rule, applied to a shared pointer.
    /// </summary>
    internal static unsafe void ResetFactoryReference(std.FactorySharedPtr* handle, graphics.Factory_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint reference = (uint)*(int*)((byte*)handle + 4);
        if (reference != 0u)
            DecrementReference(reference);
        *(int*)((byte*)handle + 4) = (int)_Other_rep;
        *(int*)handle = (int)_Other_ptr;
        return;
    }

    internal static unsafe graphics.Factory_t** PassThroughFactoryPointer(graphics.Factory_t** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// InitializeFactory and ShutdownFactory both act on whatever GetEngine returns.
    /// </summary>
    internal static void InitializeFactory()
    {
        GetEngine().Initialize();
    }

    internal static void ShutdownFactory()
    {
        GetEngine().Shutdown();
    }

    /// <summary>
    /// Passes all three arguments unchanged to ReportAssertionCore and returns its result.
    /// </summary>
    internal static unsafe int ReportAssertion(double aBig, sbyte* aFilename, ushort aLineNumber)
    {
        return ReportAssertionCore(aBig, aFilename, aLineNumber);
    }

    /// <summary>
    /// A swatch starts with its color at offset 0, so the swatch pointer itself is the color
    /// pointer; GetSwatchColor does the same.
    /// </summary>
    internal static unsafe @base.graphics.Color_t* GetColorFromSwatch(hud.ColorSwatch_t* swatch)
    {
        return (@base.graphics.Color_t*)swatch;
    }

    /// <summary>
    /// The swatch's optional flag byte is at offset 8, after the color.
    /// </summary>
    internal static unsafe @base.containers.OptionalFlag* GetSwatchContainer(hud.ColorSwatch_t* swatch)
    {
        return (@base.containers.OptionalFlag*)((byte*)swatch + 8);
    }

    internal static unsafe @base.graphics.Color_t* GetSwatchColor(hud.ColorSwatch_t* swatch)
    {
        return (@base.graphics.Color_t*)swatch;
    }

    internal static unsafe @base.containers.OptionalFlag* ClearFlag(@base.containers.OptionalFlag* flag)
    {
        *(sbyte*)flag = 0;
        return flag;
    }

    /// <summary>
    /// Writes 0 only when the byte is non-zero; an already clear flag is not written.
    /// </summary>
    internal static unsafe void ResetFlag(@base.containers.OptionalFlag* flag)
    {
        if (*(byte*)flag != 0)
            *(sbyte*)flag = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagSet(@base.containers.OptionalFlag* flag)
    {
        return *(byte*)flag != 0;
    }

    /// <summary>
    /// Iterators are a single node pointer, so copying the first word copies the position.
    /// </summary>
    internal static unsafe std.SwatchListIterator* CopyNodeValue(std.SwatchListConstIterator* source, std.SwatchListIterator* target)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualIterator(std.SwatchListIterator* iterator, std.SwatchListIterator* _Right)
    {
        return *(int*)iterator != *(int*)_Right;
    }

    /// <summary>
    /// Node values start 8 bytes past the node address, after its two link words. For example, a
    /// node at 0x1000 gives a value at 0x1008.
    /// </summary>
    internal static unsafe hud.ColorSwatch_t* GetNodeValueAddress(std.SwatchIterator* iterator)
    {
        return (hud.ColorSwatch_t*)(*(int*)iterator + 8);
    }

    internal static unsafe @base.containers.OptionalSwatchFlag* ClearContainerFlag(@base.containers.OptionalSwatchFlag* flag)
    {
        *(sbyte*)flag = 0;
        return flag;
    }

    /// <summary>
    /// Always clears the swatch's flag. The memory is freed only when bit 0 of flags is set, for
    /// example flags 1 or 3 but not 2. The original pointer is returned either way.
    /// </summary>
    internal static unsafe void* DestroySwatch(hud.ColorSwatch_t* swatch, uint flags)
    {
        ResetFlag((@base.containers.OptionalFlag*)((byte*)swatch + 8));
        if ((flags & 1u) != 0u)
            delete(swatch);
        return swatch;
    }

    internal static unsafe void ResetSwatchFlag(hud.ColorSwatch_t* swatch)
    {
        ResetFlag((@base.containers.OptionalFlag*)((byte*)swatch + 8));
        return;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsContainerFlagSet(@base.containers.OptionalSwatchFlag* flag)
    {
        return *(byte*)flag != 0;
    }

    /// <summary>
    /// Only the node pointer is stored; _Plist is not kept.
    /// </summary>
    internal static unsafe std.SwatchListIterator* InitializeIterator(std.SwatchListIterator* iterator, std.SwatchNode* _Pnode, std.SwatchList* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorEqual(std.SwatchListIterator* iterator, std.SwatchListIterator* _Right)
    {
        return *(int*)iterator == *(int*)_Right;
    }

    internal static unsafe hud.ColorSwatch_t* GetNodeValue(std.SwatchIterator* iterator)
    {
        return (hud.ColorSwatch_t*)(*(int*)iterator + 8);
    }

    internal static unsafe hud.ColorSwatch_t* PassThroughValue(hud.ColorSwatch_t* _Val)
    {
        return _Val;
    }

    internal static unsafe std.SwatchIterator* InitializeListIterator(std.SwatchIterator* iterator, std.SwatchNode* _Pnode, std.SwatchList* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    internal static unsafe hud.ColorSwatch_t* PassThroughSwatchValue(hud.ColorSwatch_t* _Val)
    {
        return _Val;
    }

    internal static unsafe @base.graphics.Color_t* PassThroughColor(@base.graphics.Color_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Creates the directory, including any missing parent directories, only when it does not yet
    /// exist. The same path is returned so the call can sit inside an expression.
    /// </summary>
    internal static string EnsureDirectory(string aDirectoryPath)
    {
        if (!Directory.Exists(aDirectoryPath))
            Directory.CreateDirectory(aDirectoryPath);
        return aDirectoryPath;
    }

    internal static unsafe std.SetIteratorHolder* CopyAllocatorValue(std.ContainerBase* source, std.SetIteratorHolder* target)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Returns the object pointer stored in the link's first word without changing the reference
    /// count.
    /// </summary>
    internal static unsafe hud.GraphPointsIntf_t* GetGraphPointsPointer(std.PolylineLink* link)
    {
        return (hud.GraphPointsIntf_t*)*(int*)link;
    }

    /// <summary>
    /// Zeroes both words without releasing anything; the second argument is not read.
    /// </summary>
    internal static unsafe std.RawVectorBase* ResetContainer(std.RawVectorBase* container, void* unused)
    {
        *(int*)container = 0;
        *(int*)((byte*)container + 4) = 0;
        return container;
    }

    /// <summary>
    /// Same +8 node-value rule as GetNodeValueAddress, applied to set iterators.
    /// </summary>
    internal static unsafe std.PolylineLink* GetNodeValuePointer(std.SetIteratorHolder* iterator)
    {
        return (std.PolylineLink*)(*(int*)iterator + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAllocator(std.SetNodeIterator* iterator, std.SetNodeIterator* _Right)
    {
        return *(int*)iterator != *(int*)_Right;
    }

    /// <summary>
    /// Empties the target and copies _Other in through CopyAllocatorHolder, as AssignSharedHandle
    /// does.
    /// </summary>
    [SpecialName()]
    internal static unsafe std.ControlBlockHolder* AssignSharedRecord(std.ControlBlockHolder* target, std.ControlBlockHolder* _Other)
    {
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        CopyAllocatorHolder((std.AllocatorHolder2*)target, (std.AllocatorHolder2*)_Other);
        return target;
    }

    internal static unsafe void ReleaseRecordHandle(std.ControlBlockHolder* holder)
    {
        uint reference = (uint)*(int*)((byte*)holder + 4);
        if (reference != 0u)
            DecrementReference(reference);
        return;
    }

    internal static unsafe void ReleaseRecordWeak(std.WeakRecord* record)
    {
        uint reference = (uint)*(int*)((byte*)record + 4);
        if (reference != 0u)
            DecrementReference(reference);
        return;
    }

    /// <summary>
    /// Sets the iterator to the list's head node, the first word of the list.
    /// </summary>
    internal static unsafe std.WidgetListConstIterator* CopyNodeHead(std.WidgetList* list, std.WidgetListConstIterator* iterator)
    {
        *(int*)iterator = *(int*)list;
        return iterator;
    }

    /// <summary>
    /// The element count is the list's second word.
    /// </summary>
    internal static unsafe uint GetCountValue(std.WidgetList* list)
    {
        return (uint)*(int*)((byte*)list + 4);
    }

    internal static unsafe std.ControlBlockHolder* GetNodeElement(std.WidgetListIterator* iterator)
    {
        return (std.ControlBlockHolder*)(*(int*)iterator + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualNodeBase(std.WidgetListIterator* iterator, std.WidgetListIterator* _Right)
    {
        return *(int*)iterator != *(int*)_Right;
    }

    /// <summary>
    /// Frees the block whose address is stored in the first word; the word itself is left
    /// unchanged.
    /// </summary>
    internal static unsafe void DeleteAllocatedPointer(std.WidgetListStorage* storage)
    {
        delete((void*)*(int*)storage);
        return;
    }

    internal static unsafe std.RecordIterator* CopyNodePointer(std.ContainerBase* source, std.RecordIterator* target)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe hud.GraphPointsIntf_t* GetNodeStorage(std.ControlledPointer* pointer)
    {
        return (hud.GraphPointsIntf_t*)*(int*)pointer;
    }

    internal static unsafe std.PolylineLink* GetNodeBuffer(std.SetNodeIterator* iterator)
    {
        return (std.PolylineLink*)(*(int*)iterator + 8);
    }

    internal static unsafe std.AllocatorHolder2* ResetAllocatedHandle(std.AllocatorHolder2* holder)
    {
        *(int*)holder = 0;
        *(int*)((byte*)holder + 4) = 0;
        return holder;
    }

    internal static unsafe void ReleaseAllocatedHandle(std.AllocatorHolder2* holder)
    {
        uint reference = (uint)*(int*)((byte*)holder + 4);
        if (reference != 0u)
            DecrementReference(reference);
        return;
    }

    internal static unsafe void ReleaseAllocatedWeak(std.HandleStorage* storage)
    {
        uint reference = (uint)*(int*)((byte*)storage + 4);
        if (reference != 0u)
            DecrementReference(reference);
        return;
    }

    /// <summary>
    /// Same head-and-count exchange as SwapContainers, for widget lists.
    /// </summary>
    internal static unsafe void SwapAllocatedContainers(std.WidgetList* first, std.WidgetList* _Right)
    {
        CopyContainerBase((std._Container_base0*)first, (std._Container_base0*)_Right);
        std.PointerSlot* head = (std.PointerSlot*)*(int*)first;
        *(int*)first = *(int*)_Right;
        *(int*)_Right = (int)head;
        uint size = (uint)*(int*)((byte*)first + 4);
        *(int*)((byte*)first + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = (int)size;
        return;
    }

    internal static unsafe void ClearContainer(std.WidgetList* list)
    {
        RemoveAllNodes(list);
        return;
    }

    /// <summary>
    /// Starts an empty list: both words are zeroed and a head node from AllocateHeadNode is then
    /// stored as the first word, while the count stays 0.
    /// </summary>
    internal static unsafe std.WidgetListStorage* InitializeNodeList(std.WidgetListStorage* storage, std.WidgetListAllocator* _Al)
    {
        *(int*)storage = 0;
        *(int*)((byte*)storage + 4) = 0;
        *(int*)storage = (int)AllocateHeadNode((std.WidgetListBuffer*)storage, null, null);
        return storage;
    }

    internal static unsafe void DeleteNodeList(std.WidgetListBuffer* buffer)
    {
        delete((void*)*(int*)buffer);
        return;
    }

    internal static unsafe std.WidgetNodeAllocator* PassThroughNodeRecord(std.WidgetListBuffer* buffer, std.WidgetNodeAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// A node's first word is one link slot and its second word (GetNodeNextLink) is the other, so
    /// the 8-byte value block follows them.
    /// </summary>
    internal static unsafe std.PointerSlot** GetNodeHandleRef(std.PointerSlot* _Pnode)
    {
        return (std.PointerSlot**)_Pnode;
    }

    internal static unsafe std.ControlBlockHolder* GetNodeValueBlock(std.PointerSlot* _Pnode)
    {
        return (std.ControlBlockHolder*)((byte*)_Pnode + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorEqualByValue(std.WidgetListIterator* iterator, std.WidgetListIterator* _Right)
    {
        return *(int*)iterator == *(int*)_Right;
    }

    internal static unsafe std.WidgetListConstIterator* InitializeNodeIterator(std.WidgetListConstIterator* iterator, std.PointerSlot* _Pnode, std.ListOwner* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    internal static unsafe std.ControlBlockHolder* GetNodeValueOffset(std.WidgetListConstIterator* iterator)
    {
        return (std.ControlBlockHolder*)(*(int*)iterator + 8);
    }

    /// <summary>
    /// Same setup as InitializeNodeList, done on the buffer view.
    /// </summary>
    internal static unsafe std.WidgetListBuffer* InitializeNodeBuffer(std.WidgetListBuffer* buffer, std.WidgetListAllocator* allocator)
    {
        *(int*)buffer = 0;
        *(int*)((byte*)buffer + 4) = 0;
        *(int*)buffer = (int)AllocateHeadNode(buffer, null, null);
        return buffer;
    }

    /// <summary>
    /// Frees the node; the buffer argument is not used.
    /// </summary>
    internal static unsafe void DeleteNodeBuffer(std.WidgetListBuffer* buffer, std.PointerSlot* _Pnode)
    {
        delete(_Pnode);
        return;
    }

    internal static unsafe std.WidgetNodeAllocator* PassThroughBuffer(std.WidgetNodeAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe std.WidgetListIterator* InitializeBufferIterator(std.WidgetListIterator* iterator, std.PointerSlot* _Pnode, std.ListOwner* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    internal static unsafe std.RecordIterator* InitializeRecordIterator(std.RecordIterator* iterator, std.SetNode* _Pnode, std.SetLinkList* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    /// <summary>
    /// Before freeing the node, the count word of its value is read at offset 8 + 4 = 12 and
    /// released when non-zero, so the node's shared reference is not leaked.
    /// </summary>
    internal static unsafe void DestroyNodeWithRelease(std.WidgetListStorage* storage, std.PointerSlot* _Pnode)
    {
        uint reference = (uint)*(int*)((byte*)_Pnode + 8 + 4);
        if (reference != 0u)
            DecrementReference(reference);
        delete(_Pnode);
        return;
    }

    internal static unsafe std.PointerSlot* AllocateNodeList(std.WidgetListBuffer* buffer)
    {
        return AllocateHeadNode(buffer, null, null);
    }

    /// <summary>
    /// Frees the block in one call; _Count is not used.
    /// </summary>
    internal static unsafe void DeallocateNodeArray(std.WidgetNodeAllocator* allocator, std.PointerSlot* _Ptr, uint _Count)
    {
        delete(_Ptr);
        return;
    }

    internal static unsafe std.PointerAllocator* PassThroughAllocator(std.PointerAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe std.ListOwner* ResetNodeIterator(std.ListOwner* owner)
    {
        *(int*)owner = 0;
        *(int*)((byte*)owner + 4) = 0;
        return owner;
    }

    internal static unsafe std.PointerSlot** GetNodeNextLink(std.PointerSlot* _Pnode)
    {
        return (std.PointerSlot**)((byte*)_Pnode + 4);
    }

    internal static unsafe std.NodeIterator* InitializeNodeHead(std.NodeIterator* iterator, std.PointerSlot* _Pnode, std.ListOwner* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    internal static unsafe void DeallocateRecordArray(std.PointerAllocator* allocator, std.PointerSlot* _Ptr, uint count)
    {
        delete(_Ptr);
        return;
    }

    /// <summary>
    /// A count of 0 returns null and allocates nothing. Nodes are 16 bytes each, so 268435455 is
    /// the largest count whose size fits in 32 bits (268435455 * 16 = 4294967280). A larger count
    /// or a failed allocation calls EnterRuntimeScope and then returns null.
    /// </summary>
    internal static unsafe std.PointerSlot* AllocateNodeArray(std.WidgetNodeAllocator* allocator, uint _Count)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 268435455u)
            {
                EnterRuntimeScope();
                return null;
            }

            // For example, 3 nodes request 48 bytes.
            block = AllocateMemory(_Count * 16u);
            if (block == null)
            {
                EnterRuntimeScope();
                return null;
            }
        }

        return (std.PointerSlot*)block;
    }

    /// <summary>
    /// Same size check and failure path as AllocateNodeArray, for the pointer allocator.
    /// </summary>
    internal static unsafe std.PointerSlot* AllocateRecordArray(std.PointerAllocator* allocator, uint _Count)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 268435455u)
            {
                EnterRuntimeScope();
                return null;
            }

            block = AllocateMemory(_Count * 16u);
            if (block == null)
            {
                EnterRuntimeScope();
                return null;
            }
        }

        return (std.PointerSlot*)block;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsContainerEmpty(std.WidgetDockHolder* _Left, void* unused)
    {
        // True when the first word is 0.
        return *(int*)_Left == 0;
    }

    /// <summary>
    /// Move-constructs a link from a raw vector: both words are copied and the source is then
    /// zeroed.
    /// </summary>
    internal static unsafe std.PolylineLink* MoveConstructContainer(std.PolylineLink* target, std.RawVectorBase* _Right)
    {
        *(int*)target = *(int*)_Right;
        *(int*)((byte*)target + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return target;
    }

    internal static unsafe std.WeakRecord* MoveConstructNode(std.WeakRecord* target, std.EmptyPointerHolder* _Right)
    {
        *(int*)target = *(int*)_Right;
        *(int*)((byte*)target + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullPointer(std.EmptyPointerHolder* _Left, void* _Right)
    {
        // Returns true when the first word is non-zero; _Right is not read.
        return *(int*)_Left != 0;
    }

    internal static unsafe std.PolylineLink* PassThroughBaseRecord(std.PolylineLink* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.WidgetListAllocator* PassThroughNodeAllocator(std.WidgetListAllocator* allocator, std.PointerAllocator* source)
    {
        return allocator;
    }

    internal static unsafe std.WidgetList* PassThroughNodeHandle(std.WidgetList* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void SwapNodeLinkPointers(std.PointerSlot** _Left, std.PointerSlot** _Right)
    {
        std.PointerSlot* _Temp = *_Left;
        *_Left = *_Right;
        *_Right = _Temp;
        return;
    }

    internal static unsafe std.PointerSlot** PassThroughNodeLinkValue(std.PointerSlot** _Val)
    {
        return _Val;
    }

    internal static unsafe void ReleaseEmptyNodeLink(std.WidgetNodeAllocator* allocator, std.PointerSlot** _Ptr)
    {
        return;
    }

    internal static unsafe std.ControlBlockHolder* PassThroughNodeSharedValue(std.ControlBlockHolder* _Val)
    {
        return _Val;
    }

    internal static unsafe void ReleaseNodeCount(std.WidgetNodeAllocator* allocator, std.ControlBlockHolder* _Ptr)
    {
        uint reference = (uint)*(int*)((byte*)_Ptr + 4);
        if (reference != 0u)
            DecrementReference(reference);
        return;
    }

    /// <summary>
    /// Copies one node pointer into the slot at _Ptr; a null _Ptr is a no-op, and the finally block
    /// frees the slot only if the copy throws.
    /// </summary>
    internal static unsafe void AssignNodeLinkRange(std.WidgetNodeAllocator* allocator, std.PointerSlot** _Ptr, std.PointerSlot** _Val)
    {
        std.PointerSlot** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }

            *_Ptr = *_Val;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete(target, _Ptr);
        }
    }

    /// <summary>
    /// Same bounds and failure rules as AllocateNodeArray, with no allocator argument.
    /// </summary>
    internal static unsafe std.PointerSlot* AllocateNodeBlock(uint _Count, std.PointerSlot* unused)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (_Count > 268435455u)
            {
                EnterRuntimeScope();
                return null;
            }

            block = AllocateMemory(_Count * 16u);
            if (block == null)
            {
                EnterRuntimeScope();
                return null;
            }
        }

        return (std.PointerSlot*)block;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasContainerElements(std.WidgetDockHolder* holder)
    {
        return *(int*)holder != 0;
    }

    /// <summary>
    /// Releases the target's current vector and then moves _Right into it through
    /// MoveAssignContainer.
    /// </summary>
    internal static unsafe std.RawVectorBase* AssignContainer(std.RawVectorBase* target, std.RawVectorBase* _Right)
    {
        ReleaseRawVector(target);
        MoveAssignContainer((std.StringBuffer*)target, (std.StringBuffer*)_Right);
        return target;
    }

    internal static unsafe telemetry.GraphPoints_t* GetGraphPointsBase(std.GraphPointsRefCount* counter)
    {
        // As with GetFactoryAt, the object lies 12 bytes into its count block.
        return (telemetry.GraphPoints_t*)((byte*)counter + 12);
    }

    /// <summary>
    /// Same zero-then-exchange as SwapSharedPointer: target ends with _Right's pair and _Right ends
    /// empty.
    /// </summary>
    internal static unsafe std.StringBuffer* MoveAssignContainer(std.StringBuffer* target, std.StringBuffer* _Right)
    {
        *(int*)target = 0;
        int* targetRep = (int*)((byte*)target + 4);
        *targetRep = 0;
        if (target != _Right)
        {
            std._Ref_count_base* rep = (std._Ref_count_base*)*targetRep;
            *targetRep = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)rep;
            telemetry.GraphPoints_t* points = (telemetry.GraphPoints_t*)*(int*)target;
            *(int*)target = *(int*)_Right;
            *(int*)_Right = (int)points;
        }

        return target;
    }

    /// <summary>
    /// Release-then-store for a widget handle; the new count is not incremented.
    /// </summary>
    internal static unsafe void ReplaceWidgetHandle(std.AllocatorHolder2* holder, hud.Widget_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint reference = (uint)*(int*)((byte*)holder + 4);
        if (reference != 0u)
            DecrementReference(reference);
        *(int*)((byte*)holder + 4) = (int)_Other_rep;
        *(int*)holder = (int)_Other_ptr;
        return;
    }

    /// <summary>
    /// Conditional exchange, the same as SwapFactoryHandles, for graph-point handles.
    /// </summary>
    internal static unsafe void SwapGraphPointsHandles(std.StringBuffer* first, std.StringBuffer* _Right)
    {
        if (first != _Right)
        {
            std._Ref_count_base* rep = (std._Ref_count_base*)*(int*)((byte*)first + 4);
            *(int*)((byte*)first + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)rep;
            telemetry.GraphPoints_t* points = (telemetry.GraphPoints_t*)*(int*)first;
            *(int*)first = *(int*)_Right;
            *(int*)_Right = (int)points;
        }

        return;
    }

    internal static unsafe telemetry.TelemetryIntf_t* PassThroughTelemetry(telemetry.TelemetryIntf_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.RawVectorBase* PassThroughContainer(std.RawVectorBase* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Moves a buffer handle into target and leaves the source with both words set to 0.
    /// </summary>
    internal static unsafe std.ControlledPointer* MoveIntoNodeHandle(std.ControlledPointer* target, std.StringBuffer* _Right)
    {
        *(int*)target = *(int*)_Right;
        *(int*)((byte*)target + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return target;
    }

    internal static unsafe std.bidirectional_iterator_tag* PassThroughIteratorTag(std.bidirectional_iterator_tag* tag, std.SetIteratorHolder* iterator)
    {
        return tag;
    }
}
