/*
 * Low-level helpers that treat native structures as raw 32-bit words. Shared handles are two
 * words: the object pointer at offset 0 and a reference-count block at offset 4, which is passed
 * to DecrementReference on release. Tree nodes keep links at offsets 0, 4 and 8, a one-byte end
 * marker at offset 13 and a value at offset 16. Handles start with both words zeroed, get filled
 * by moving or swapping from another handle, and are released only through the offset-4 word.
 * Container roots get their head node from edf, eec or eee when built, and free nodes with delete.
 * Array allocators cap element counts so the byte size fits in 32 bits, and on failure call
 * EnterRuntimeScope and return null.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::doc;
using global::std;
using global::geo;
using global::Platform.containers;
using global::gdb;
using global::bin;
using global::hud;
using global::graphics;
using global::glo;

internal partial class Module1
{
    /// <summary>
    /// Zeroes the words at offsets 16 and 20, then calls dav with false and 0, so dav sees those
    /// words cleared. AssignStringRef then copies from source with start 0 and count uint.MaxValue,
    /// the largest value the count can hold. Returns self so calls can chain.
    /// </summary>
    [SpecialName]
    internal unsafe static AppName_t* CopyAppHandle(AppName_t* self, AppName_t* source)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        dav((StringRef*)self, false, 0U);
        AssignStringRef((StringRef*)self, (StringRef*)source, 0U, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Frees the block whose address is self's first word; the word itself is not cleared here.
    /// </summary>
    internal unsafe static void ReleaseYv(yv* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// The body is empty, so a call has no effect.
    /// </summary>
    internal unsafe static void NoOpYx(yx* self)
    {
    }

    internal unsafe static void ReleaseZa(NodeShell* self)
    {
        delete((void*)*(int*)self);
    }

    internal unsafe static void ReleaseZc(zc* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// Both words are zeroed before efw runs, so efw always gets an empty target together with
    /// _Other.
    /// </summary>
    [SpecialName]
    internal unsafe static wg* MoveInitWg(wg* self, wg* _Other)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        efw((SharedValue*)self, (SharedValue*)_Other);
        return self;
    }

    /// <summary>
    /// Clears both words without passing the offset-4 word to DecrementReference, so any count the
    /// handle held is not released by this call.
    /// </summary>
    internal unsafe static SharedValue* ResetZh(SharedValue* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Same shape as MoveInitWg: both words are zeroed first, then efx is called with the empty
    /// target and _Other.
    /// </summary>
    [SpecialName]
    internal unsafe static BaseRef* MoveInitVi(BaseRef* self, BaseRef* _Other)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        efx((SharedPointer*)self, (SharedPointer*)_Other);
        return self;
    }

    /// <summary>
    /// DisposeZi runs first so self's old count block is released before SwapZi overwrites it.
    /// Example: self {A, ca} and _Right {B, cb} give DecrementReference(ca), then self {B, cb} and
    /// _Right {0, 0}.
    /// </summary>
    internal unsafe static BaseRef* AssignVi(BaseRef* self, BaseRef* _Right)
    {
        DisposeZi((SharedPointer*)self);
        SwapZi((SharedPointer*)self, (SharedPointer*)_Right);
        return self;
    }

    internal unsafe static void DisposeZi(SharedPointer* self)
    {
        // Offset 4 is passed to DecrementReference only when nonzero, so an empty pointer is safe to dispose.
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
    }

    /// <summary>
    /// Reads the object word at offset 0; the reference count is not touched.
    /// </summary>
    internal unsafe static View_t* GetViewPointer2(HandleWrapper* self)
    {
        return (View_t*)*(int*)self;
    }

    /// <summary>
    /// Overwrites the first word with _Ptr; whatever pointer was there before is neither freed nor
    /// released.
    /// </summary>
    internal unsafe static WidgetHolder* SetViewPointer(WidgetHolder* self, View_t* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// A plain reinterpretation; the returned address equals self.
    /// </summary>
    internal unsafe static DeleterRef* CastZlToZk(WidgetHolder* self)
    {
        return (DeleterRef*)self;
    }

    /// <summary>
    /// Copies only the first word, the node pointer, into result and returns result.
    /// </summary>
    internal unsafe static IterTag* CopyVjToUd(vj* self, IterTag* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal unsafe static void ClearVj(vj* self)
    {
        dzm(self);
    }

    /// <summary>
    /// Both words are zeroed first, so edf(self, 0, 0) runs on a cleared structure. Its result
    /// becomes the word at offset 0, and the word at offset 4 stays 0.
    /// </summary>
    internal unsafe static yp* InitYp(yp* self, EmptyAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)edf((zq*)self, 0U, 0);
        return self;
    }

    internal unsafe static void ReleaseZq(zq* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// Returns result unchanged; neither self nor result is read or written.
    /// </summary>
    internal unsafe static SlotAllocator* ZrFromZq(zq* self, SlotAllocator* result)
    {
        return result;
    }

    internal unsafe static SlotAllocator* AssignZr(SlotAllocator* self, SlotAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// The node's own address doubles as the slot for its offset-0 link, so the returned pointer
    /// equals _Pnode.
    /// </summary>
    internal unsafe static SlotEntry** NodeSlotZt(SlotEntry* _Pnode)
    {
        return (SlotEntry**)_Pnode;
    }

    /// <summary>
    /// Object word at offset 0, read without any count change.
    /// </summary>
    internal unsafe static GroupComponent_t* GetGroupPointer(PendingList* self)
    {
        return (GroupComponent_t*)*(int*)self;
    }

    /// <summary>
    /// Releases the count block at offset 4 only when that word is nonzero.
    /// </summary>
    internal unsafe static void DisposeZu(PendingList* self)
    {
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
    }

    internal unsafe static ut* CastAafToUt(aaf* self)
    {
        return (ut*)self;
    }

    /// <summary>
    /// True when the first byte is nonzero; the U1 marshalling returns the bool as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSet(TextTypeHolder* self)
    {
        return *(byte*)self != 0;
    }

    /// <summary>
    /// Unlike NodeSlotAah, this dereferences: it returns the pointer stored in self's first word,
    /// not the address of that word.
    /// </summary>
    internal unsafe static aah** GetAahSlot(wz* self)
    {
        return (aah**)*(int*)self;
    }

    /// <summary>
    /// The node's payload starts 16 bytes in, after the three link words and the flag bytes.
    /// </summary>
    internal unsafe static xb* NodeValueAt16(aah* _Pnode)
    {
        return (xb*)((byte*)_Pnode + 16);
    }

    /// <summary>
    /// Only the node pointer is stored; _Plist is not kept.
    /// </summary>
    internal unsafe static xa* InitXaFromNode(xa* self, aah* _Pnode, aai* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Two positions are equal when they hold the same node address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool EqualXa(xa* self, xa* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Clears both words without releasing anything; use DisposeAak when a count block must be
    /// released.
    /// </summary>
    internal unsafe static ComponentHandle* ResetAak(ComponentHandle* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    internal unsafe static Component_t* GetComponentPointer(ComponentHandle* self)
    {
        return (Component_t*)*(int*)self;
    }

    /// <summary>
    /// The offset-4 word goes to DecrementReference only when nonzero.
    /// </summary>
    internal unsafe static void DisposeAak(ComponentHandle* self)
    {
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
    }

    /// <summary>
    /// Releases self's count block through DisposeAal before SwapAal moves _Right's two words into
    /// self and leaves _Right zeroed.
    /// </summary>
    internal unsafe static BufferRef* AssignXc(BufferRef* self, BufferRef* _Right)
    {
        DisposeAal((AllocRef*)self);
        SwapAal((AllocRef*)self, (AllocRef*)_Right);
        return self;
    }

    /// <summary>
    /// Exchanges both words with no equality check. Passing the same handle twice leaves it
    /// unchanged, because each word is swapped with itself. No reference count changes.
    /// </summary>
    internal unsafe static void SwapXc(BufferRef* self, BufferRef* _Other)
    {
        _Ref_count_base* ptr = (_Ref_count_base*)*(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Other + 4);
        *(int*)((byte*)_Other + 4) = (int)ptr;
        Extension_t* ptr2 = (Extension_t*)*(int*)self;
        *(int*)self = *(int*)_Other;
        *(int*)_Other = (int)ptr2;
    }

    internal unsafe static Extension_t* GetExtensionPointer(AllocRef* self)
    {
        return (Extension_t*)*(int*)self;
    }

    /// <summary>
    /// Same release rule as the other handle disposers: skip when offset 4 is zero.
    /// </summary>
    internal unsafe static void DisposeAal(AllocRef* self)
    {
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
    }

    /// <summary>
    /// The root is zeroed, then eec's result becomes the head pointer at offset 0; _Parg and _Al
    /// are not read.
    /// </summary>
    internal unsafe static ElementList* InitXe(ElementList* self, aam* _Parg, ListAllocatorTag* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)eec((ListRoot*)self);
        return self;
    }

    /// <summary>
    /// Stores eab's node pointer for _Keyval into result's first word.
    /// </summary>
    internal unsafe static ElementHandle* FindXe(ElementList* self, ElementHandle* result, RefPointer* _Keyval)
    {
        *(int*)result = (int)eab(self, _Keyval);
        return result;
    }

    /// <summary>
    /// Frees the chain of nodes reached through offset 0. For each node, the offset-8 subtree is
    /// freed first by recursion, then the offset-16 value goes through emm, and then the node is
    /// deleted. A nonzero byte at offset 13 marks the end node, which is never released or freed.
    /// If _Rootnode is such a node, nothing happens.
    /// </summary>
    internal unsafe static void DestroyTree(ElementList* self, HashNode* _Rootnode)
    {
        HashNode* ptr = _Rootnode;
        if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
        {
            do
            {
                DestroyTree(self, (HashNode*)*(int*)((byte*)ptr + 8));
                // The next node is read before delete, since the current node's memory can't be
                // read once it is freed.
                ptr = (HashNode*)*(int*)ptr;
                emm((ElementPointer*)((byte*)_Rootnode + 16));
                delete((void*)_Rootnode);
                _Rootnode = ptr;
            }
            while (*(sbyte*)((byte*)ptr + 13) == 0);
        }
    }

    /// <summary>
    /// Returns the head node pointer held in self's first word.
    /// </summary>
    internal unsafe static HashNode** HeadSlotXe(ElementList* self)
    {
        return (HashNode**)*(int*)self;
    }

    /// <summary>
    /// Address of the word at offset 8 inside the head node, not of a field in self.
    /// </summary>
    internal unsafe static HashNode** RootSlot8Xe(ElementList* self)
    {
        return (HashNode**)(*(int*)self + 8);
    }

    internal unsafe static HashNode** RootSlot4Xe(ElementList* self)
    {
        return (HashNode**)(*(int*)self + 4);
    }

    /// <summary>
    /// self is not read; the key sits at offset 16 of the node.
    /// </summary>
    internal unsafe static RefPointer* KeyValueAt16(ElementList* self, HashNode* _Pnode)
    {
        return (RefPointer*)((byte*)_Pnode + 16);
    }

    /// <summary>
    /// The ordering comes entirely from IsLessPointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool LessXd(aam* self, RefPointer* _Left, RefPointer* _Right)
    {
        return IsLessPointer(_Left, _Right);
    }

    internal unsafe static aam* IdentityAam(yt* self, aam* result)
    {
        return result;
    }

    internal unsafe static ListAllocatorTag* IdentityAan(ListAllocatorTag* self)
    {
        return self;
    }

    internal unsafe static void ReleaseAap(ListRoot* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// Address of the value 16 bytes into the node this position holds.
    /// </summary>
    internal unsafe static ElementPointer* NodePtrUf(HandleSlot* self)
    {
        return (ElementPointer*)(*(int*)self + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool EqualUf(HandleSlot* self, HandleSlot* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal unsafe static HashNode* GetAaoPointer(ResettableHandle* self)
    {
        return (HashNode*)*(int*)self;
    }

    internal unsafe static ElementHandle* InitXfFromNode(ElementHandle* self, HashNode* _Pnode, PairStorage* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static ElementPointer* NodePtrXf(ElementHandle* self)
    {
        return (ElementPointer*)(*(int*)self + 16);
    }

    /// <summary>
    /// True exactly when the first word is nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasOwnedHandle(OwnedHandle* self)
    {
        bool result;
        if (*(int*)self == 0)
        {
            result = false;
        }
        else
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Calls dav with true and then frees the block. The first word is cleared in both branches, so
    /// a second call finds 0 and does nothing.
    /// </summary>
    internal unsafe static void ReleaseOwnedHandle(OwnedHandle* self)
    {
        AppName_t* ptr = (AppName_t*)*(int*)self;
        if (ptr != null)
        {
            dav((StringRef*)ptr, true, 0U);
            delete((void*)ptr);
        }
        *(int*)self = 0;
    }

    internal unsafe static void ReleaseAay(TreeRoot* self)
    {
        delete((void*)*(int*)self);
    }

    internal unsafe static NodeAllocator* IdentityAayPtr(TreeRoot* self, NodeAllocator* result)
    {
        return result;
    }

    internal unsafe static NodeAllocator* IdentityAaz(NodeAllocator* self, NodeAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// 536870911 is the largest count whose size in 8-byte elements fits in a uint: 536870911 * 8 =
    /// 4294967288. AllocPositions uses the same limit.
    /// </summary>
    internal unsafe static uint MaxSizeXm(xm* self)
    {
        return 536870911U;
    }

    /// <summary>
    /// The body is empty, so no element between _First and _Last is visited.
    /// </summary>
    internal unsafe static void ClearRangeXm(xm* self, Position_t* _First, Position_t* _Last)
    {
    }

    /// <summary>
    /// Does nothing when the first word is 0. Otherwise ReleaseContainerBase runs before the block
    /// at offset 0 is freed, and all three words are then zeroed so the container reads as empty.
    /// </summary>
    internal unsafe static void ResetXm(xm* self)
    {
        if (*(int*)self != 0)
        {
            ReleaseContainerBase((_Container_base0*)self);
            delete((void*)*(int*)self);
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }
    }

    internal unsafe static SizeLimits* IdentityAba(SizeLimits* self)
    {
        return self;
    }

    /// <summary>
    /// Zeroes the three words; allocator is not read.
    /// </summary>
    internal unsafe static abb* InitAbb(abb* self, SizeLimits* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal unsafe static DestroyAllocator* AbcFromAbb(abb* self, DestroyAllocator* result)
    {
        return result;
    }

    internal unsafe static DestroyAllocator* IdentityAbc(DestroyAllocator* self, DestroyAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// Stores the element address; _Pvector is not kept.
    /// </summary>
    internal unsafe static tw* InitTwFromPosition(tw* self, Position_t* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Copies the word at offset 4, the same word CountXo treats as the end of the range, into
    /// result.
    /// </summary>
    internal unsafe static uz* FirstElementXo(xo* self, uz* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    internal unsafe static TrackPointAllocator* IdentityAbg(TrackPointAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Zeroes the three words; allocator is not read.
    /// </summary>
    internal unsafe static abh* InitAbh(abh* self, TrackPointAllocator* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal unsafe static abi* AbiFromAbh(abh* self, abi* result)
    {
        return result;
    }

    /// <summary>
    /// Stores the stream pointer in the first word without taking ownership or counting a
    /// reference.
    /// </summary>
    internal unsafe static xr* WrapInputStream(xr* self, istream* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    internal unsafe static xs* WrapOutputStream(xs* self, ostream* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Passes self, its first word, and the file name and line number through to egf.
    /// </summary>
    internal unsafe static void FreeMemoryBlock(DataRecord* self, sbyte* aFilename, ushort aLineNumber)
    {
        egf(self, *(int*)self, aFilename, aLineNumber);
    }

    /// <summary>
    /// Clears both words without releasing any count block.
    /// </summary>
    internal unsafe static ViewHandle* ResetAcd(ViewHandle* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    internal unsafe static View_t* GetViewFromAcd(ViewHandle* self)
    {
        return (View_t*)*(int*)self;
    }

    /// <summary>
    /// The offset-4 word goes to DecrementReference only when nonzero.
    /// </summary>
    internal unsafe static void DisposeAcd(ViewHandle* self)
    {
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
    }

    /// <summary>
    /// Only the node pointer is stored; _Plist is ignored.
    /// </summary>
    internal unsafe static wm* InitWm(wm* self, SlotEntry* _Pnode, zs* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Address 8 bytes into the node held in the first word, where NodeValueZt also places the
    /// value.
    /// </summary>
    internal unsafe static PairBlock* OffsetUd8(IterTag* self)
    {
        return (PairBlock*)(*(int*)self + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool EqualUd(IterTag* self, IterTag* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal unsafe static ImageComponent_t* GetImageFromAce(ComponentPair* self)
    {
        return (ImageComponent_t*)*(int*)self;
    }

    /// <summary>
    /// Releases the count block at offset 4 only when it is nonzero; the object word is left as it
    /// was.
    /// </summary>
    internal unsafe static void DisposeAce(ComponentPair* self)
    {
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
    }

    internal unsafe static TextComponent_t* GetTextFromAcf(TextPair* self)
    {
        return (TextComponent_t*)*(int*)self;
    }

    internal unsafe static void DisposeAcf(TextPair* self)
    {
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
    }

    internal unsafe static void DisposeAcg(GraphPair* self)
    {
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
    }

    internal unsafe static void DisposeAch(TrackPair* self)
    {
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
    }

    internal unsafe static DeleteTag* CastAciToUu(aci* self)
    {
        return (DeleteTag*)self;
    }

    internal unsafe static BitmapIntf_t* GetBitmapFromYk(BitmapSlot* self)
    {
        return (BitmapIntf_t*)*(int*)self;
    }

    /// <summary>
    /// Returns the stored pointer and zeroes the slot, so the caller becomes the only holder and a
    /// later read of the slot gives null.
    /// </summary>
    internal unsafe static BitmapIntf_t* TakeBitmapFromYk(BitmapSlot* self)
    {
        int num = *(int*)self;
        *(int*)self = 0;
        return (BitmapIntf_t*)num;
    }

    /// <summary>
    /// _Dt is passed by value and not stored; only _Ptr is kept.
    /// </summary>
    internal unsafe static acj* InitAcj(acj* self, BitmapIntf_t* _Ptr, IntBuffer _Dt)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    internal unsafe static IntBuffer* CastAcjToUk(acj* self)
    {
        return (IntBuffer*)self;
    }

    internal unsafe static MoveHandle* ResetAck(MoveHandle* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    internal unsafe static void DisposeAck(MoveHandle* self)
    {
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
    }

    internal unsafe static View_t* IdentityView(View_t* _Val)
    {
        return _Val;
    }

    internal unsafe static ElementPointer* IdentityXg(ElementPointer* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same release rule as the Dispose methods: offset 4 goes to DecrementReference only when
    /// nonzero.
    /// </summary>
    internal unsafe static void ReleaseUbHandle(NativeBlockB* self)
    {
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
    }

    internal unsafe static BitmapIntf_t* IdentityBitmap(BitmapIntf_t* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Always runs dav with true. The block is freed only when bit 0 of flags is set: flags 1 frees
    /// it, flags 0 keeps it. self is returned either way.
    /// </summary>
    internal unsafe static void* DeleteAppHandle(AppName_t* self, uint flags)
    {
        dav((StringRef*)self, true, 0U);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Runs dav with true but never frees the block, leaving that to the caller.
    /// </summary>
    internal unsafe static void ShutdownAppHandle(AppName_t* self)
    {
        dav((StringRef*)self, true, 0U);
    }

    internal unsafe static SharedPointer* ResetZi(SharedPointer* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Zeroes self first, then, when the pointers differ, exchanges the words. self ends with
    /// _Right's former words and _Right with zeros. Example: self {X, cx} and _Right {B, cb} give
    /// self {B, cb} and _Right {0, 0}; cx is not released here, which is why AssignVi disposes
    /// first.
    /// </summary>
    internal unsafe static SharedPointer* SwapZi(SharedPointer* self, SharedPointer* _Right)
    {
        *(int*)self = 0;
        _Ref_count_base** ptr = (_Ref_count_base**)((byte*)self + 4);
        *(int*)ptr = 0;
        if (self != _Right)
        {
            // ptr was just cleared, so this reads 0 and _Right's count word ends up 0.
            _Ref_count_base* ptr2 = (_Ref_count_base*)*(int*)ptr;
            *(int*)ptr = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)ptr2;
            RefCountBlock* ptr3 = (RefCountBlock*)*(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = (int)ptr3;
        }
        return self;
    }

    internal unsafe static DeleterRef* IdentityZk(DeleterRef* self)
    {
        return self;
    }

    /// <summary>
    /// Same steps as InitYp but passes self directly; edf's result becomes the head pointer.
    /// </summary>
    internal unsafe static zq* InitZq(zq* self, EmptyAllocator* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)edf(self, 0U, 0);
        return self;
    }

    /// <summary>
    /// Frees the node memory only; no value or count at its offsets is released.
    /// </summary>
    internal unsafe static void FreeZqNode(zq* self, SlotEntry* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal unsafe static SlotAllocator* IdentityZr(SlotAllocator* self)
    {
        return self;
    }

    internal unsafe static SlotAllocator* IdentityZrFromAdc(SlotAllocator* self, LinkAllocator* _Right)
    {
        return self;
    }

    internal unsafe static LinkAllocator* IdentityAdc(LinkAllocator* self, LinkAllocator* _Al)
    {
        return self;
    }

    /// <summary>
    /// A SlotEntry keeps its value 8 bytes in, after two link words.
    /// </summary>
    internal unsafe static PairBlock* NodeValueZt(SlotEntry* _Pnode)
    {
        return (PairBlock*)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// Address of the end-marker byte that DestroyTree and DestroyAdsTree test; nonzero means end
    /// node.
    /// </summary>
    internal unsafe static sbyte* IsNilFlagAah(aah* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 13);
    }

    internal unsafe static aah** NodeSlotAah(aah* _Pnode)
    {
        return (aah**)_Pnode;
    }

    /// <summary>
    /// Offset 4 link; the node's own address is the offset-0 link, as NodeSlotAah returns.
    /// </summary>
    internal unsafe static aah** LeftSlotAah(aah* _Pnode)
    {
        return (aah**)((byte*)_Pnode + 4);
    }

    internal unsafe static aah** RightSlotAah(aah* _Pnode)
    {
        return (aah**)((byte*)_Pnode + 8);
    }

    internal unsafe static aaj* InitAaj(aaj* self, aah* _Pnode, aai* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Moves _Right into self. self is zeroed first, then the words are exchanged when the handles
    /// differ, so _Right is left with zeros. Any count self held before is not released here.
    /// </summary>
    internal unsafe static AllocRef* SwapAal(AllocRef* self, AllocRef* _Right)
    {
        *(int*)self = 0;
        _Ref_count_base** ptr = (_Ref_count_base**)((byte*)self + 4);
        *(int*)ptr = 0;
        if (self != _Right)
        {
            _Ref_count_base* ptr2 = (_Ref_count_base*)*(int*)ptr;
            *(int*)ptr = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)ptr2;
            Extension_t* ptr3 = (Extension_t*)*(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = (int)ptr3;
        }
        return self;
    }

    /// <summary>
    /// Unconditional exchange of both words; with self equal to _Right every word is swapped with
    /// itself and nothing changes.
    /// </summary>
    internal unsafe static void SwapAalContents(AllocRef* self, AllocRef* _Right)
    {
        _Ref_count_base* ptr = (_Ref_count_base*)*(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = (int)ptr;
        Extension_t* ptr2 = (Extension_t*)*(int*)self;
        *(int*)self = *(int*)_Right;
        *(int*)_Right = (int)ptr2;
    }

    internal unsafe static RefPointer* CastXgToXd(ElementList* self, ElementPointer* _Val)
    {
        return (RefPointer*)_Val;
    }

    /// <summary>
    /// unused is not read; the head comes from eec after both words are zeroed.
    /// </summary>
    internal unsafe static yt* InitYt(yt* self, aam* unused, ListAllocatorTag* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)eec((ListRoot*)self);
        return self;
    }

    internal unsafe static void FreeAapNode(ListRoot* self, HashNode* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal unsafe static HashNodeAllocator* IdentityAdk(ListRoot* self, HashNodeAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// _Count is ignored; the whole block goes to one delete.
    /// </summary>
    internal unsafe static void FreeAdkNodes(HashNodeAllocator* self, HashNode* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal unsafe static sbyte* IsNilFlagAao(HashNode* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 13);
    }

    internal unsafe static HashNode** HeadSlotAao(HashNode* _Pnode)
    {
        return (HashNode**)_Pnode;
    }

    internal unsafe static HashNode** LeftSlotAao(HashNode* _Pnode)
    {
        return (HashNode**)((byte*)_Pnode + 4);
    }

    internal unsafe static HashNode** RightSlotAao(HashNode* _Pnode)
    {
        return (HashNode**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// The element value sits 16 bytes into each node, the same offset DestroyTree hands to emm.
    /// </summary>
    internal unsafe static ElementPointer* ValueAao(HashNode* _Pnode)
    {
        return (ElementPointer*)((byte*)_Pnode + 16);
    }

    internal unsafe static HandleSlot* InitUf(HandleSlot* self, HashNode* _Pnode, PairStorage* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static ElementPointer* NodeValueXf(ElementHandle* self)
    {
        return (ElementPointer*)(*(int*)self + 16);
    }

    /// <summary>
    /// Copies only the first word, the node pointer, into result.
    /// </summary>
    internal unsafe static adr* CopyXlToAdr(xl* self, adr* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal unsafe static aaw* IdentityAaw(xl* self, aaw* result)
    {
        return result;
    }

    /// <summary>
    /// Zeroes both words, then eee's result becomes the head pointer at offset 0.
    /// </summary>
    internal unsafe static yv* InitYv(yv* self, aaw* unused, TreeAllocatorTag* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)eee((TreeRoot*)self);
        return self;
    }

    internal unsafe static aaw* IdentityAawFromYv(yv* self, aaw* result)
    {
        return result;
    }

    internal unsafe static void FreeAayNode(TreeRoot* self, ListNode* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal unsafe static NodeAllocator* IdentityAaz2(NodeAllocator* self)
    {
        return self;
    }

    internal unsafe static NodeAllocator* IdentityAazFromAdt(NodeAllocator* self, NodeAllocatorRef* _Right)
    {
        return self;
    }

    internal unsafe static NodeAllocatorRef* IdentityAdt(NodeAllocatorRef* self, NodeAllocatorRef* _Al)
    {
        return self;
    }

    internal unsafe static DestroyAllocator* IdentityAbc2(DestroyAllocator* self)
    {
        return self;
    }

    internal unsafe static DestroyAllocator* IdentityAbcFromAba(DestroyAllocator* self, SizeLimits* _Right)
    {
        return self;
    }

    /// <summary>
    /// A count of 0 returns null without allocating or calling EnterRuntimeScope. A count above
    /// 536870911 skips AllocateMemory and goes to the failure path, as does a null from
    /// AllocateMemory.
    /// </summary>
    internal unsafe static Position_t* AllocPositions(DestroyAllocator* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 536870911U)
            {
                // Example: a count of 3 requests 24 bytes. At 536870912 the shift would wrap to 0
                // in uint, which the limit check above rules out.
                result = AllocateMemory(_Count << 3);
            }
            if (result == null)
            {
                // EnterRuntimeScope is called on failure, and null is returned if control comes
                // back.
                EnterRuntimeScope();
                return null;
            }
        }
        return (Position_t*)result;
    }

    internal unsafe static void FreePositions(DestroyAllocator* self, Position_t* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal unsafe static uint MaxPositions(DestroyAllocator* self)
    {
        return 536870911U;
    }

    internal unsafe static SizeLimits* IdentityAbaAlloc(SizeLimits* self, SizeLimits* _Al)
    {
        return self;
    }

    internal unsafe static adw* ResetAdw(adw* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Byte distance from the word at offset 0 to the word at offset 4, divided by the 36-byte
    /// element size. Example: begin 1000 and end 1072 give 2.
    /// </summary>
    internal unsafe static uint CountXo(xo* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 36);
    }

    /// <summary>
    /// 119304647 * 36 = 4294967292, the largest multiple of 36 that fits in a uint.
    /// </summary>
    internal unsafe static uint MaxTrackPoints(xo* self)
    {
        return 119304647U;
    }

    internal unsafe static abi* IdentityAbi(abi* self)
    {
        return self;
    }

    internal unsafe static void FreeTrackPoints(abi* self, TrackLinePointBlock_t* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal unsafe static adx* ResetAdx(adx* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// First word reinterpreted as a RefCountBlock pointer; no count is taken.
    /// </summary>
    internal unsafe static RefCountBlock* GetAeaFromMemory(DataRecord* self)
    {
        return (RefCountBlock*)*(int*)self;
    }

    internal unsafe static IterTag* InitUd(IterTag* self, SlotEntry* _Pnode, zs* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal unsafe static uz* InitUz(uz* self, TrackLinePointBlock_t* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Releases the offset-4 block only when nonzero.
    /// </summary>
    internal unsafe static void DisposeAec(TrackHolderBase* self)
    {
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
    }

    internal unsafe static ElementPointer* IdentityXg2(ElementPointer* _Val)
    {
        return _Val;
    }

    internal unsafe static RefCountBlock* GetAeaFromVi(BaseRef* self)
    {
        return (RefCountBlock*)*(int*)self;
    }

    /// <summary>
    /// Exchanges both words only when the handles differ; unlike SwapZi, neither side is zeroed
    /// first.
    /// </summary>
    internal unsafe static void SwapZiPtr(SharedPointer* self, SharedPointer* _Right)
    {
        if (self != _Right)
        {
            _Ref_count_base* ptr = (_Ref_count_base*)*(int*)((byte*)self + 4);
            *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)ptr;
            RefCountBlock* ptr2 = (RefCountBlock*)*(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = (int)ptr2;
        }
    }

    /// <summary>
    /// The reference-count block at offset 12 goes to DecrementReference before the node is freed, in that order,
    /// so the field is read while the node is still valid.
    /// </summary>
    internal unsafe static void FreeZtNode(yp* self, SlotEntry* _Pnode)
    {
        uint num = (uint)(*(int*)((byte*)_Pnode + 12));
        if (num != 0U)
        {
            DecrementReference(num);
        }
        delete((void*)_Pnode);
    }

    /// <summary>
    /// The same edf(self, 0, 0) call that InitZq uses to build its head node.
    /// </summary>
    internal unsafe static SlotEntry* AllocZt(zq* self)
    {
        return edf(self, 0U, 0);
    }

    internal unsafe static void FreeZtBlock(SlotAllocator* self, SlotEntry* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal unsafe static LinkAllocator* IdentityAdcFrom(LinkAllocator* self, LinkAllocator* result)
    {
        return result;
    }

    internal unsafe static LinkAllocator* IdentityAdc2(LinkAllocator* self)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static LinkAllocator* IdentityAdcAssign(LinkAllocator* self, LinkAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Clears both words without releasing anything.
    /// </summary>
    internal unsafe static zs* ResetZs(zs* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Offset 4 link of a SlotEntry; offset 0 is returned by NodeSlotZt.
    /// </summary>
    internal unsafe static SlotEntry** ChildSlotZt(SlotEntry* _Pnode)
    {
        return (SlotEntry**)((byte*)_Pnode + 4);
    }

    /// <summary>
    /// Guarded exchange of both words; nothing is released or zeroed.
    /// </summary>
    internal unsafe static void SwapAalPtr(AllocRef* self, AllocRef* _Right)
    {
        if (self != _Right)
        {
            _Ref_count_base* ptr = (_Ref_count_base*)*(int*)((byte*)self + 4);
            *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)ptr;
            Extension_t* ptr2 = (Extension_t*)*(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = (int)ptr2;
        }
    }

    /// <summary>
    /// Zeroes both words, then eec's result becomes the head pointer.
    /// </summary>
    internal unsafe static NodeShell* InitZa(NodeShell* self, ListAllocatorTag* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)eec((ListRoot*)self);
        return self;
    }

    internal unsafe static HashNodeAllocator* IdentityAdk2(HashNodeAllocator* self)
    {
        return self;
    }

    internal unsafe static void FreeAenNodes(HashAllocatorRef* self, HashNode* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal unsafe static ResettableHandle* InitAaq(ResettableHandle* self, HashNode* _Pnode, PairStorage* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Walks nodes the same way DestroyTree does, recursing on offset 8 and iterating on offset 0
    /// until the offset-13 byte is nonzero. It frees each node with no value release step.
    /// </summary>
    internal unsafe static void DestroyAdsTree(xl* self, ListNode* _Rootnode)
    {
        ListNode* ptr = _Rootnode;
        if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
        {
            do
            {
                DestroyAdsTree(self, (ListNode*)*(int*)((byte*)ptr + 8));
                // The next link is read before delete, so the freed node is never read.
                ptr = (ListNode*)*(int*)ptr;
                delete((void*)_Rootnode);
                _Rootnode = ptr;
            }
            while (*(sbyte*)((byte*)ptr + 13) == 0);
        }
    }

    internal unsafe static ListNode** HeadSlotAds(xl* self)
    {
        return (ListNode**)*(int*)self;
    }

    /// <summary>
    /// Address of the word 8 bytes into the head node that self's first word points to.
    /// </summary>
    internal unsafe static ListNode** RootSlot8Ads(xl* self)
    {
        return (ListNode**)(*(int*)self + 8);
    }

    internal unsafe static ListNode** RootSlot4Ads(xl* self)
    {
        return (ListNode**)(*(int*)self + 4);
    }

    /// <summary>
    /// Zeroes both words, then eee's result becomes the head pointer.
    /// </summary>
    internal unsafe static zc* InitZc(zc* self, TreeAllocatorTag* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)eee((TreeRoot*)self);
        return self;
    }

    internal unsafe static void FreeAazNodes(NodeAllocator* self, ListNode* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal unsafe static NodeAllocatorRef* IdentityAdtFrom(NodeAllocatorRef* self, NodeAllocatorRef* result)
    {
        return result;
    }

    internal unsafe static NodeAllocatorRef* IdentityAdt2(NodeAllocatorRef* self)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static NodeAllocatorRef* IdentityAdtAssign(NodeAllocatorRef* self, NodeAllocatorRef* other)
    {
        return self;
    }

    internal unsafe static ListNode** NodeSlotAds(ListNode* _Pnode)
    {
        return (ListNode**)_Pnode;
    }

    internal unsafe static ListNode** LeftSlotAds(ListNode* _Pnode)
    {
        return (ListNode**)((byte*)_Pnode + 4);
    }

    internal unsafe static ListNode** RightSlotAds(ListNode* _Pnode)
    {
        return (ListNode**)((byte*)_Pnode + 8);
    }

    internal unsafe static SizeLimits* IdentityAbaFrom(SizeLimits* self, SizeLimits* result)
    {
        return result;
    }

    [SpecialName]
    internal unsafe static SizeLimits* IdentityAbaAssign(SizeLimits* self, SizeLimits* other)
    {
        return self;
    }

    internal unsafe static void FreeAbaPositions(SizeLimits* self, Position_t* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same rules as AllocPositions: 0 gives null with no call, and a count above 536870911 or a
    /// null from AllocateMemory leads to EnterRuntimeScope and null.
    /// </summary>
    internal unsafe static Position_t* AllocAbaPositions(SizeLimits* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 536870911U)
            {
                result = AllocateMemory(_Count << 3);
            }
            if (result == null)
            {
                EnterRuntimeScope();
                return null;
            }
        }
        return (Position_t*)result;
    }

    internal unsafe static uint MaxAbaPositions(SizeLimits* _Al)
    {
        return 536870911U;
    }

    internal unsafe static void FreeAbgBlocks(TrackPointAllocator* self, TrackLinePointBlock_t* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// 0 returns null with no call. A count above 119304647 skips AllocateMemory and goes to the
    /// failure path, as does a null result.
    /// </summary>
    internal unsafe static TrackLinePointBlock_t* AllocTrackPoints(abi* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (_Count <= 119304647U)
            {
                // Example: a count of 2 requests 72 bytes. At 119304648 the product would wrap to
                // 32 in uint, which the limit check prevents.
                result = AllocateMemory(_Count * 36U);
            }
            if (result == null)
            {
                EnterRuntimeScope();
                return null;
            }
        }
        return (TrackLinePointBlock_t*)result;
    }

    internal unsafe static uint MaxTrackPointsAbi(abi* self)
    {
        return 119304647U;
    }

    internal unsafe static IterCopy* InitUv(IterCopy* self, SlotEntry* _Pnode, zs* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Only the node pointer is stored; _Plist is ignored.
    /// </summary>
    internal unsafe static adr* InitAdr(adr* self, ListNode* _Pnode, ListSentinel* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool EqualUr(RangeIterator* self, RangeIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// The exact negation of EqualUr: true when the first words differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool NotEqualUr(RangeIterator* self, RangeIterator* _Right)
    {
        return (*(int*)self == *(int*)_Right) == false;
    }

    /// <summary>
    /// Unconditional exchange of both words; no count changes and no zeroing.
    /// </summary>
    internal unsafe static void SwapZiContents(SharedPointer* self, SharedPointer* _Right)
    {
        _Ref_count_base* ptr = (_Ref_count_base*)*(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = (int)ptr;
        RefCountBlock* ptr2 = (RefCountBlock*)*(int*)self;
        *(int*)self = *(int*)_Right;
        *(int*)_Right = (int)ptr2;
    }

    internal unsafe static RefCountBlock* GetAeaFromZi(SharedPointer* self)
    {
        return (RefCountBlock*)*(int*)self;
    }

    internal unsafe static void FreeAdcNodes(LinkAllocator* self, SlotEntry* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }
}
