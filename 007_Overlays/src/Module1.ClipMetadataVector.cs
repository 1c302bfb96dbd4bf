/*
 * Provides low-level helpers over raw 32-bit memory layouts: shared handles made of a value word
 * and a reference-count word, linked-list nodes, a 12-byte-element buffer family, and a growable
 * array of 88-byte clip records addressed by three pointer words. Most methods read or write fixed
 * offsets directly, so each caller must pass memory laid out exactly as these offsets expect. The
 * clip-array routines share one convention: word 0 is the first element, word 4 is one past the
 * last used element, and word 8 is one past the allocated storage. The file also rounds
 * interpolated telemetry values, numbers intervals, and builds an optional double value.
 */
using System;
using System.Collections.Generic;
using glo;
using std;

internal partial class Module1
{
	internal unsafe static hud.ValueHandle* LoadValue(WeakHandle* self)
	{
		// Reads the first 32-bit word of the handle as the value pointer; the reference-count word
		// at offset 4 is not touched.
		return (hud.ValueHandle*)(*(int*)self);
	}

	internal unsafe static bool IsNonZero(WeakHandle* self)
	{
		int result;
		// Only the pointer word is tested, so a handle whose count word is set but whose value
		// word is zero still reports false.
		if (*(int*)self == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	internal unsafe static EmptyAllocator* AsAllocator(EmptyAllocator* self)
	{
		return self;
	}

	internal unsafe static hud.ValueHandle* LoadHandleValue(SharedHandle* self)
	{
		return (hud.ValueHandle*)(*(int*)self);
	}

	internal unsafe static void ReleaseHandle(SharedHandle* self)
	{
		// Offset 4 holds the reference-count block; a zero there means nothing is shared, so
		// nothing is decremented.
		uint reference = (uint)(*(int*)((nint)self + 4));
		if (reference != 0)
		{
			DecrementReference(reference);
		}
	}

	internal unsafe static bool IsListEmpty(ListLink* self)
	{
		// The link pointer lives at offset 16 of the list link; zero there means no node is
		// attached.
		return (byte)((*(int*)((nint)self + 16) == 0) ? 1 : 0) != 0;
	}

	internal unsafe static void ResetLink(ListLink* self)
	{
		*(int*)((nint)self + 16) = 0;
	}

	internal unsafe static void LinkNode(ListLink* self, ListNode* _Ptr)
	{
		*(int*)((nint)self + 16) = (int)_Ptr;
	}

	internal unsafe static bool IsSelfLinked(ListLink* self)
	{
		// True when the offset-16 pointer holds the link's own address, the self-referencing form
		// of the link.
		return (byte)((*(int*)((nint)self + 16) == (nint)self) ? 1 : 0) != 0;
	}

	internal unsafe static bool IsChainEmpty(ChainLink* self)
	{
		// Same offset-16 layout as the list link, applied to the chain type.
		return (byte)((*(int*)((nint)self + 16) == 0) ? 1 : 0) != 0;
	}

	internal unsafe static void ResetChain(ChainLink* self)
	{
		*(int*)((nint)self + 16) = 0;
	}

	internal unsafe static void SetChainNode(ChainLink* self, ChainNode* _Ptr)
	{
		*(int*)((nint)self + 16) = (int)_Ptr;
	}

	internal unsafe static bool IsSelfChained(ChainLink* self)
	{
		// Compares the offset-16 pointer with the chain's own address, as the list-link version
		// does.
		return (byte)((*(int*)((nint)self + 16) == (nint)self) ? 1 : 0) != 0;
	}

	internal unsafe static VectorCursor* SetCursorContainer(VectorCursor* self, SlotVector* _Cont)
	{
		*(int*)self = (int)_Cont;
		return self;
	}

	internal unsafe static bool SlotsEqual(PairBlock* _Left, PairBlock* _Right)
	{
		// Only the first word of each block is compared, so blocks that differ in later words
		// still count as equal.
		return (byte)((*(int*)_Left == *(int*)_Right) ? 1 : 0) != 0;
	}

	internal unsafe static SlotVector* AsVector(SlotVector* _Arg)
	{
		return _Arg;
	}

	internal unsafe static SharedSource* InitFromSource(SharedSource* self, SourceOwner* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		// Both words are zeroed first so the copy begins from an empty handle instead of whatever
		// bytes were in the memory.
		CopyHandleFromOwner((SharedHandle*)self, *(int*)_Other, *(int*)((nint)_Other + 4));
		return self;
	}

	internal unsafe static SlotVector* AsVectorBase(SlotVector* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeBlockA* InitTextFromSource(NativeBlockA* self, CopyBuffer* _Other, bool _Throw)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		// Zeroes the two words before copying, so the view starts empty; _Throw is passed through
		// unchanged.
		CopyStorageFrom((ViewHandle*)self, *(int*)_Other, *(int*)((nint)_Other + 4), _Throw);
		return self;
	}

	internal unsafe static ValueBox* AsValue(ValueBox* _Arg)
	{
		return _Arg;
	}

	internal unsafe static HolderBox* AsHolder(HolderBox* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CopyHandleFrom(SharedHandle* self, SharedHandle* _Other)
	{
		// Splits the source handle into its value word and its count word and forwards both to the
		// three-argument overload.
		CopyHandleFrom(self, *(int*)_Other, *(int*)((nint)_Other + 4));
	}

	internal unsafe static void SwapNodes(SlotEntry** _Left, SlotEntry** _Right)
	{
		// Exchanges the two stored node pointers through a temporary; both arguments must point to
		// valid pointer slots.
		SlotEntry* saved = (SlotEntry*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)saved;
	}

	internal unsafe static WeakHandle* InitWeakFromSource(WeakHandle* self, SharedSource* _Other, bool _Throw)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		// Same zero-then-copy order as the other initializers, using the checked copy with the
		// caller's _Throw flag.
		CopyHandleChecked((SharedHandle*)self, *(int*)_Other, *(int*)((nint)_Other + 4), _Throw);
		return self;
	}

	internal unsafe static ValueBox* AsValueRef(ValueBox* _Arg)
	{
		return _Arg;
	}

	internal unsafe static double* AsDouble(double* _Arg)
	{
		return _Arg;
	}

	internal unsafe static HolderBox* AsHolderRef(HolderBox* _Arg)
	{
		return _Arg;
	}

	internal unsafe static SlotVector* AsVectorValue(SlotVector* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The head word is zeroed, then replaced by a node from BuyNode with zero arguments; the size
	/// word at offset 4 stays zero.
	/// </summary>
	internal unsafe static SlotVector* InitVector(SlotVector* self, EmptyAllocator* _Al)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)self = (int)BuyNode((SlotVectorBase*)self, 0u, 0u);
		return self;
	}

	internal unsafe static void SwapVectors(SlotVector* self, SlotVector* _Right)
	{
		// Swapping a vector with itself returns early, so the head and size words are never
		// exchanged through the same memory.
		if ((nint)self != (nint)_Right)
		{
			CopyContainerBase((_Container_base0*)self, (_Container_base0*)_Right);
			// Only the head pointer and the size word are exchanged; the nodes stay where they
			// are. Example: heads A and B with sizes 3 and 5 become B with 5 and A with 3.
			SlotEntry* head = (SlotEntry*)(*(int*)self);
			*(int*)self = *(int*)_Right;
			*(int*)_Right = (int)head;
			uint size = (uint)(*(int*)((nint)self + 4));
			*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
			*(int*)((nint)_Right + 4) = (int)size;
		}
	}

	internal unsafe static hud.Component_t* LoadSlotPointer(PairBlock* self)
	{
		return (hud.Component_t*)(*(int*)self);
	}

	internal unsafe static void SpliceRange(SlotVector* self, IterTag _Where, SlotVector* _Right, IterTag _First, IterTag _Last, uint _Count)
	{
		// Forwards every argument unchanged to SpliceNodes.
		SpliceNodes(self, _Where, _Right, _First, _Last, _Count);
	}

	internal unsafe static void NoOpNodeHook(SlotVectorBase* self, SlotVectorBase* other)
	{
	}

	internal unsafe static SourceOwner* InitSourceFromText(SourceOwner* self, NativeBlockA* _Other, _Dynamic_tag* _Tag)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		// Clears the owner's two words before InitOwnerFromView fills them from the view and the
		// tag.
		InitOwnerFromView((OwnerHandle*)self, (ViewHandle*)_Other, _Tag);
		return self;
	}

	internal unsafe static void CopyHandleFromOwner(SharedHandle* self, OwnerHandle* _Other)
	{
		CopyHandleFromOwner(self, *(int*)_Other, *(int*)((nint)_Other + 4));
	}

	internal unsafe static void CopyStorage(ViewHandle* self, ViewHandle* _Other, bool _Throw)
	{
		CopyStorageFrom(self, *(int*)_Other, *(int*)((nint)_Other + 4), _Throw);
	}

	/// <summary>
	/// Identical to SwapNodes: exchanges the two node pointers through a temporary.
	/// </summary>
	internal unsafe static void SwapNodeRefs(SlotEntry** _Left, SlotEntry** _Right)
	{
		SlotEntry* saved = (SlotEntry*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)saved;
	}

	internal unsafe static VectorCursor* CopyIfRange(VectorCursor* self, SlotIterator _First1, SlotIterator _Last1, SlotIterator _First2, SlotIterator _Last2, VectorCursor _Dest, SlotLessPredicate _Pred)
	{
		// Each SlotIterator is reinterpreted in place as a SlotListIterator. The locals are named
		// crosswise, but the call below passes the first range and then the second range in their
		// original order.
		SlotListIterator last = *(SlotListIterator*)&_Last2;
		SlotListIterator first = *(SlotListIterator*)&_First2;
		SlotListIterator last2 = *(SlotListIterator*)&_Last1;
		SlotListIterator first2 = *(SlotListIterator*)&_First1;
		CopyIfRangeCore(self, first2, last2, first, last, _Dest, _Pred);
		return self;
	}

	internal unsafe static void AssignHandle(SharedHandle* self, SharedHandle* _Other, bool _Throw)
	{
		CopyHandleChecked(self, *(int*)_Other, *(int*)((nint)_Other + 4), _Throw);
	}

	/// <summary>
	/// Returns true whatever the arguments, so any two slot allocators compare equal.
	/// </summary>
	internal unsafe static bool AlwaysEqual(SlotAllocator* _Left, SlotAllocator* _Right)
	{
		return true;
	}

	/// <summary>
	/// Returns false whatever the arguments, so any two slot allocators compare unequal.
	/// </summary>
	internal unsafe static bool NeverEqual(SlotAllocator* _Left, SlotAllocator* _Right)
	{
		return false;
	}

	internal unsafe static OwnerHandle* ResetOwner(OwnerHandle* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	internal unsafe static MoveTag* AsMoveTag(MoveTag* self)
	{
		return self;
	}

	internal unsafe static MoveTag* AssignMoveTag(MoveTag* self, MoveTag* other)
	{
		return self;
	}

	internal unsafe static CopyTag* AsCopyTag(CopyTag* self)
	{
		return self;
	}

	internal unsafe static CopyTag* AssignCopyTag(CopyTag* self, CopyTag* other)
	{
		return self;
	}

	internal unsafe static void ResetHandleWith(SharedHandle* self, hud.ValueHandle* _Other_ptr, _Ref_count_base* _Other_rep)
	{
		// The old count block is decremented before the new pointers are written, so the old count
		// is released before its reference is overwritten. Zero means nothing was held.
		uint reference = (uint)(*(int*)((nint)self + 4));
		if (reference != 0)
		{
			DecrementReference(reference);
		}
		*(int*)((nint)self + 4) = (int)_Other_rep;
		*(int*)self = (int)_Other_ptr;
	}

	internal unsafe static SlotEntry** AsNodeRef(SlotEntry** _Arg)
	{
		return _Arg;
	}

	internal unsafe static bool AlwaysTagEqual(LinkAllocator* left, LinkAllocator* right)
	{
		return true;
	}

	internal unsafe static SlotListIterator* CopyIteratorOut(SlotIterator* self, SlotListIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static bool KeysDiffer(IterCopy* self, IterCopy* _Right)
	{
		// Inverse of KeysEqual: true when the first words of the two iterator copies differ.
		return (byte)((((*(int*)self == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	internal unsafe static void ClearOwner(OwnerHandle* self)
	{
		// Drops the held reference if there is one, then zeroes both words so a later release
		// finds nothing to decrement.
		uint reference = (uint)(*(int*)((nint)self + 4));
		if (reference != 0)
		{
			DecrementReference(reference);
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)self = 0;
	}

	internal unsafe static VectorCursor* AsCursor(VectorCursor* self)
	{
		return self;
	}

	internal unsafe static PairBlock* IteratorDataPointer(SlotListIterator* self)
	{
		// The node's payload starts 8 bytes past the node address in the iterator's first word;
		// for a node at 0x1000 this returns 0x1008.
		return (PairBlock*)(*(int*)self + 8);
	}

	internal unsafe static PairBlock* KeyDataPointer(IterCopy* self)
	{
		return (PairBlock*)(*(int*)self + 8);
	}

	internal unsafe static bool KeysEqual(IterCopy* self, IterCopy* _Right)
	{
		return (byte)((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
	}

	internal unsafe static void ResetOwnerWith(OwnerHandle* self, hud.EditableWidget_t* _Other_ptr, _Ref_count_base* _Other_rep)
	{
		// Same release-then-install order as ResetHandleWith, but for an owner that holds an
		// editable widget pointer.
		uint reference = (uint)(*(int*)((nint)self + 4));
		if (reference != 0)
		{
			DecrementReference(reference);
		}
		*(int*)((nint)self + 4) = (int)_Other_rep;
		*(int*)self = (int)_Other_ptr;
	}

	internal unsafe static SlotListIterator* InitIteratorNode(SlotListIterator* self, SlotEntry* _Pnode, SlotList* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal unsafe static SlotListIterator* CopyFirstIterator(SlotVector* self, SlotListIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static bool LessSlots(SlotLessPredicate* self, PairBlock* _Left, PairBlock* _Right)
	{
		// Orders blocks by their first word, read as an unsigned value, so 0xFFFFFFFF sorts after
		// 1.
		return (byte)(((uint)(*(int*)_Left) < (uint)(*(int*)_Right)) ? 1 : 0) != 0;
	}

	internal unsafe static void* GetBufferData(BufferBlock* self)
	{
		// Element data starts 4 bytes into the block.
		return (void*)((nint)self + 4);
	}

	internal unsafe static BufferAllocator* AsBufferAllocator(BufferAllocator* self)
	{
		return self;
	}

	internal unsafe static BufferBlock* AllocateBuffer(BufferAllocator* self, uint _Count)
	{
		void* result = null;
		// A zero count returns null without allocating.
		if (_Count != 0)
		{
			// 357913941 is the largest count whose byte size, count times 12, still fits in 32
			// bits (357913941 * 12 = 4294967292). Larger counts skip allocation and take the
			// failure path.
			if (_Count <= 357913941)
			{
				result = AllocateMemory(_Count * 12);
			}
			if (result == null)
			{
				// Reached when the count is too large or allocation returns null; the caller
				// receives null.
				EnterRuntimeScope();
				return null;
			}
		}
		return (BufferBlock*)result;
	}

	internal unsafe static void ConstructBlockRange(BlockRange* self, SlotVector* first, SlotVector* last)
	{
		// The chunk constructed over the first-to-last range begins at offset 4 of the block
		// range.
		ConstructChunk((Chunk*)((nint)self + 4), first, last);
	}

	internal unsafe static void* GetBlockData(BlockRange* self)
	{
		return (void*)((nint)self + 4);
	}

	internal unsafe static BlockAllocator* AsBlockAllocator(BlockAllocator* self)
	{
		return self;
	}

	internal unsafe static BlockRange* AllocateBlocks(BlockAllocator* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Uses the same 12-byte size and 32-bit overflow limit as AllocateBuffer.
			if (_Count <= 357913941)
			{
				result = AllocateMemory(_Count * 12);
			}
			if (result == null)
			{
				EnterRuntimeScope();
				return null;
			}
		}
		return (BlockRange*)result;
	}

	internal unsafe static BufferAllocator* AssignBufferAllocator(BufferAllocator* self, BufferAllocator* other)
	{
		return self;
	}

	internal unsafe static void FreeBuffer(BufferAllocator* self, BufferBlock* _Ptr, uint count)
	{
		// The count is ignored; the whole block is freed by its pointer alone.
		FreeMemory(_Ptr);
	}

	internal unsafe static BlockAllocator* AssignBlockAllocator(BlockAllocator* self, BlockAllocator* other)
	{
		return self;
	}

	internal unsafe static void FreeBlocks(BlockAllocator* self, BlockRange* _Ptr, uint count)
	{
		FreeMemory(_Ptr);
	}

	internal unsafe static BufferAllocator* RebindBufferAllocator(BufferAllocator* self, MoveTag* other)
	{
		return self;
	}

	internal unsafe static BlockAllocator* RebindBlockAllocator(BlockAllocator* self, CopyTag* other)
	{
		return self;
	}

	internal unsafe static bool SlotLess(PairBlock* _Left, PairBlock* _Right)
	{
		return (byte)(((uint)(*(int*)_Left) < (uint)(*(int*)_Right)) ? 1 : 0) != 0;
	}

	internal unsafe static VectorCursor* CopyRangeOut(VectorCursor* self, SlotListIterator _First, SlotListIterator _Last, VectorCursor _Dest)
	{
		// Creates a default iterator-category tag to select the tag-taking overload that performs
		// the copy.
		_Nonscalar_ptr_iterator_tag _Val_cat = default(_Nonscalar_ptr_iterator_tag);
		CopyRangeOut(self, _First, _Last, _Dest, _Val_cat);
		return self;
	}

	internal unsafe static BufferBlock* AsBufferRef(BufferBlock* _Arg)
	{
		return _Arg;
	}

	internal unsafe static BufferBlock* AllocateBufferTagged(uint _Count, BufferBlock* hint)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same bounds and failure handling as AllocateBuffer; the hint argument is not used.
			if (_Count <= 357913941)
			{
				result = AllocateMemory(_Count * 12);
			}
			if (result == null)
			{
				EnterRuntimeScope();
				return null;
			}
		}
		return (BufferBlock*)result;
	}

	internal unsafe static BlockRange* AsBlockRef(BlockRange* _Arg)
	{
		return _Arg;
	}

	internal unsafe static BlockRange* AllocateBlocksTagged(uint _Count, BlockRange* hint)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same limits as AllocateBlocks; the hint argument is not used.
			if (_Count <= 357913941)
			{
				result = AllocateMemory(_Count * 12);
			}
			if (result == null)
			{
				EnterRuntimeScope();
				return null;
			}
		}
		return (BlockRange*)result;
	}

	internal unsafe static Segment* AsSegment(Segment* _Arg)
	{
		return _Arg;
	}

	internal unsafe static Chunk* AsChunk(Chunk* _Arg)
	{
		return _Arg;
	}

	internal unsafe static bool ComponentLess(ComponentLessPredicate* self, hud.Component_t** _Left, hud.Component_t** _Right)
	{
		// Compares the component pointers themselves as unsigned values, so the order follows
		// memory addresses, not component contents.
		return (byte)(((uint)(*(int*)_Left) < (uint)(*(int*)_Right)) ? 1 : 0) != 0;
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag MakeIteratorTag(SlotListIterator* _First1, VectorCursor* _Dest)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static Segment* AsSegmentValue(Segment* _Arg)
	{
		return _Arg;
	}

	internal unsafe static Chunk* AsChunkValue(Chunk* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VectorCursor* AsCursorValue(VectorCursor* self)
	{
		return self;
	}

	internal static void AssignIntervalNumbers(IEnumerable<Overlays.ITextComponent> aIntervals)
	{
		// Numbering starts at 1 and follows enumeration order. Three components receive 1, 2 and
		// 3; an empty sequence changes nothing. The using statement disposes the enumerator even
		// if a setter throws.
		int num = 1;
		using IEnumerator<Overlays.ITextComponent> enumerator = aIntervals.GetEnumerator();
		while (enumerator.MoveNext())
		{
			Overlays.ITextComponent current = enumerator.Current;
			int indexNumber = num;
			num++;
			current.IntervalNumber = indexNumber;
		}
	}

	internal unsafe static ClipList* InitClipList(ClipList* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal unsafe static ClipList* MoveClipList(ClipList* self, ClipList* _Right)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		// Takes over the source's three pointers, then zeroes the source, so destroying the source
		// afterwards frees nothing because ClearClipList skips a zero first pointer.
		CopyContainerBase((_Container_base0*)self, (_Container_base0*)_Right);
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
		*(int*)((nint)_Right + 8) = 0;
		return self;
	}

	internal unsafe static void DestroyClipList(ClipList* self)
	{
		ClearClipList(self);
	}

	internal unsafe static void MoveAssignClipList(ClipList* self, ClipList* _Right, MoveOption option)
	{
		// Takes over the source's three pointers and empties the source without clearing self
		// first; the option argument is not read.
		CopyContainerBase((_Container_base0*)self, (_Container_base0*)_Right);
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
		*(int*)((nint)_Right + 8) = 0;
	}

	internal unsafe static ClipIterator* ClipBegin(ClipList* self, ClipIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static ClipIterator* ClipEnd(ClipList* self, ClipIterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	internal unsafe static uint ClipCount(ClipList* self)
	{
		// Counts used elements: (last used minus first) / 88. Example: first 1000 and last used
		// 1176 give 2.
		return (uint)((*(int*)((nint)self + 4) - *(int*)self) / 88);
	}

	internal unsafe static bool IsClipInRange(ClipList* self, Overlays.ClipMetadata_t* _Ptr)
	{
		int result;
		// True only when first <= _Ptr < last used. A pointer equal to the last-used word, or into
		// the unused capacity, counts as out of range.
		if ((nuint)_Ptr >= (uint)(*(int*)((nint)self + 4)) || (uint)(*(int*)self) > (nuint)_Ptr)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	internal unsafe static void ClearClipList(ClipList* self)
	{
		// A zero first pointer means no storage, so clearing an empty or moved-from list does
		// nothing.
		if (*(int*)self != 0)
		{
			ReleaseContainerBase((_Container_base0*)self);
			// After the memory is freed, all three words are zeroed so a second clear or destroy
			// cannot free the same buffer again.
			FreeMemory((void*)(*(int*)self));
			*(int*)self = 0;
			*(int*)((nint)self + 4) = 0;
			*(int*)((nint)self + 8) = 0;
		}
	}

	internal unsafe static void NoOpClipHook(ClipList* self, Overlays.ClipMetadata_t* first, Overlays.ClipMetadata_t* last)
	{
	}

	internal unsafe static ClipAllocator* AsClipAllocator(ClipAllocator* self)
	{
		return self;
	}

	internal unsafe static ClipVectorStorage* InitClipVector(ClipVectorStorage* self, ClipAllocator* allocator)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal unsafe static ClipStorage* AsClipStorage(ClipVectorStorage* self, ClipStorage* result)
	{
		return result;
	}

	internal unsafe static ClipStorage* AsClipStorageRef(ClipStorage* self, ClipStorage* result)
	{
		return result;
	}

	internal unsafe static uint ClipSize(ClipList* self)
	{
		// Despite the name, this measures unused capacity: (end of storage minus last used) / 88.
		// Example: last used 1176 and end 1352 give 2.
		return (uint)((*(int*)((nint)self + 8) - *(int*)((nint)self + 4)) / 88);
	}

	internal unsafe static uint ClipMaxSize(ClipList* self)
	{
		// 48806446 is the largest count of 88-byte records whose byte size fits in 32 bits
		// (48806446 * 88 = 4294967248).
		return 48806446u;
	}

	internal unsafe static void NoOpClipRangeHook(ClipList* self, Overlays.ClipMetadata_t* _First, Overlays.ClipMetadata_t* _Last)
	{
	}

	internal unsafe static uint GrowClipCapacity(ClipList* self, uint _Count)
	{
		// Starts from the current capacity, (end of storage minus first) / 88, and grows it by
		// half.
		uint num = (uint)((*(int*)((nint)self + 8) - *(int*)self) / 88);
		uint num2 = num >> 1;
		// If adding half would pass the maximum count, the grown value becomes 0, so the requested
		// count wins in the next step instead of an overflowed number.
		uint num3 = ((48806446 - num2 < num) ? 0u : (num2 + num));
		uint num4 = num3;
		// Returns the larger of the grown capacity and the request. Example: capacity 10 grows to
		// 15; a request of 20 returns 20, and a request of 12 returns 15.
		uint num5 = ((num4 < _Count) ? _Count : num4);
		return num5;
	}

	internal unsafe static ClipStorage* AsClipStorageValue(ClipStorage* self)
	{
		return self;
	}

	internal unsafe static ClipStorage* AssignClipStorage(ClipStorage* self, ClipAllocator* _Right)
	{
		return self;
	}

	internal unsafe static Overlays.ClipMetadata_t* AllocateClips(ClipStorage* self, uint _Count)
	{
		void* result = null;
		// Zero requests return null without allocating; counts above the 88-byte overflow limit
		// fail like a refused allocation.
		if (_Count != 0)
		{
			if (_Count <= 48806446)
			{
				result = AllocateMemory(_Count * 88);
			}
			if (result == null)
			{
				EnterRuntimeScope();
				return null;
			}
		}
		return (Overlays.ClipMetadata_t*)result;
	}

	internal unsafe static void FreeClips(ClipStorage* self, Overlays.ClipMetadata_t* _Ptr, uint _Count)
	{
		FreeMemory(_Ptr);
	}

	internal unsafe static ClipAllocator* AssignClipAllocator(ClipAllocator* self, ClipAllocator* _Al)
	{
		return self;
	}

	internal unsafe static ClipSet* InitClipSet(ClipSet* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal unsafe static ClipIterator* InitClipIterator(ClipIterator* self, Overlays.ClipMetadata_t* _Parg, _Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal unsafe static uint ClipLength(ClipList* self)
	{
		// Capacity in elements: (end of storage minus first) / 88, the same base value
		// GrowClipCapacity uses.
		return (uint)((*(int*)((nint)self + 8) - *(int*)self) / 88);
	}

	internal unsafe static ClipAllocator* ClipAllocatorValue(ClipAllocator* self, ClipAllocator* result)
	{
		return result;
	}

	internal unsafe static ClipAllocator* AssignClipAllocatorRef(ClipAllocator* self, ClipAllocator* other)
	{
		return self;
	}

	internal unsafe static void FreeClipBlock(ClipAllocator* self, Overlays.ClipMetadata_t* _Ptr, uint count)
	{
		FreeMemory(_Ptr);
	}

	internal unsafe static Overlays.ClipMetadata_t* AllocateClipBlock(ClipAllocator* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same limit and 88-byte sizing as AllocateClips.
			if (_Count <= 48806446)
			{
				result = AllocateMemory(_Count * 88);
			}
			if (result == null)
			{
				EnterRuntimeScope();
				return null;
			}
		}
		return (Overlays.ClipMetadata_t*)result;
	}

	internal unsafe static uint ClipStorageMax(ClipStorage* self)
	{
		return 48806446u;
	}

	internal unsafe static uint ClipAllocatorMax(ClipAllocator* _Al)
	{
		return 48806446u;
	}

	internal unsafe static uint ClipAllocatorMaxSize(ClipAllocator* self)
	{
		return 48806446u;
	}

	internal unsafe static ClipList* AsClipList(ClipList* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ClipList* AsClipListRef(ClipList* _Arg)
	{
		return _Arg;
	}

	internal unsafe static Overlays.ClipMetadata_t* AsClip(Overlays.ClipMetadata_t* _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyClipRange(Overlays.ClipMetadata_t* _First, Overlays.ClipMetadata_t* _Last, ClipStorage* _Al)
	{
	}

	internal unsafe static Overlays.ClipMetadata_t* AllocateClipsTagged(uint _Count, Overlays.ClipMetadata_t* hint)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same limit and sizing as AllocateClips; the hint argument is not used.
			if (_Count <= 48806446)
			{
				result = AllocateMemory(_Count * 88);
			}
			if (result == null)
			{
				EnterRuntimeScope();
				return null;
			}
		}
		return (Overlays.ClipMetadata_t*)result;
	}

	internal unsafe static Overlays.ClipMetadata_t* AsClipRef(Overlays.ClipMetadata_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static Overlays.ClipMetadata_t* AsClipPointer(Overlays.ClipMetadata_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag MakeClipTag(Overlays.ClipMetadata_t* _First1, Overlays.ClipMetadata_t* _Dest)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void DestroyClipRangeTagged(Overlays.ClipMetadata_t* _First, Overlays.ClipMetadata_t* _Last, ClipStorage* _Al, _Nonscalar_ptr_iterator_tag category)
	{
	}

	internal unsafe static Overlays.ClipMetadata_t* CopyClipRange(Overlays.ClipMetadata_t* _First, Overlays.ClipMetadata_t* _Last, Overlays.ClipMetadata_t* _Dest, ClipStorage* _Al)
	{
		// Routes the copy through TransferClips with a zero flag and a default tag;
		// MoveClipRangeBackward makes the identical call.
		return TransferClips(_First, _Last, _Dest, _Al, 0, default(_Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static Overlays.ClipMetadata_t* AsClipSource(Overlays.ClipMetadata_t* _Src)
	{
		return _Src;
	}

	internal unsafe static Overlays.ClipMetadata_t* MoveClipRange(Overlays.ClipMetadata_t* _First, Overlays.ClipMetadata_t* _Last, Overlays.ClipMetadata_t* _Dest, ClipStorage* _Al)
	{
		// Uses MoveClipsCore, the only clip transfer here that does not go through TransferClips.
		return MoveClipsCore(_First, _Last, _Dest, _Al, default(_Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static Overlays.ClipMetadata_t** AssignClipPointer(Overlays.ClipMetadata_t** _Dest, Overlays.ClipMetadata_t* _Src)
	{
		*(int*)_Dest = (int)_Src;
		return _Dest;
	}

	internal unsafe static void NoOpClipFree(ClipStorage* self, Overlays.ClipMetadata_t* _Ptr)
	{
	}

	internal unsafe static Overlays.ClipMetadata_t* MoveClipRangeBackward(Overlays.ClipMetadata_t* _First, Overlays.ClipMetadata_t* _Last, Overlays.ClipMetadata_t* _Dest, ClipStorage* _Al)
	{
		return TransferClips(_First, _Last, _Dest, _Al, 0, default(_Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static Overlays.ClipMetadata_t* GetClipIteratorValue(ClipIterator* self)
	{
		return (Overlays.ClipMetadata_t*)(*(int*)self);
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag MakeClipIteratorTag(Overlays.ClipMetadata_t* _First1, Overlays.ClipMetadata_t* _Dest)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void NoOpClipAllocatorFree(ClipAllocator* _Al, Overlays.ClipMetadata_t* _Ptr)
	{
	}

	internal unsafe static Overlays.ClipMetadata_t* NullClip(Overlays.ClipMetadata_t* clip)
	{
		// Ignores its argument and always returns null.
		return null;
	}

	internal unsafe static void NoOpClipDestroy(ClipAllocator* self, Overlays.ClipMetadata_t* _Ptr)
	{
	}

	internal unsafe static Overlays.ClipMetadata_t* AsClipValue(Overlays.ClipMetadata_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static @base.containers.OptionalPosition* GetRecordPayloadOptional(@base.containers.OptionalPosition* self, telemetry.TelemetryIntf_t.DataRecord_t* aRecord)
	{
		// The payload is exposed only when the 16-bit field at offset 24 equals 4; then the
		// optional points at record offset 8. Any other value yields an empty optional with a zero
		// pointer.
		if (*(ushort*)((nint)aRecord + 24) == 4)
		{
			*(int*)self = (int)((nint)aRecord + 8);
			return self;
		}
		*(int*)self = 0;
		return self;
	}

	internal unsafe static int InterpolateInt(int* aLower, int* aHigher, double* aPercentage)
	{
		// Linear interpolation done in double: lower + (higher - lower) * percentage.
		double num = (*aHigher - (double)(*aLower)) * *aPercentage + (double)(*aLower);
		// Rounds half away from zero. Lower 10, higher 20, 0.25 gives 12.5 and then 13; lower -10,
		// higher -20 gives -12.5 and then -13.
		return (!(num >= 0.0)) ? ((int)(num - 0.5)) : ((int)(num + 0.5));
	}

	internal unsafe static @base.location.Position_t* InterpolatePosition(@base.location.Position_t* self, @base.location.Position_t* aBeforeData, @base.location.Position_t* aAfterData, double aPercentage)
	{
		// Both 32-bit coordinates are interpolated independently with the same formula and
		// rounding as InterpolateInt. Example: (0, 10) to (10, 20) at 0.5 gives (5, 15).
		int afterFirst = *(int*)aAfterData;
		int beforeFirst = *(int*)aBeforeData;
		double beforeSecond = *(int*)((nint)aBeforeData + 4);
		double second = (*(int*)((nint)aAfterData + 4) - beforeSecond) * aPercentage + beforeSecond;
		int secondRounded = (second >= 0.0) ? ((int)(second + 0.5)) : ((int)(second - 0.5));
		double beforeFirstValue = beforeFirst;
		double first = (afterFirst - beforeFirstValue) * aPercentage + beforeFirstValue;
		int firstRounded = (first >= 0.0) ? ((int)(first + 0.5)) : ((int)(first - 0.5));
		SetPosition(self, firstRounded, secondRounded);
		return self;
	}

	internal unsafe static void NoOpArsHook(ArsBlock* self)
	{
	}

	internal unsafe static long GetTimeTicks(Time_t* self)
	{
		// The first 8 bytes of the time value are its tick count.
		return *(long*)self;
	}

	internal unsafe static void InitValueData(hud.ValueData_t* self, @base.containers.ContainerFlag* aValue)
	{
		// Sets the flag portion from aValue and zeroes the double at offset 40; the string, the
		// other doubles and the extras are not touched.
		AssignContainerFlag((@base.containers.ContainerFlag*)self, aValue);
		*(double*)((nint)self + 40) = 0.0;
	}

	internal unsafe static hud.ValueData_t* CopyValueData(hud.ValueData_t* self, hud.ValueData_t* other)
	{
		AssignContainerFlag((@base.containers.ContainerFlag*)self, (@base.containers.ContainerFlag*)other);
		// Copies field by field: the flag, the string at 16, the three doubles at 40, 48 and 56,
		// then the extras block at 64.
		AssignStringIfDifferent((StringRef*)((nint)self + 16), (StringRef*)((nint)other + 16));
		*(double*)((nint)self + 40) = *(double*)((nint)other + 40);
		*(double*)((nint)self + 48) = *(double*)((nint)other + 48);
		*(double*)((nint)self + 56) = *(double*)((nint)other + 56);
		CopyValueExtras((ValueExtras*)((nint)self + 64), (ValueExtras*)((nint)other + 64));
		return self;
	}

	internal unsafe static void ReleaseArv(@base.memory.ArvBlock* self)
	{
		// The first word is the storage pointer; zero means nothing was allocated, so nothing is
		// freed.
		uint storage = (uint)(*(int*)self);
		if (storage != 0)
		{
			FreeArvStorage((ArvAllocator*)self, storage);
		}
	}

	internal unsafe static double GetProjectOverlayValue(Overlays.ProjectTelemetryOverlayData_t* self)
	{
		return *(double*)((nint)self + 32);
	}

	internal unsafe static void ReleaseArj(@base.memory.ArjBlock* self)
	{
		// Same rule as ReleaseArv: storage is freed only when the first word is nonzero.
		uint storage = (uint)(*(int*)self);
		if (storage != 0)
		{
			FreeArjStorage((ArjAllocator*)self, storage);
		}
	}

	internal unsafe static @base.containers.OptionalPosition* ResetOptional(@base.containers.OptionalPosition* self, @base.containers.nullopt_t none)
	{
		*(int*)self = 0;
		return self;
	}

	internal unsafe static @base.containers.OptionalPosition* SetOptionalPosition(@base.containers.OptionalPosition* self, @base.location.Position_t* aT)
	{
		*(int*)self = (int)aT;
		return self;
	}

	internal unsafe static @base.containers.ContainerFlag* InitValueFromDouble(@base.containers.ContainerFlag* self, double* aValue)
	{
		*(sbyte*)self = 0;
		double* storage = (double*)((nint)self + 8);
		bool constructed = false;
		try
		{
			if (storage != null)
			{
				*storage = *aValue;
			}
			constructed = true;
		}
		finally
		{
			// The constructed flag stays false only if the store throws; the finally block then
			// frees at the value's address before the exception continues.
			if (!constructed)
			{
				FreeMemory(storage, (void*)((nint)self + 8));
			}
		}
		*(sbyte*)self = 1;
		return self;
	}
}
