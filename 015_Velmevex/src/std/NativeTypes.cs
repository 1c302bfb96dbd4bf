/*
 * Gives native C++ types of the std namespace managed names and fixed byte sizes with no fields,
 * so C# can declare pointers to them and embed them in other layouts without knowing their
 * members. Sizes here are 1, 4, 8, 12, 20 or 24 bytes. Each Size has to equal the native size: an
 * embedded instance or an array element takes exactly that many bytes, so a wrong value shifts
 * every offset after it. failure is declared inside ios_base, so C# refers to it as
 * ios_base.failure.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// A narrow string: a 16-byte inline buffer (or the heap pointer at offset 0), the size at 16
    /// and the capacity at 20.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NativeString
    {
    }

    /// <summary>
    /// A shared pointer to the native project: the object at offset 0, the count block at 4.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProjectHandle
    {
    }

    /// <summary>
    /// The same two words as ProjectHandle, as CopySharedPointer copies them.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockData
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Allocator
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorBase
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorOfHandle19
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorOfHandle20
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorOfHandle21
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorOfHandle22
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorOfHandle23
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorOfHandle24
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorOfHandle25
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorOfHandle26
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorOfHandle27
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorOfHandle28
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorOfHandle29
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorOfHandle30
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorOfHandle31
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorRef
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorTag
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AllocatorTag2
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BackEase
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackEaseAllocator
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackEaseInAllocator
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackEaseInBuffer
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackEaseInHandle
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackEaseInOutAllocator
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackEaseInOutBuffer
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackEaseInOutHandle
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackEaseInOutRef
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackEaseInRef
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BackInEase
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackInEaseHolder
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackInStorage
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BackOutEase
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackOutEaseHolder
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackOutStorage
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BezierEase
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BezierEaseAllocator
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator01
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator02
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator03
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator04
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator05
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator06
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator07
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator08
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator09
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator10
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator11
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator12
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator13
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator14
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator15
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator16
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator17
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BlockAllocator18
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload01
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload02
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload03
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload04
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload05
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload06
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload07
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload08
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload09
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload10
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload11
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload12
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload13
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload14
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload15
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload16
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload17
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPayload18
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BounceEase
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BounceEaseAllocator
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BufferBindingAllocator
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BufferBindingBuffer
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BufferBindingHandle
    {
    }

    /// <summary>
    /// Twenty-four opaque bytes; no offset inside is declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct BufferNode
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BufferStorage
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CallbackToken
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CircEase
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CircEaseAllocator
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CircInCurve
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CircOutCurve
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ClipObjectHandle
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ClipObjectPtr
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ClipSharedHandle
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ClipSharedRef
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ClipTransitionHandle
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ClipTransitionSharedRef
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ClipTransitionSlot
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CompositeAEase
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CompositeAEaseHolder
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CompositeBEase
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CompositeBEaseHolder
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CompositeCEase
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CompositeCEaseHolder
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CompositeCurveA
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CompositeCurveB
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CompositeCurveC
    {
    }

    /// <summary>
    /// Four opaque bytes with no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ConstIterator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ControlBlockBase
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CosineEaseInAllocator
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CosineEaseInBuffer
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CosineEaseInHandle
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CosineEaseInRef
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CosineEaseOutHalfAllocator
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CosineEaseOutHalfBuffer
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CosineEaseOutHalfHandle
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CosineEaseOutHalfRef
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicEaseInAllocator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CubicEaseInBuffer
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicEaseOutAllocator
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CubicEaseOutBuffer
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicInCurve
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CubicInEase
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CubicInEase2
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicInEaseAllocator
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicInEaseHolder
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CubicInEasingFunc
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicInEasingFuncAlloc
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicInOutAllocator
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CubicInOutBuffer
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicInOutCurve
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CubicInOutEasingFunc
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicInOutEasingFuncAlloc
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicOutCurve
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CubicOutEase
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CubicOutEase2
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicOutEaseAllocator
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicOutEaseHolder
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CubicOutEasingFunc
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicOutEasingFuncAlloc
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve04Ease
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve04EaseHolder
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve07Ease
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve07EaseHolder
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve10Ease
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve10EaseHolder
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve12Ease
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve12EaseHolder
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve13Ease
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve13EaseHolder
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve19Ease
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve19EaseHolder
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve20Ease
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve20EaseHolder
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve21Ease
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve21EaseHolder
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve22Ease
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve22EaseHolder
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve23Ease
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve23EaseHolder
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve24Ease
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve24EaseHolder
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve25Ease
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve25EaseHolder
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve26Ease
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve26EaseHolder
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve27Ease
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve27EaseHolder
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve28Ease
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve28EaseHolder
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Curve31Ease
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Curve31EaseHolder
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveParamsBhy
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource01
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource02
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource03
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource04
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource05
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource06
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource07
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource08
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource09
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource10
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource11
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource12
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource13
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource14
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource15
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource16
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource17
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveSource18
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveStorage19
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveStorage20
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveStorage21
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveStorage22
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveStorage23
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveStorage24
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveStorage25
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveStorage26
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveStorage27
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveStorage28
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CurveStorage31
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CustomEase
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CustomEaseAllocator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct DampEase
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct DampEaseAllocator
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct DeleterBase
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct DeleterRef
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct DequeBase
    {
    }

    /// <summary>
    /// Four opaque bytes with no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct DequeSourceBPtr
    {
    }

    /// <summary>
    /// Four bytes; C# cannot reach any part of it.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct DequeSourceCPtr
    {
    }

    /// <summary>
    /// Four opaque bytes with no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct DequeSourcePtr
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EffectBindingAllocator
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EffectBindingBuffer
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EffectBindingHandle
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ElasticEase
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ElasticEaseAllocator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ElasticOutEase
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ElasticOutEaseAllocator
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ElementAllocator
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ExpoEase
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ExpoEaseAllocator
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ExpoInOutCurve
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ExpoOutEase
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ExpoOutEaseAllocator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatArrayPtrA
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatArrayPtrB
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatArrayPtrC
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatArrayPtrD
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatArrayPtrE
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatArrayPtrF
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatArrayPtrG
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatArrayPtrH
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatArrayPtrI
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatArrayPtrJ
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatArrayPtrK
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatArrayPtrL
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FloatArrayPtrM
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandleSource01
    {
    }

    /// <summary>
    /// Four bytes; C# cannot reach any part of it.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct HandleOwner
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HeaderBase
    {
    }

    /// <summary>
    /// Four opaque bytes with no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct IteratorAdapter
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct IteratorBase
    {
    }

    /// <summary>
    /// Four bytes; C# cannot reach any part of it.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct IteratorBase2
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct LinearCurve
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LinearEase
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LinearEase2
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct LinearEaseAllocator
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LinearEaseBuffer
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct LinearEaseHolder
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LinearEasingFunc
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct LinearEasingFuncAlloc
    {
    }

    /// <summary>
    /// Twenty bytes reserved; none of them is readable from C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct ListHead
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ListIterator
    {
    }

    /// <summary>
    /// Four opaque bytes with no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ListIteratorBase
    {
    }

    /// <summary>
    /// Twelve opaque bytes; no field marks an offset inside.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct ListIteratorPtr
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ListLinkBase
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ListNode
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ListNodeBase
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ListNodeBase2
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ListNodeRef
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ListNodeRef2
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MapBase
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MapHeaderBase
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct MarkerHolder
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct MaterialBindingAllocator
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct MaterialBindingBuffer
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct MaterialBindingHandle
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ModelBindingAllocator
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ModelBindingBuffer
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ModelBindingHandle
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MovablePointerPair
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MusicSharedHandle
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NodeAllocator
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NodeAllocator2
    {
    }

    /// <summary>
    /// Twenty-four opaque bytes; no offset inside is declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct NodeHolder
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ObjectSourceHandle
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle01
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle02
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle03
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle04
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle05
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle06
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle07
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle08
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle09
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle10
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle11
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle12
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle13
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle14
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle15
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle16
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle18
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle19
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle20
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle21
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle22
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle23
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle24
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle25
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle26
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle27
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle28
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle29
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle30
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle31
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle32
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle33
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle34
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle35
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle36
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle37
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle38
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle39
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle40
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle41
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle42
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle43
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle44
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle45
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle46
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle47
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle48
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle49
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle50
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle51
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle52
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle53
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle54
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle55
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle57
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle58
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle59
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle60
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle61
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct OpaqueHandle62
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PipelineBindingAllocator
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PipelineBindingBuffer
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PipelineBindingHandle
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PointerBase
    {
    }

    /// <summary>
    /// Four opaque bytes with no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct PointerOwner
    {
    }

    /// <summary>
    /// Four bytes; C# cannot reach any part of it.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct PointerSlot
    {
    }

    /// <summary>
    /// Four opaque bytes with no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct PointerStore
    {
    }

    /// <summary>
    /// Four bytes; C# cannot reach any part of it.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct PointerWrapper
    {
    }

    /// <summary>
    /// Four opaque bytes with no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct PointerWrapper2
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PowerEaseInAllocator
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PowerEaseInBuffer
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PowerEaseInHandle
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PowerEaseInRef
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PowerEaseOutAllocator
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PowerEaseOutBuffer
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PowerEaseOutHandle
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PowerEaseOutRef
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveAlphaAllocator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCurveAlphaBuffer
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveAlphaHandle
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveAlphaRef
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveDeltaAllocator
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCurveDeltaBuffer
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveDeltaHandle
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveDeltaRef
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveEchoAllocator
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCurveEchoBuffer
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveEchoHandle
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveEchoRef
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveKiloAllocator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCurveKiloBuffer
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveKiloHandle
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveKiloRef
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveLimaAllocator
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCurveLimaBuffer
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveLimaHandle
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveLimaRef
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveMikeAllocator
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCurveMikeBuffer
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveMikeHandle
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveMikeRef
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveNovemberAllocator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCurveNovemberBuffer
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveNovemberHandle
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveNovemberRef
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveOscarAllocator
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCurveOscarBuffer
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveOscarHandle
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveOscarRef
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurvePapaAllocator
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCurvePapaBuffer
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurvePapaHandle
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurvePapaRef
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveQuebecAllocator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCurveQuebecBuffer
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveQuebecHandle
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveQuebecRef
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveRomeoAllocator
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCurveRomeoBuffer
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveRomeoHandle
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveRomeoRef
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveSierraAllocator
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCurveSierraBuffer
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveSierraHandle
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveSierraRef
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveTangoAllocator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCurveTangoBuffer
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveTangoHandle
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveTangoRef
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveWhiskeyAllocator
    {
    }

    /// <summary>
    /// One byte, unlike the eight-byte buffers above it.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveWhiskeyBuffer
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveWhiskeyHandle
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveWhiskeyRef
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProjectChangedControl
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProjectChangedSharedRef
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProjectChangedSource
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProjectIndexChangedControl
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProjectIndexChangedSharedRef
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadEaseInAllocator
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuadEaseInBuffer
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadEaseOutAllocator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuadEaseOutBuffer
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuadInEasingFunc
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadInEasingFuncAlloc
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadInOutAllocator
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuadInOutBuffer
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuadInOutEasingFunc
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadInOutEasingFuncAlloc
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuadOutEasingFunc
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadOutEasingFuncAlloc
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadraticInCurve
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuadraticInEase
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuadraticInEase2
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadraticInEaseAllocator
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadraticInEaseHolder
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadraticInOutCurve
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadraticOutCurve
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuadraticOutEase
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuadraticOutEase2
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadraticOutEaseAllocator
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadraticOutEaseHolder
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuartInEasingFunc
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuartInEasingFuncAlloc
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuartInOutEasingFunc
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuartInOutEasingFuncAlloc
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuartOutEasingFunc
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuartOutEasingFuncAlloc
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuarticEaseInAllocator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuarticEaseInBuffer
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuarticInCurve
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuarticInEase
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuarticInEase2
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuarticInEaseAllocator
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuarticInEaseHolder
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuarticInOutCurve
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuintInEasingFunc
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuintInEasingFuncAlloc
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuintInOutEasingFunc
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuintInOutEasingFuncAlloc
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuintOutEasingFunc
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuintOutEasingFuncAlloc
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuinticEaseInAllocator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuinticEaseInBuffer
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuinticEaseInHandle
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuinticEaseInRef
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuinticInCurve
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuinticInEase
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct QuinticInEase2
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuinticInEaseAllocator
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuinticInEaseHolder
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuinticInOutCurve
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuinticOutCurve
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RangeIterator
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RefSlotEight
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RefSlotFive
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RefSlotFour
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RefSlotNine
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RefSlotNineAllocator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct RefSlotNineBuffer
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RefSlotOne
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RefSlotSeven
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RefSlotSix
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RefSlotThree
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RefSlotTwo
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct RenderTimerBridgeSlot
    {
    }

    /// <summary>
    /// Twenty bytes reserved; none of them is readable from C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct RendererHolder
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct RendererPointerPair
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct RendererPointerPairB
    {
    }

    /// <summary>
    /// Four bytes; C# cannot reach any part of it.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ResourceWrapper
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SamplerBindingAllocator
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SamplerBindingBuffer
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SamplerBindingHandle
    {
    }

    /// <summary>
    /// Twenty bytes, the same size as SentinelNode.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct SentinelBase
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SentinelLinkNode
    {
    }

    /// <summary>
    /// Twenty bytes, the same size as SentinelBase.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct SentinelNode
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ShaderBindingAllocator
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ShaderBindingBuffer
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ShaderBindingHandle
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SharedBlockPtr
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SharedHandle
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SharedPointerPair
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SharedPointerStorage
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineEaseInAllocator
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SineEaseInBuffer
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineEaseInHandle
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineEaseInRef
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineInCurve
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SineInEase
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SineInEase2
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineInEaseAllocator
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineInEaseHolder
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SineInEasingFunc
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineInEasingFuncAlloc
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineInOutCurve
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SineInOutEase
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SineInOutEase2
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineInOutEaseAllocator
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineInOutEaseHolder
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineOutCurve
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SineOutEase
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SineOutEase2
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineOutEaseAllocator
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineOutEaseHolder
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SmartPointerDeleter
    {
    }

    /// <summary>
    /// Four opaque bytes with no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct SmartPointerHolder
    {
    }

    /// <summary>
    /// Four bytes; C# cannot reach any part of it.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct SmartPointerPair
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SpringEase
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SpringEaseAllocator
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct StepEase
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct StepEaseAllocator
    {
    }

    /// <summary>
    /// Twenty-four bytes, the same size as StringValue and NativeString.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StringBufferState
    {
    }

    /// <summary>
    /// Twelve opaque bytes; no field marks an offset inside.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct StringIteratorPtr
    {
    }

    /// <summary>
    /// Twenty-four bytes, the same size as NativeString, whose offsets are given above.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct StringValue
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SurfaceBindingAllocator
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SurfaceBindingBuffer
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SurfaceBindingHandle
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TagHolder
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TextureBindingAllocator
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TextureBindingBuffer
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TextureBindingHandle
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TransitionObjectPtr
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TreeAllocator
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TreeBase
    {
    }

    /// <summary>
    /// Four opaque bytes with no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct TreeIterator
    {
    }

    /// <summary>
    /// Twelve opaque bytes; no field marks an offset inside.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct TreeNode
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TreeStorage
    {
    }

    /// <summary>
    /// Twenty-four opaque bytes; no offset inside is declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct VectorBase
    {
    }

    /// <summary>
    /// Twelve bytes, the same size as StringIteratorPtr and ListIteratorPtr.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct VectorIteratorPtr
    {
    }

    /// <summary>
    /// Four bytes; C# cannot reach any part of it.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ViewIterator
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct WideStringBase
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Container_base0
    {
    }

    /// <summary>
    /// Four opaque bytes with no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct _Container_base12
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Dynamic_tag
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Ignore
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Iterator_base0
    {
    }

    /// <summary>
    /// Four bytes; C# cannot reach any part of it.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct _Iterator_base12
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Ref_count_base
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Scalar_ptr_iterator_tag
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _System_error
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct agk
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct agm
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ago
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct agq
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ags
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct agu
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct agw
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct agy
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aha
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ahc
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ahe
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ahg
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ahi
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ahk
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ahm
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aho
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ahq
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ahs
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ahu
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ahw
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ahx
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ahy
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ahz
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aia
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aib
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aic
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aid
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aie
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aif
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aig
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aih
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aii
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aij
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aik
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ail
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aim
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ain
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aio
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aip
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aiq
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct air
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ais
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ait
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aiu
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aiv
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aiw
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aix
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aiy
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aiz
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aja
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajb
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajc
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajd
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aje
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajf
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajg
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajh
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aji
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajj
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajk
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajl
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajm
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajn
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajo
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajp
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajq
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajr
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajs
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajt
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aju
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajv
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajw
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajx
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajy
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ajz
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aka
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akb
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akc
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akd
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ake
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akf
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akg
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akh
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aki
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akj
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akk
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akl
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akm
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akn
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ako
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akp
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akq
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akr
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aks
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akt
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aku
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akv
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akw
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akx
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aky
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct akz
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ala
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct alb
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct alc
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ald
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aml
    {
    }

    /// <summary>
    /// Four opaque bytes with no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct amm
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct amn
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct amq
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct amr
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct axi
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct axt
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct axx
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct axy
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct axz
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aya
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ayb
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ayp
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ayy
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ayz
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aza
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct azc
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct azd
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct azl
    {
    }

    /// <summary>
    /// Twenty bytes reserved; none of them is readable from C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct azm
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct azn
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct azt
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bal
    {
    }

    /// <summary>
    /// Reserves eight bytes; inner layout stays native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct bao
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bap
    {
    }

    /// <summary>
    /// Eight opaque bytes; the size must match native.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct baq
    {
    }

    /// <summary>
    /// Eight bytes, copied whole; no fields declared.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct bar
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bidirectional_iterator_tag
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bpo
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bpp
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bpq
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bpr
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bps
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bpt
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bpu
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bpv
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bpw
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bpx
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bpy
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bpz
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqa
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqb
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqc
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqd
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqe
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqf
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqg
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqh
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqi
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqk
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bql
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqm
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqn
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqo
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqp
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqq
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqt
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqu
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqv
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqw
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqx
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqy
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bqz
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bra
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct brb
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct brc
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct brd
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bre
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct brf
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bsl
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bso
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bsp
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bsq
    {
    }

    /// <summary>
    /// Twenty-four opaque bytes with no declared field.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct cb
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct error_category
    {
    }

    /// <summary>
    /// Eight bytes, the same size as error_condition.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct error_code
    {
    }

    /// <summary>
    /// Eight bytes, the same size as error_code.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct error_condition
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct exception_ptr
    {
    }

    /// <summary>
    /// Outer type for failure; itself one opaque byte.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ios_base
    {
        /// <summary>
        /// Nested, so C# names it ios_base.failure.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct failure
        {
        }
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct logic_error
    {
    }

    /// <summary>
    /// Twenty opaque bytes with no declared field.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct qe
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct runtime_error
    {
    }

    /// <summary>
    /// One byte with no declared field.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct se
    {
    }

    /// <summary>
    /// Eight opaque bytes with no declared field.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct sw
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct system_error
    {
    }

    /// <summary>
    /// One byte with no declared field.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct uq
    {
    }

    /// <summary>
    /// One byte with no declared field.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct uv
    {
    }

    /// <summary>
    /// One byte with no declared field.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ux
    {
    }

    /// <summary>
    /// One byte with no declared field.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct uz
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct KixEase
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct KjcEase
    {
    }

    /// <summary>
    /// No fields; only its size and address exist.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PolynomialEase
    {
    }

    /// <summary>
    /// Opaque to C#: one byte of layout.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuartOutEasingLambda
    {
    }

    /// <summary>
    /// Holds nothing C# can read or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SharedOwnerSource
    {
    }

    /// <summary>
    /// Empty here; the byte keeps it addressable.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ayl
    {
    }

    /// <summary>
    /// Layout-only type with no managed members.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct azb
    {
    }

    /// <summary>
    /// One byte, no members visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct exception
    {
    }
}
