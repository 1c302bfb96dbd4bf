/*
 * Module1 reads and writes native structures through raw pointers at fixed byte offsets. It covers
 * tree-node and list-node iterators, two-slot holders that pair an object pointer at offset 0 with
 * a count slot at offset 4, polyline, string and function buffers, and widget and dock field
 * accessors. Holders are zeroed on init, moved by copying both slots and then zeroing the source,
 * swapped slot by slot, and released by passing a nonzero offset-4 value to DecrementReference.
 * Iterators are a single 32-bit word and are compared by value, and node values start 16 bytes
 * into a node. A few managed helpers classify widget value types, map widget sizes and build
 * thumbnail file paths.
 */
using hud;
using Overlays;
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.IO;
using Velmevex.Model;
using ValueDataType_t = hud.ValueDataType_t;
using WidgetDock_t = hud.WidgetDock_t;
using Widget_t = hud.Widget_t;

internal partial class Module1
{
    /// <summary>
    /// Points 196 bytes into the text component, so writing through the result changes the
    /// component in place.
    /// </summary>
    internal static unsafe float* GetTextMargin(TextComponent_t* e) => (float*)((byte*)e + 196);

    /// <summary>
    /// Writes start time, duration and fade as three consecutive doubles at offsets 0, 8 and 16, in
    /// that order. It returns the same pointer so the call can be chained.
    /// </summary>
    internal static unsafe MovieTimeOpacityManipulation_t.DisplayTime_t* InitDisplayTime(MovieTimeOpacityManipulation_t.DisplayTime_t* e, double aStartTime, double aDurationSeconds, double aFadeSeconds)
    {
        *(double*)e = aStartTime;
        *(double*)((byte*)e + 8) = aDurationSeconds;
        *(double*)((byte*)e + 16) = aFadeSeconds;
        return e;
    }

    /// <summary>
    /// The title list sits at offset 0 of the manager, so a plain reinterpretation is enough and no
    /// offset is added.
    /// </summary>
    internal static unsafe std.TitleListBase* GetTitleList(TitlesManager_t* e) => (std.TitleListBase*)e;

    internal static void NotifyTitlesTimeChanged(IEnumerable<TitleIntf_t> aTitles)
    {
        // Each title is cast through object to TitleWidgetHandle_t, so an element of any other
        // type throws InvalidCastException and stops the loop partway, after earlier titles were
        // already notified.
        foreach (TitleIntf_t titleIntf_t in aTitles)
        {
            ((TitleWidgetHandle_t)(object)titleIntf_t).NotifyTimeChanged();
        }
    }

    internal static unsafe std.NodeIterator2* GetNodeBegin(std.NodeRoot* e, std.NodeIterator2* h)
    {
        *(int*)h = *(int*)e;
        return h;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.EmptyPointerHolder* CopyPointerHolder(std.EmptyPointerHolder* e, std.EmptyPointerHolder* _Other)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        gxj((std.HandleHolder*)e, (std.HandleHolder*)_Other);
        return e;
    }

    internal static unsafe void ReleasePointerHolder(std.EmptyPointerHolder* e)
    {
        // The count slot lives at offset 4. Zero means the holder is empty, and nothing is
        // released.
        uint num = (uint)*(int*)((byte*)e + 4);
        if (0U < num)
        {
            DecrementReference(num);
        }
    }

    internal static unsafe TitleWidget_t* GetPointerHolderWidget(std.EmptyPointerHolder* e) => *(TitleWidget_t**)e;

    /// <summary>
    /// The iterator holds a node pointer, and the value starts 16 bytes in. That is past the left,
    /// parent and right links at 0, 4 and 8 and the color and nil bytes at 12 and 13.
    /// </summary>
    internal static unsafe std.EmptyPointerHolder* GetIteratorValue(std.NodeIterator2* e) => (std.EmptyPointerHolder*)(*(byte**)e + 16);

    internal static unsafe std.NodeIterator2* IncrementNodeIterator(std.NodeIterator2* e)
    {
        gwf((std.NodeIteratorBase*)e);
        return e;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NodeIteratorNotEqual(std.NodeIterator2* e, std.NodeIterator2* _Right) => ((*(int*)e == *(int*)_Right ? 1 : 0) ^ 1) != 0;

    internal static unsafe void ReleaseSharedHandle(std.SharedHandleRelease* e)
    {
        uint num = (uint)*(int*)((byte*)e + 4);
        if (0U < num)
        {
            DecrementReference(num);
        }
    }

    /// <summary>
    /// Bit 0 of A_0 chooses whether the holder's own memory is freed after its count slot is
    /// released. A_0 = 1 releases and frees, and A_0 = 0 only releases. The returned pointer must
    /// not be dereferenced when bit 0 was set.
    /// </summary>
    internal static unsafe void* DestroyPointerHolder(std.EmptyPointerHolder* e, uint A_0)
    {
        uint num = (uint)*(int*)((byte*)e + 4);
        if (0U < num)
        {
            DecrementReference(num);
        }

        if ((A_0 & 1U) != 0U)
        {
            delete((void*)e);
        }

        return (void*)e;
    }

    internal static unsafe void* DestroyWidgetType(WidgetType_t* e, uint A_0)
    {
        // The string at offset 8 is released through dav before the optional free. Calling this
        // twice on the same object would release that string twice.
        dav((std.StringRef*)((byte*)e + 8), true, 0U);
        if ((A_0 & 1U) != 0U)
        {
            delete((void*)e);
        }

        return (void*)e;
    }

    /// <summary>
    /// Same string release as DestroyWidgetType, but the object's memory is never freed.
    /// </summary>
    internal static unsafe void ReleaseWidgetType(WidgetType_t* e) => dav((std.StringRef*)((byte*)e + 8), true, 0U);

    /// <summary>
    /// Dereferences the root's first word, giving the head node's address viewed as its left-link
    /// slot.
    /// </summary>
    internal static unsafe std.TreeNode2** GetRootNodeRef(std.NodeRoot* e) => *(std.TreeNode2***)e;

    internal static unsafe std.EmptyPointerHolder* GetNodeValue(std.TreeNode2* _Pnode) => (std.EmptyPointerHolder*)((byte*)_Pnode + 16);

    internal static unsafe std.HandleHolder* InitHandleHolder(std.HandleHolder* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        return e;
    }

    internal static unsafe void ReleaseHandleHolder(std.HandleHolder* e)
    {
        uint num = (uint)*(int*)((byte*)e + 4);
        if (0U < num)
        {
            DecrementReference(num);
        }
    }

    /// <summary>
    /// _Plist is ignored; only the node pointer is stored.
    /// </summary>
    internal static unsafe std.NodeIterator2* InitNodeIterator(std.NodeIterator2* e, std.TreeNode2* _Pnode, std.NodeList* _Plist)
    {
        *(std.TreeNode2**)e = _Pnode;
        return e;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NodeIteratorEqual(std.NodeIterator2* e, std.NodeIterator2* _Right) => (*(int*)e == *(int*)_Right ? 1 : 0) != 0;

    internal static unsafe void ReleaseSharedMove(std.SharedHandleMove* e)
    {
        uint num = (uint)*(int*)((byte*)e + 4);
        if (0U < num)
        {
            DecrementReference(num);
        }
    }

    /// <summary>
    /// This and the next two helpers free the block named by the holder's first word. They neither
    /// clear that word nor free the holder itself.
    /// </summary>
    internal static unsafe void FreeDestroyHolder2(std.DestroyHolder2* e) => delete(*(void**)e);

    internal static unsafe void FreeDestroyHolder(std.DestroyHolder* e) => delete(*(void**)e);

    internal static unsafe void FreeAllocatorHolder(std.AllocatorHolder* e) => delete(*(void**)e);

    /// <summary>
    /// A nonzero byte at 13 marks the sentinel (nil) node, and EraseTree stops there.
    /// </summary>
    internal static unsafe sbyte* GetNodeIsNil(std.TreeNode2* _Pnode) => (sbyte*)((byte*)_Pnode + 13);

    internal static unsafe std.TreeNode2** GetNodeLeft(std.TreeNode2* _Pnode) => (std.TreeNode2**)_Pnode;

    internal static unsafe std.TreeNode2** GetNodeParent(std.TreeNode2* _Pnode) => (std.TreeNode2**)((byte*)_Pnode + 4);

    internal static unsafe std.TreeNode2** GetNodeRight(std.TreeNode2* _Pnode) => (std.TreeNode2**)((byte*)_Pnode + 8);

    internal static unsafe std.NodeIteratorBase* InitNodeIteratorBase(std.NodeIteratorBase* e, std.TreeNode2* _Pnode, std.NodeList* _Plist)
    {
        *(std.TreeNode2**)e = _Pnode;
        return e;
    }

    /// <summary>
    /// Behaves exactly like GetNodeBegin: the iterator takes the root's first word.
    /// </summary>
    internal static unsafe std.NodeIterator2* GetRootIterator(std.NodeRoot* e, std.NodeIterator2* h)
    {
        *(int*)h = *(int*)e;
        return h;
    }

    internal static unsafe void FreeNode(std.AllocatorHolder* e, std.TreeNode2* _Pnode) => delete((void*)_Pnode);

    /// <summary>
    /// Returns h untouched; e is not read.
    /// </summary>
    internal static unsafe std.AllocatorRef* GetAllocatorRef(std.AllocatorHolder* e, std.AllocatorRef* h) => h;

    /// <summary>
    /// _Count is ignored, and the whole block is freed with a single delete.
    /// </summary>
    internal static unsafe void DeallocateNode(std.AllocatorRef* e, std.TreeNode2* _Ptr, uint _Count) => delete((void*)_Ptr);

    /// <summary>
    /// Frees a subtree by recursing only into right children and looping down left children, so
    /// recursion depth grows with right turns, not with tree size. Example: root R with left child
    /// L and right child S. S is erased first, then R is released and freed, then L. A sentinel
    /// _Rootnode does nothing.
    /// </summary>
    internal static unsafe void EraseTree(std.NodeRoot* e, std.TreeNode2* _Rootnode)
    {
        std.TreeNode2* pNode = _Rootnode;
        if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
        {
            do
            {
                Module1.EraseTree(e, *(std.TreeNode2**)((byte*)pNode + 8));
                // The left link is read before the node is deleted, because after delete the
                // node's memory can no longer be read.
                pNode = *(std.TreeNode2**)pNode;
                // The value holder starts at offset 16, and its count slot is 4 bytes further on,
                // at 20.
                uint num = (uint)*(int*)((byte*)_Rootnode + 16 + 4);
                if (0U < num)
                {
                    DecrementReference(num);
                }

                delete((void*)_Rootnode);
                _Rootnode = pNode;
            }
            while (*(sbyte*)((byte*)_Rootnode + 13) == 0);
        }
    }

    /// <summary>
    /// The head node is found through the root's first word. Its right link at 8 is used as the
    /// rightmost reference and its parent link at 4 as the tree root reference.
    /// </summary>
    internal static unsafe std.TreeNode2** GetTreeRightmostRef(std.NodeRoot* e) => (std.TreeNode2**)(*(byte**)e + 8);

    internal static unsafe std.TreeNode2** GetTreeRootRef(std.NodeRoot* e) => (std.TreeNode2**)(*(byte**)e + 4);

    internal static unsafe std.AllocatorRef* SelectAllocatorRef(std.AllocatorRef* e) => e;

    /// <summary>
    /// The count argument is unnamed and unused; the node is freed in one delete.
    /// </summary>
    internal static unsafe void ReleaseTreeNode(std.NodeAllocator3* e, std.TreeNode2* _Ptr, uint __unnamed001) => delete((void*)_Ptr);

    internal static unsafe sbyte* GetNodeColor(std.TreeNode2* _Pnode) => (sbyte*)((byte*)_Pnode + 12);

    internal static unsafe std.TreeNode2* GetIteratorNode(std.NodeIteratorBase* e) => *(std.TreeNode2**)e;

    internal static unsafe std.NodeAllocator3* GetNodeAllocator(std.NodeAllocator3* e) => e;

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PointerHoldersEqual(std.EmptyPointerHolder* _Left, std.EmptyPointerHolder* _Right) => (*(int*)_Left == *(int*)_Right ? 1 : 0) != 0;

    /// <summary>
    /// Moves ownership by copying both words and then zeroing the source. Only the destination will
    /// then release the count, so the source can be destroyed without a second DecrementReference.
    /// </summary>
    internal static unsafe std.SharedHandleRelease* MoveSharedHandle(std.SharedHandleRelease* e, std.EmptyPointerHolder* _Right)
    {
        *(int*)e = *(int*)_Right;
        *(int*)((byte*)e + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return e;
    }

    internal static unsafe std.TreeNode2** ForwardNodeRef(std.TreeNode2** _Val) => _Val;

    /// <summary>
    /// No work: a bare node pointer owns nothing to release.
    /// </summary>
    internal static unsafe void DestroyNodeRef(std.AllocatorRef* e, std.TreeNode2** _Ptr) { }

    internal static unsafe std.EmptyPointerHolder* ForwardPointerHolder(std.EmptyPointerHolder* _Val) => _Val;

    /// <summary>
    /// Releases the count slot of the value but leaves its pointer word in place.
    /// </summary>
    internal static unsafe void DestroyPointerHolderValue(std.AllocatorRef* e, std.EmptyPointerHolder* _Ptr)
    {
        uint num = (uint)*(int*)((byte*)_Ptr + 4);
        if (0U < num)
        {
            DecrementReference(num);
        }
    }

    internal static unsafe TitleWidget_t* GetPointerHolderTarget(std.EmptyPointerHolder* e) => *(TitleWidget_t**)e;

    /// <summary>
    /// Releases the current count first and then stores _Other_rep at 4 and _Other_ptr at 0. No
    /// increment is done, so the caller must hand over a reference it already holds.
    /// </summary>
    internal static unsafe void ResetHandleHolder(std.HandleHolder* e, TitleWidget_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint num = (uint)*(int*)((byte*)e + 4);
        if (0U < num)
        {
            DecrementReference(num);
        }

        *(std._Ref_count_base**)((byte*)e + 4) = _Other_rep;
        *(TitleWidget_t**)e = _Other_ptr;
    }

    internal static unsafe std.EmptyPointerHolder* ForwardPointerHolderArg(std.EmptyPointerHolder* _Arg) => _Arg;

    /// <summary>
    /// Same move pattern as MoveSharedHandle: both words are copied, then the source is zeroed.
    /// </summary>
    internal static unsafe std.SharedHandleMove* MoveHandleHolder(std.SharedHandleMove* e, std.HandleHolder* _Right)
    {
        *(int*)e = *(int*)_Right;
        *(int*)((byte*)e + 4) = *(int*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        return e;
    }

    /// <summary>
    /// No work for node pointers, matching DestroyNodeRef.
    /// </summary>
    internal static unsafe void TraitsDestroyNodeRef(std.NodeAllocator3* _Al, std.TreeNode2** _Ptr) { }

    internal static unsafe void TraitsDestroyPointerHolder(std.NodeAllocator3* _Al, std.EmptyPointerHolder* _Ptr)
    {
        uint num = (uint)*(int*)((byte*)_Ptr + 4);
        if (0U < num)
        {
            DecrementReference(num);
        }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NodeSelfRef* AssignNodeSelfRef(std.NodeSelfRef* e, std.NodeSelfRef* A_0) => e;

    internal static unsafe void AllocatorDestroyNodeRef(std.NodeAllocator3* e, std.TreeNode2** _Ptr) { }

    internal static unsafe void AllocatorDestroyPointerHolder(std.NodeAllocator3* e, std.EmptyPointerHolder* _Ptr)
    {
        uint num = (uint)*(int*)((byte*)_Ptr + 4);
        if (0U < num)
        {
            DecrementReference(num);
        }
    }

    /// <summary>
    /// An all-zero holder is the empty state that every release helper here skips.
    /// </summary>
    internal static unsafe std.EmptyPointerHolder* InitPointerHolder(std.EmptyPointerHolder* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        return e;
    }

    /// <summary>
    /// Swaps the count slot and then the pointer slot, each through a temporary. No counts change,
    /// because ownership is simply exchanged.
    /// </summary>
    internal static unsafe void SwapPointerHolders(std.EmptyPointerHolder* e, std.EmptyPointerHolder* _Other)
    {
        std._Ref_count_base* ptr1 = *(std._Ref_count_base**)((byte*)e + 4);
        *(int*)((byte*)e + 4) = *(int*)((byte*)_Other + 4);
        *(std._Ref_count_base**)((byte*)_Other + 4) = ptr1;
        TitleWidget_t* ptr2 = *(TitleWidget_t**)e;
        *(int*)e = *(int*)_Other;
        *(TitleWidget_t**)_Other = ptr2;
    }

    internal static unsafe void SwapHandleHolders(std.HandleHolder* e, std.HandleHolder* _Right)
    {
        std._Ref_count_base* ptr1 = *(std._Ref_count_base**)((byte*)e + 4);
        *(int*)((byte*)e + 4) = *(int*)((byte*)_Right + 4);
        *(std._Ref_count_base**)((byte*)_Right + 4) = ptr1;
        TitleWidget_t* ptr2 = *(TitleWidget_t**)e;
        *(int*)e = *(int*)_Right;
        *(TitleWidget_t**)_Right = ptr2;
    }

    internal static unsafe void SwapWidgetPointers(TitleWidget_t** _Left, TitleWidget_t** _Right)
    {
        // Exchanges the two widget pointers through a temporary.
        TitleWidget_t* pTitleWidget_t = *_Left;
        *(int*)_Left = *(int*)_Right;
        *_Right = pTitleWidget_t;
    }

    internal static unsafe TitleWidget_t** ForwardWidgetPointer(TitleWidget_t** _Arg) => _Arg;

    /// <summary>
    /// No work is done for the string vector here.
    /// </summary>
    internal static unsafe void OrphanStringVector(std.StringVector* A_0) { }

    /// <summary>
    /// The widget's element storage begins at offset 40.
    /// </summary>
    internal static unsafe std.ElementPtr* GetWidgetElements(Widget_t* e) => (std.ElementPtr*)((byte*)e + 40);

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsWidgetGroupExpanded(Widget_t* e) => IsGroupExpanded(*(GroupComponent_t**)((byte*)e + 28));

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasWidgetFlag(Widget_t* e) => *(byte*)((byte*)e + 140) != 0;

    internal static unsafe void ReleaseGraphPoints(GraphPointsIntf_t* e) { }

    /// <summary>
    /// Scales cmd by 1/4294967296 into cmb. For example, cmd 2147483648 gives 0.5, and cmd
    /// 1073741824 gives 0.25.
    /// </summary>
    internal static void UpdateScaledValue() => cmb = (double)cmd * (1.0 / 4294967296.0);

    internal static unsafe void DestroyPolyline(@base.location.Polyline_t* e) => Module1.TidyPolyline((std.PolylineBase*)e);

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasDockWidget(WidgetDock_t* e) => ((*(int*)((byte*)e + 36) == 0 ? 1 : 0) ^ 1) != 0;

    /// <summary>
    /// Thumbnail path, name and category are string fields at 96, 120 and 144, which is 24 bytes
    /// apart. That matches the string stride used in DestroyStringRange.
    /// </summary>
    internal static unsafe void SetDockThumbnailPath(WidgetDock_t* e, std.StringRef* aThumbnailPath) => AssignStringIfDifferent((std.StringRef*)((byte*)e + 96), aThumbnailPath);

    internal static unsafe void SetDockName(WidgetDock_t* e, std.StringRef* aName) => AssignStringIfDifferent((std.StringRef*)((byte*)e + 120), aName);

    internal static unsafe void SetDockCategory(WidgetDock_t* e, std.StringRef* aCategory) => AssignStringIfDifferent((std.StringRef*)((byte*)e + 144), aCategory);

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasDockFlag(WidgetDock_t* e) => *(byte*)((byte*)e + 168) != 0;

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasUnitValueType(List<WidgetTypeTag_t> aTypes)
    {
        // Only the first tag is examined, and an empty list gives false. So [eSpeed, eLapSpeed] is
        // true, but [eLapSpeed, eSpeed] is false.
        if (aTypes.Count <= 0)
        {
            return false;
        }

        WidgetTypeTag_t widgetTypeTag_t = aTypes[0];
        if (!widgetTypeTag_t.HasValueDataType)
        {
            return false;
        }

        // The nine listed types break out of the switch and reach return true, and every other
        // value returns false.
        switch ((ValueDataType_t)widgetTypeTag_t.ValueDataType)
        {
            case ValueDataType_t.eDirectionOfMovement:
            case ValueDataType_t.eCompass:
            case ValueDataType_t.eGForce:
            case ValueDataType_t.eTemperature:
            case ValueDataType_t.eAirPressure:
            case ValueDataType_t.eDepth:
            case ValueDataType_t.eSpeed:
            case ValueDataType_t.ePace:
            case ValueDataType_t.eDistance:
                break;
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Like HasUnitValueType, it looks only at the first tag and accepts just eLapSpeed or
    /// eLapPace.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLapValueType(List<WidgetTypeTag_t> aTypes) => aTypes.Count > 0 && aTypes[0].HasValueDataType && ((ValueDataType_t)aTypes[0].ValueDataType == ValueDataType_t.eLapSpeed || (ValueDataType_t)aTypes[0].ValueDataType == ValueDataType_t.eLapPace);

    /// <summary>
    /// Accepts only eMaxLapSpeed or eMaxLapPace on the first tag.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsMaxLapValueType(List<WidgetTypeTag_t> aTypes) => aTypes.Count > 0 && aTypes[0].HasValueDataType && ((ValueDataType_t)aTypes[0].ValueDataType == ValueDataType_t.eMaxLapSpeed || (ValueDataType_t)aTypes[0].ValueDataType == ValueDataType_t.eMaxLapPace);

    /// <summary>
    /// Only eMedium and eLarge get their own result, and every other size, including any unexpected
    /// value, maps to eSmall.
    /// </summary>
    internal static SizeDescriptor_t ToSizeDescriptor(hud.WidgetSize_t aSize) => aSize == hud.WidgetSize_t.eMedium ? SizeDescriptor_t.eMedium : (aSize == hud.WidgetSize_t.eLarge ? SizeDescriptor_t.eLarge : SizeDescriptor_t.eSmall);

    /// <summary>
    /// Joins the parent folder name, the file name without extension and the numeric value type
    /// with underscores. For example, folder "thumbs", widget "widgets/gauge/round.xml" and type 7
    /// give "thumbs/gauge_round_7.png". For a root path, GetParent returns null, and reading Name
    /// then throws.
    /// </summary>
    internal static string GetThumbnailPath(string aThumbnailFolder, string aWidgetPath, ValueDataType_t aValueDataType) => Path.Combine(aThumbnailFolder, Directory.GetParent(aWidgetPath).Name + "_" + Path.GetFileNameWithoutExtension(aWidgetPath) + "_" + Convert.ToString((int)aValueDataType) + ".png");

    internal static unsafe void ReleaseMemoryControl(@base.memory.MemoryControl* e)
    {
        uint num = (uint)*(int*)((byte*)e + 4);
        if (0U < num)
        {
            DecrementReference(num);
        }
    }

    internal static unsafe std.ListIterator* GetListBegin(std.ListHolder* e, std.ListIterator* h)
    {
        *(int*)h = *(int*)e;
        return h;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NativeBlockB* CopyNativeBlock(std.NativeBlockB* e, std.NativeBlockB* _Other)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        hmj((std.TrackHolderBase*)e, (std.TrackHolderBase*)_Other);
        return e;
    }

    internal static unsafe std.GraphPointsPtr* InitGraphPointsPtr(std.GraphPointsPtr* e, GraphPointsIntf_t* _Ptr)
    {
        *(GraphPointsIntf_t**)e = _Ptr;
        return e;
    }

    internal static unsafe void DestroyPolylineBase(std.PolylineBase* e) => Module1.TidyPolyline(e);

    internal static unsafe std.PositionIterator* GetPolylineBegin(std.PolylineBase* e, std.PositionIterator* h)
    {
        *(int*)h = *(int*)e;
        return h;
    }

    internal static unsafe std.PositionIterator* GetPolylineEnd(std.PolylineBase* e, std.PositionIterator* h)
    {
        *(int*)h = *(int*)((byte*)e + 4);
        return h;
    }

    /// <summary>
    /// The byte distance from begin to end is shifted right by 3, so elements are 8 bytes each.
    /// Begin 0x1000 and end 0x1028 give 40 bytes, which is 5 positions.
    /// </summary>
    internal static unsafe uint GetPolylineCount(std.PolylineBase* e) => (uint)((*(int*)((byte*)e + 4) - *(int*)e) >> 3);

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsVectorEmpty(std.VectorEmptyCheck* e) => (*(int*)((byte*)e + 4) == 0 ? 1 : 0) != 0;

    internal static unsafe std.PositionVectorCtor* InitPositionVector(std.PositionVectorCtor* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        *(void**)e = hkp((std.MapNodeHolder*)e, null, null);
        return e;
    }

    internal static unsafe std.ContainerBase* InitContainerBase(std.ContainerBase* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        *(void**)e = hkt((std.SetNodeHolder*)e, null, null);
        return e;
    }

    internal static unsafe std.ContainerBase* MoveAssignContainer(std.ContainerBase* e, std.ContainerBase* _Right)
    {
        // Guards self-assignment, so hen and SwapContainers run only on two distinct containers.
        if (e != _Right)
        {
            hen(e);
            SwapContainers(e, _Right);
        }

        return e;
    }

    internal static unsafe std.SetAllocator* GetSetAllocator(std.SetAllocator* e) => e;

    internal static unsafe void ReleasePolylineLink(std.PolylineLink* e)
    {
        uint num = (uint)*(int*)((byte*)e + 4);
        if (0U < num)
        {
            DecrementReference(num);
        }
    }

    internal static unsafe std.RawVectorBase* InitContainer(std.RawVectorBase* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        return e;
    }

    internal static unsafe void ReleaseRawVector(std.RawVectorBase* e)
    {
        uint num = (uint)*(int*)((byte*)e + 4);
        if (0U < num)
        {
            DecrementReference(num);
        }
    }

    internal static unsafe std.LinkedListEnds* InitLinkedListEnds(std.LinkedListEnds* e, std.PolylineLink* _First_arg, std.PolylineLink* _Last_arg)
    {
        *(std.PolylineLink**)e = _First_arg;
        *(std.PolylineLink**)((byte*)e + 4) = _Last_arg;
        return e;
    }

    internal static unsafe std.PolylineEnds* InitPolylineEnds(std.PolylineEnds* e, @base.location.Polyline_t* _First_arg, @base.location.Polyline_t* _Last_arg)
    {
        *(@base.location.Polyline_t**)e = _First_arg;
        *(@base.location.Polyline_t**)((byte*)e + 4) = _Last_arg;
        return e;
    }

    internal static unsafe void ReleaseRawVectorHandle(std.RawVectorRelease* e)
    {
        uint num = (uint)*(int*)((byte*)e + 4);
        if (0U < num)
        {
            DecrementReference(num);
        }
    }

    internal static unsafe std.MapCtor* InitMap(std.MapCtor* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        *(void**)e = hlq((std.TreeNodeHolder*)e);
        return e;
    }

    internal static unsafe std.MapResult* InsertMapValue(std.MapIterator3* e, std.MapResult* h, std.MapKeyRef* _Val)
    {
        // Passes false and clv to hmq along with the value. The outcome is written into h, which
        // is returned.
        hmq(e, h, false, _Val, clv);
        return h;
    }

    internal static unsafe std.MapIteratorBase* GetMapBegin(std.MapIterator3* e, std.MapIteratorBase* h)
    {
        *(int*)h = *(int*)e;
        return h;
    }

    /// <summary>
    /// The map value lies 16 bytes into the node the iterator points at, the same layout as the
    /// tree nodes above.
    /// </summary>
    internal static unsafe std.MapKeyRef* GetMapIteratorValue(std.MapIteratorBase* e) => (std.MapKeyRef*)(*(byte**)e + 16);

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MapIteratorsEqual(std.MapIterator2* e, std.MapIterator2* _Right) => (*(int*)e == *(int*)_Right ? 1 : 0) != 0;

    internal static unsafe std.FunctionVectorBase* InitFunctionVector(std.FunctionVectorBase* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        *(int*)((byte*)e + 8) = 0;
        return e;
    }

    /// <summary>
    /// Cleanup is delegated entirely to hfq.
    /// </summary>
    internal static unsafe void DestroyFunctionVector(std.FunctionVectorBase* e) => hfq(e);

    internal static unsafe std.FunctionIterator* GetFunctionBegin(std.FunctionVectorBase* e, std.FunctionIterator* h)
    {
        *(int*)h = *(int*)e;
        return h;
    }

    internal static unsafe std.FunctionIterator* GetFunctionEnd(std.FunctionVectorBase* e, std.FunctionIterator* h)
    {
        *(int*)h = *(int*)((byte*)e + 4);
        return h;
    }

    internal static unsafe std.WidgetHandle* InitWidgetHandle(std.WidgetHandle* e, Widget_t* _Ptr)
    {
        *(Widget_t**)e = _Ptr;
        return e;
    }

    internal static unsafe Widget_t* GetWidget(std.WidgetHandle* e) => *(Widget_t**)e;

    /// <summary>
    /// True when a widget pointer is stored; a zero word means no widget.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasWidget(std.WidgetHandle* e) => (byte)(*(int*)e != 0 ? 1 : 0) != 0;

    /// <summary>
    /// List node values also begin at offset 16.
    /// </summary>
    internal static unsafe WidgetType_t* GetListIteratorValue(std.ListIterator* e) => (WidgetType_t*)(*(byte**)e + 16);

    internal static unsafe std.ListIterator* IncrementListIterator(std.ListIterator* e)
    {
        hgb((std.NodeIteratorHolder*)e);
        return e;
    }

    /// <summary>
    /// True while the iterators hold different node words, which serves as the list walk's loop
    /// condition.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ListIteratorsNotEqual(std.ListIterator* e, std.ListIterator* _Right) => ((*(int*)e == *(int*)_Right ? 1 : 0) ^ 1) != 0;

    /// <summary>
    /// Reads the pointer stored at the iterator's current position, not the position itself.
    /// </summary>
    internal static unsafe std.ElementPtr* GetFunctionIteratorValue(std.FunctionIterator* e) => *(std.ElementPtr**)e;

    internal static unsafe std.FunctionIterator* IncrementFunctionIterator(std.FunctionIterator* e)
    {
        *(int*)e = *(int*)e + 8;
        return e;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ElementCursorsNotEqual(std.ElementCursor* e, std.ElementCursor* _Right) => ((*(int*)e == *(int*)_Right ? 1 : 0) ^ 1) != 0;

    /// <summary>
    /// Reads the source lock, zeroes the source, then stores the lock in e, so only one handle
    /// holds it afterwards. The previous value of e is overwritten without being released.
    /// </summary>
    internal static unsafe std.BitmapHandle* MoveBitmapHandle(std.BitmapHandle* e, std.BitmapHandle* _Right)
    {
        graphics.BitmapRenderLockIntf_t* pLock = *(graphics.BitmapRenderLockIntf_t**)_Right;
        *(int*)_Right = 0;
        *(graphics.BitmapRenderLockIntf_t**)e = pLock;
        return e;
    }

    internal static unsafe graphics.BitmapRenderLockIntf_t* GetBitmapRenderLock(std.BitmapHandle* e) => *(graphics.BitmapRenderLockIntf_t**)e;

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasBitmapRenderLock(std.BitmapHandle* e) => (byte)(*(int*)e != 0 ? 1 : 0) != 0;

    /// <summary>
    /// Each of these helpers frees the block named by the holder's first word and leaves that word
    /// unchanged.
    /// </summary>
    internal static unsafe void FreeListContainer(std.ListContainer* e) => delete(*(void**)e);

    internal static unsafe void FreeMapHolder(std.MapHolder* e) => delete(*(void**)e);

    internal static unsafe void FreeSetHolder(std.SetHolder* e) => delete(*(void**)e);

    internal static unsafe void FreeKeyHolder(std.KeyHolder* e) => delete(*(void**)e);

    internal static unsafe void FreeListNodeContainer(std.ListNodeContainer* e) => delete(*(void**)e);

    internal static unsafe void FreeKeyAllocatorHolder(std.KeyAllocatorHolder* e) => delete(*(void**)e);

    /// <summary>
    /// _Count is ignored, and the whole string block is freed in one delete.
    /// </summary>
    internal static unsafe void DeallocateStrings(std.BlockSelf* e, std.StringRef* _Ptr, uint _Count) => delete((void*)_Ptr);

    internal static unsafe std.ListNode2** GetListHeadRef(std.ListHolder* e) => *(std.ListNode2***)e;

    internal static unsafe void FreeListNodeHolder(std.ListNodeHolder* e) => delete(*(void**)e);

    /// <summary>
    /// Returns h untouched; e is not read.
    /// </summary>
    internal static unsafe std.NodeAllocatorHolder* GetNodeAllocatorHolder(std.ListNodeHolder* e, std.NodeAllocatorHolder* h) => h;

    internal static unsafe std.NodeAllocatorHolder* CopyNodeAllocatorHolder(std.NodeAllocatorHolder* e, std.NodeAllocatorHolder* h) => h;

    /// <summary>
    /// The widget type value in a list node starts at offset 16.
    /// </summary>
    internal static unsafe WidgetType_t* GetListNodeValue(std.ListNode2* _Pnode) => (WidgetType_t*)((byte*)_Pnode + 16);

    internal static unsafe std.TrackHolderBase* InitTrackHolder(std.TrackHolderBase* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        return e;
    }

    internal static unsafe std.GraphPointsHolder* InitGraphPointsHolder(std.GraphPointsHolder* e, GraphPointsIntf_t* _Ptr)
    {
        *(GraphPointsIntf_t**)e = _Ptr;
        return e;
    }

    /// <summary>
    /// The graph points holder is reinterpreted in place as an AwrHolder, with no offset.
    /// </summary>
    internal static unsafe std.AwrHolder* GetAwrHolder(std.GraphPointsHolder* e) => (std.AwrHolder*)e;

    /// <summary>
    /// Walks the strings in 24-byte steps, releasing each through dav. An empty range does nothing.
    /// _Last must be reachable from _First in whole 24-byte steps, or the loop will not stop.
    /// </summary>
    internal static unsafe void DestroyStringRange(std.StringVector* e, std.StringRef* _First, std.StringRef* _Last)
    {
        std.StringRef* pApPtr = _First;
        if (_First != _Last)
        {
            do
            {
                dav(pApPtr, true, 0U);
                pApPtr = (std.StringRef*)((byte*)pApPtr + 24);
            }
            while (pApPtr != _Last);
        }
    }

    internal static unsafe void TidyStringVector(std.StringVector* e)
    {
        // Runs only when begin is nonzero. Afterwards all three words are zero, so a second call
        // does nothing.
        if (*(int*)e != 0)
        {
            ReleaseContainerBase((std._Container_base0*)e);
            // The strings are released before the buffer that holds them is freed.
            Module1.DestroyStringRange(e, *(std.StringRef**)e, *(std.StringRef**)((byte*)e + 4));
            delete(*(void**)e);
            *(int*)e = 0;
            *(int*)((byte*)e + 4) = 0;
            *(int*)((byte*)e + 8) = 0;
        }
    }

    internal static unsafe std.BlockSelf* GetBlockSelf(std.BlockAllocator* e, std.BlockSelf* h) => h;

    /// <summary>
    /// Returns a constant limit whatever e holds.
    /// </summary>
    internal static unsafe uint GetPolylineMaxSize(std.PolylineBase* e) => 536870911U;

    /// <summary>
    /// Positions need no per-element cleanup, so nothing is done.
    /// </summary>
    internal static unsafe void DestroyPositionRange(std.PolylineBase* e, @base.location.Position_t* _First, @base.location.Position_t* _Last) { }

    internal static unsafe void TidyPolyline(std.PolylineBase* e)
    {
        // Same steps as TidyStringVector but without releasing elements: the container base is
        // released, the buffer freed, and the three words zeroed.
        if (*(int*)e != 0)
        {
            ReleaseContainerBase((std._Container_base0*)e);
            delete(*(void**)e);
            *(int*)e = 0;
            *(int*)((byte*)e + 4) = 0;
            *(int*)((byte*)e + 8) = 0;
        }
    }

    internal static unsafe std.AllocatorA* GetAllocatorA(std.AllocatorA* e) => e;
}
