/*
 * Declares native C++ types to managed code as structs with no fields and only an explicit byte
 * size, marked with NativeCppClass. sizeof, struct assignment and pointer steps therefore use
 * exactly that size. Members are reached through Module1's offset accessors rather than through
 * fields. A Size of 1 is the smallest a struct can have, so such types carry no layout of their
 * own.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Public, as the public data provider interface takes its pointer (make_public).
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct DataRecord
{
}

/// <summary>
/// 232 bytes: Module1.GetTitleDescription finds the description at 144, and 144 plus the 88 bytes
/// of TitleDescription_t comes to exactly 232.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 232)]
internal struct TitleWidget_t
{
}

/// <summary>
/// Text at 0, font name at 24, font size at 48, colour at 52, alignment at 56 and display time at
/// 64.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 88)]
internal struct TitleDescription_t
{
}

/// <summary>
/// Size 1 with no fields. In this code it serves to enclose DisplayTime_t, whose three 8-byte
/// doubles make up that type's 24 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct MovieTimeOpacityManipulation_t
{
    /// <summary>
    /// Start, duration and fade in seconds, at 0, 8 and 16.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct DisplayTime_t
    {
    }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _GUID
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _variant_t
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct aaf
{
}

/// <summary>
/// Seventeen bytes with no fields to align, so sizeof(aah) is 17 and arrays of it step 17 bytes per
/// element.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 17)]
internal struct aah
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct aam
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct aci
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct adr
{
}

/// <summary>
/// adw and adx are both 12 bytes, so a pointer to either advances 12 bytes per element.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct adw
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct adx
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct ajf
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ArsBlock
{
}

/// <summary>
/// BlockRange and BufferBlock both declare 5 bytes. With no fields to force alignment, neither is
/// padded up in arrays.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 5)]
internal struct BlockRange
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct BufferAllocator
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 5)]
internal struct BufferBlock
{
}

/// <summary>
/// ChainLink and ListLink below both declare 20 bytes, the largest size here apart from the title
/// and display-time types.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct ChainLink
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ChainNode
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct Chunk
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ClipAllocator
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct ClipIterator
{
}

/// <summary>
/// ClipList, ClipSet, ClipVectorStorage and xm are each 12 bytes, so assigning one value to another
/// copies those 12 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct ClipList
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct ClipSet
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ClipStorage
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct ClipVectorStorage
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ComponentLessPredicate
{
}

/// <summary>
/// CopyBuffer is one of several 8-byte types here, alongside MoveHandle, NodeShell, OwnerHandle and
/// the handle and source types below.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CopyBuffer
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct CopyTag
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct EmptyAllocator
{
}

/// <summary>
/// HandleSlot is one of the 4-byte types here. A pointer to it steps 4 bytes, the same as a 32-bit
/// address.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HandleSlot
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct HINSTANCE__
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct HKEY__
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct HolderBox
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct IntBuffer
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct IterTag
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ListAllocatorTag
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct ListLink
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct ListRoot
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ListSentinel
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MoveHandle
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct MoveOption
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct MoveTag
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NodeShell
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct OwnedHandle
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct OwnerHandle
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct PairStorage
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct PinnedHandle
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct Segment
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SharedSource
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct SlotIterator
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct SlotLessPredicate
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct SlotList
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct SlotListIterator
{
}

/// <summary>
/// SlotVector declares 8 bytes, while SlotVectorBase below declares 1.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SlotVector
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct SlotVectorBase
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SourceOwner
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct tagVARIANT
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct TextTypeHolder
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct TitlesManager_t
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct TreeAllocatorTag
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct TreeRoot
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ut
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ValueBox
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct VectorCursor
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ViewHandle
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct WeakHandle
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct wz
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct xb
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct xm
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct xs
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct yp
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct yt
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct yv
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ValueExtras
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ArvAllocator
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ArjAllocator
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ErrorMessageHolder
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _RTL_CRITICAL_SECTION
{
}

/// <summary>
/// __uninitialized is the only member and has value 0, the same value as a zero-initialised field
/// of this enum.
/// </summary>
internal enum __enative_startup_state
{
    __uninitialized
}
