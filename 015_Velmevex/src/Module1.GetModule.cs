/*
 * Reads and writes fixed-layout native structures through raw pointers, using a 32-bit layout in
 * which each pointer occupies one four-byte word. Shared references are two words: the object
 * pointer at offset 0 and the control block at offset 4. The release helpers call
 * DecrementReference only when the control word is nonzero, and the construct helpers zero both
 * words before an assign helper fills them. GCHandle slots keep managed timeline observers
 * reachable from native memory, and list sentinels keep a link word at offset 0x10. A family of
 * easing evaluators turns elapsed time, start value, change and duration into an interpolated
 * float; each is paired with a storage getter at offset 4 and an allocator that sizes 8-byte
 * elements behind an overflow guard.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Returns the interface pointer held in the handle's first word. The control word at offset 4
    /// is not touched and no reference count changes, so reading the pointer adds no ownership.
    /// </summary>
    internal static unsafe video.ClipTransitionIntf_t* GetClipTransitionPointer(std.ClipTransitionHandle* self)
    {
        return *(video.ClipTransitionIntf_t**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasClipTransition(std.ClipTransitionHandle* self)
    {
        // present is built as 0 or 1 and then narrowed to a byte, so the U1-marshalled result is
        // exactly 0 or 1. A handle whose first word is zero reports no transition.
        int present;
        if (*(int*)self == 0)
        {
            present = 0;
        }
        else
        {
            present = 1;
        }
        return (byte)present != 0;
    }

    /// <summary>
    /// The control block is the second 32-bit word, at offset 4. DecrementReference runs only when
    /// that word is nonzero, so releasing an empty reference does nothing. Both words keep their
    /// old values afterwards, unlike the Release*SharedRef variants further down, which also zero
    /// them.
    /// </summary>
    internal static unsafe void ReleaseClipTransitionRef(std.ClipTransitionSharedRef* self)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
    }

    /// <summary>
    /// Allocates a normal GCHandle for the managed observer and stores its value in the native
    /// slot. The garbage collector keeps the observer alive until FreeSelectionObserverHandle runs,
    /// so each Create must be matched by exactly one Free or the observer stays rooted. Returns
    /// self so the call can be chained like a constructor.
    /// </summary>
    internal static unsafe SelectionObserverHandle* CreateSelectionObserverHandle(SelectionObserverHandle* self, Velmevex.View.TimeLine.SelectionObserverIntf_t observer)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(observer);
        *(void**)self = (void*)handle;
        return self;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void FreeSelectionObserverHandle(SelectionObserverHandle* self)
    {
        // The slot is read as a 32-bit int, which matches the four-byte handle value that
        // CreateSelectionObserverHandle wrote in this layout.
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        // Free removes the root. Zeroing the slot afterwards leaves zero in it rather than the
        // value of a handle that has already been freed.
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Converts the stored slot back into a GCHandle and casts its Target to the observer
    /// interface. The handle must still be allocated, so call this only between the matching Create
    /// and Free. The observer is returned by reference and is not copied.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Velmevex.View.TimeLine.SelectionObserverIntf_t GetSelectionObserver(SelectionObserverHandle* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Velmevex.View.TimeLine.SelectionObserverIntf_t)(handle.Target);
    }

    /// <summary>
    /// Uses the same GCHandle scheme as the selection observer slot, for data-change observers:
    /// allocate a handle, store its value in the slot and return self. Pair it with
    /// FreeDataChangeObserverHandle.
    /// </summary>
    internal static unsafe DataChangeObserverHandle* CreateDataChangeObserverHandle(DataChangeObserverHandle* self, Velmevex.View.TimeLine.DataChangeObserverIntf_t observer)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(observer);
        *(void**)self = (void*)handle;
        return self;
    }

    /// <summary>
    /// Mirrors FreeSelectionObserverHandle. It reads the four-byte handle value, frees the handle
    /// and then clears the slot, in that order, so the value is still available when Free needs it.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void FreeDataChangeObserverHandle(DataChangeObserverHandle* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Valid only while the handle created by CreateDataChangeObserverHandle has not yet been
    /// freed. The cast assumes the target is a DataChangeObserverIntf_t.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Velmevex.View.TimeLine.DataChangeObserverIntf_t GetDataChangeObserver(DataChangeObserverHandle* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Velmevex.View.TimeLine.DataChangeObserverIntf_t)(handle.Target);
    }

    /// <summary>
    /// Uses the same two-word release rule as ReleaseClipTransitionRef: it decrements only a
    /// nonzero control word at offset 4 and leaves both words in place.
    /// </summary>
    internal static unsafe void ReleaseProjectChangedRef(std.ProjectChangedSharedRef* self)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
    }

    /// <summary>
    /// Returns the notification info pointer from offset 0 without changing any count.
    /// </summary>
    internal static unsafe video.ProjectChangedNotificationInfo_t* GetProjectChangedPointer(std.ProjectChangedSharedRef* self)
    {
        return *(video.ProjectChangedNotificationInfo_t**)self;
    }

    /// <summary>
    /// Release for project index change references. A zero control word is skipped, and neither
    /// word is cleared.
    /// </summary>
    internal static unsafe void ReleaseProjectIndexChangedRef(std.ProjectIndexChangedSharedRef* self)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
    }

    /// <summary>
    /// Reads the object word at offset 0. The control word is not consulted, so the result can be
    /// null even when a control block is present.
    /// </summary>
    internal static unsafe video.ProjectIndexChangedNotificationInfo_t* GetProjectIndexChangedPointer(std.ProjectIndexChangedSharedRef* self)
    {
        return *(video.ProjectIndexChangedNotificationInfo_t**)self;
    }

    /// <summary>
    /// Returns the clip interface pointer stored at offset 0 of the shared reference.
    /// </summary>
    internal static unsafe video.ClipIntf_t* GetClipPointer(std.ClipSharedRef* self)
    {
        return *(video.ClipIntf_t**)self;
    }

    /// <summary>
    /// Drops the clip's control block when one is present. The pointer words stay as they were, so
    /// the caller must not release the same reference twice.
    /// </summary>
    internal static unsafe void ReleaseClipRef(std.ClipSharedRef* self)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
    }

    /// <summary>
    /// A ListNodeBase2 here is read with the same two-word layout as a shared reference, with the
    /// music interface pointer in the first word.
    /// </summary>
    internal static unsafe video.MusicIntf_t* GetMusicPointer(std.ListNodeBase2* self)
    {
        return *(video.MusicIntf_t**)self;
    }

    /// <summary>
    /// Same release rule as the other shared references: DecrementReference only for a nonzero
    /// control word at offset 4.
    /// </summary>
    internal static unsafe void ReleaseMusicRef(std.ListNodeBase2* self)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
    }

    /// <summary>
    /// The most general form of the release pattern. Every typed release above reads the same
    /// offset-4 word, so any structure with this two-word layout can be passed here.
    /// </summary>
    internal static unsafe void ReleaseControlBlock(std.ControlBlockBase* self)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
    }

    /// <summary>
    /// Clears the link word at offset 0x10 and returns the node for chaining. After this call,
    /// IsSentinelSelfLinked returns false.
    /// </summary>
    internal static unsafe std.SentinelNode* ResetSentinelLink(std.SentinelNode* self)
    {
        *(int*)((byte*)self + 0x10) = 0;
        return self;
    }

    /// <summary>
    /// Hands the node to FreeSentinelNode as it is; no link is read or cleared first.
    /// </summary>
    internal static unsafe void DestroySentinelNode(std.SentinelNode* self)
    {
        FreeSentinelNode(self);
    }

    /// <summary>
    /// Returns the notification pointer from offset 0 of the control view of a project change
    /// reference.
    /// </summary>
    internal static unsafe video.ProjectChangedNotificationInfo_t* GetProjectChangedPointerFromControl(std.ProjectChangedControl* self)
    {
        return *(video.ProjectChangedNotificationInfo_t**)self;
    }

    /// <summary>
    /// Releases through the control view. The layout is the same as ReleaseProjectChangedRef, so
    /// both words stay as they were afterwards.
    /// </summary>
    internal static unsafe void ReleaseProjectChangedControl(std.ProjectChangedControl* self)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
    }

    /// <summary>
    /// Returns the object word at offset 0 of a project index change control.
    /// </summary>
    internal static unsafe video.ProjectIndexChangedNotificationInfo_t* GetProjectIndexChangedPointerFromControl(std.ProjectIndexChangedControl* self)
    {
        return *(video.ProjectIndexChangedNotificationInfo_t**)self;
    }

    /// <summary>
    /// Decrements the control block at offset 4 only when one is present, and leaves the structure
    /// unchanged.
    /// </summary>
    internal static unsafe void ReleaseProjectIndexChangedControl(std.ProjectIndexChangedControl* self)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
    }

    /// <summary>
    /// Stores _Ptr in the link word at 0x10, the same word that ResetSentinelLink zeroes and
    /// IsSentinelSelfLinked compares.
    /// </summary>
    internal static unsafe void SetSentinelLink(std.SentinelNode* self, std.SentinelLinkNode* _Ptr)
    {
        *(std.SentinelLinkNode**)((byte*)self + 0x10) = _Ptr;
    }

    /// <summary>
    /// True only when the link word at 0x10 holds the node's own address. A link of zero, as left
    /// by ResetSentinelLink, gives false, and so does a link to any other node.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSentinelSelfLinked(std.SentinelNode* self)
    {
        return *(void**)((byte*)self + 0x10) == self;
    }

    /// <summary>
    /// Reads only the first word of _Left and returns true when that object pointer is nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsProjectChangedEmpty(std.ProjectChangedSharedRef* _Left, void* _Right)
    {
        return *(int*)_Left != 0;
    }

    /// <summary>
    /// Equality test for two native strings. Each string keeps its length at offset 0x10 and its
    /// capacity at offset 0x14, and its characters are stored either inline or in a heap buffer,
    /// depending on the capacity.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareNativeStrings(std.NativeString* _Left, std.NativeString* _Right)
    {
        sbyte* _Ptr;
        // The length of _Right is read before its buffer is chosen; it is passed to CompareStrings
        // as the number of characters to compare.
        uint _Size = *(uint*)((byte*)_Right + 0x10);
        // A capacity of 16 or more means the characters live in a heap buffer whose pointer fills
        // the first word. A smaller capacity means they sit inline from offset 0. For example,
        // capacity 15 uses the bytes at _Right itself, while capacity 31 follows the pointer
        // stored there.
        if (16u <= *(uint*)((byte*)_Right + 20))
        {
            _Ptr = *(sbyte**)_Right;
        }
        else
        {
            _Ptr = (sbyte*)_Right;
        }
        // Compares _Left from position 0 over its full length (its word at 0x10) with _Right's
        // characters and length. A return of zero from CompareStrings means the strings match, so
        // strings of different lengths compare unequal.
        return CompareStrings(_Left, 0u, *(uint*)((byte*)_Left + 0x10), _Ptr, _Size) == 0;
    }

    /// <summary>
    /// Follows the same rule as IsProjectChangedEmpty: the result is true when the first word of
    /// _Left is nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsProjectIndexChangedEmpty(std.ProjectIndexChangedSharedRef* _Left, void* _Right)
    {
        return *(int*)_Left != 0;
    }

    /// <summary>
    /// Returns its argument unchanged. Like the other Resolve* helpers in this file, it only hands
    /// back a typed pointer and performs no read or write.
    /// </summary>
    internal static unsafe graphics.EaseCurveHandle01* ResolveEaseCurveHandle01(graphics.EaseCurveHandle01* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle02* ResolveEaseCurveHandle02(graphics.EaseCurveHandle02* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle03* ResolveEaseCurveHandle03(graphics.EaseCurveHandle03* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle04* ResolveEaseCurveHandle04(graphics.EaseCurveHandle04* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle05* ResolveEaseCurveHandle05(graphics.EaseCurveHandle05* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle06* ResolveEaseCurveHandle06(graphics.EaseCurveHandle06* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle07* ResolveEaseCurveHandle07(graphics.EaseCurveHandle07* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle08* ResolveEaseCurveHandle08(graphics.EaseCurveHandle08* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle09* ResolveEaseCurveHandle09(graphics.EaseCurveHandle09* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle10* ResolveEaseCurveHandle10(graphics.EaseCurveHandle10* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle11* ResolveEaseCurveHandle11(graphics.EaseCurveHandle11* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle12* ResolveEaseCurveHandle12(graphics.EaseCurveHandle12* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle13* ResolveEaseCurveHandle13(graphics.EaseCurveHandle13* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle14* ResolveEaseCurveHandle14(graphics.EaseCurveHandle14* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle15* ResolveEaseCurveHandle15(graphics.EaseCurveHandle15* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle16* ResolveEaseCurveHandle16(graphics.EaseCurveHandle16* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle17* ResolveEaseCurveHandle17(graphics.EaseCurveHandle17* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle18* ResolveEaseCurveHandle18(graphics.EaseCurveHandle18* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle19* ResolveEaseCurveHandle19(graphics.EaseCurveHandle19* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle20* ResolveEaseCurveHandle20(graphics.EaseCurveHandle20* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle21* ResolveEaseCurveHandle21(graphics.EaseCurveHandle21* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle22* ResolveEaseCurveHandle22(graphics.EaseCurveHandle22* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle23* ResolveEaseCurveHandle23(graphics.EaseCurveHandle23* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle24* ResolveEaseCurveHandle24(graphics.EaseCurveHandle24* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle25* ResolveEaseCurveHandle25(graphics.EaseCurveHandle25* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle26* ResolveEaseCurveHandle26(graphics.EaseCurveHandle26* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle27* ResolveEaseCurveHandle27(graphics.EaseCurveHandle27* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle28* ResolveEaseCurveHandle28(graphics.EaseCurveHandle28* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle29* ResolveEaseCurveHandle29(graphics.EaseCurveHandle29* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle30* ResolveEaseCurveHandle30(graphics.EaseCurveHandle30* _Arg)
    {
        return _Arg;
    }

    internal static unsafe graphics.EaseCurveHandle31* ResolveEaseCurveHandle31(graphics.EaseCurveHandle31* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity helper for a listener pointer slot. The slot itself is returned, not the listener
    /// it holds.
    /// </summary>
    internal static unsafe Velmevex.View.TimeLine.NotificationsListener_t** ResolveNotificationsListenerPointer(Velmevex.View.TimeLine.NotificationsListener_t** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the list node reference unchanged.
    /// </summary>
    internal static unsafe std.ListNodeRef* ResolveListNodeRef(std.ListNodeRef* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the list node base pointer unchanged.
    /// </summary>
    internal static unsafe std.ListNodeBase* ResolveListNodeBase(std.ListNodeBase* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes both words first so the reference starts empty before AssignProjectChangedFromSource
    /// fills it from _Other. The casts view self as a ProjectChangedControl and _Other as a
    /// SharedOwnerSource, so those types must share the two-word layout.
    /// </summary>
    internal static unsafe std.ProjectChangedSharedRef* ConstructProjectChangedSharedRef(std.ProjectChangedSharedRef* self, std.ProjectChangedSource* _Other, std._Dynamic_tag* _Tag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        AssignProjectChangedFromSource((std.ProjectChangedControl*)self, (std.SharedOwnerSource*)_Other, _Tag);
        return self;
    }

    /// <summary>
    /// True when the object word at offset 0 is zero. The control word is not consulted, so a
    /// reference that has a control block but a null pointer counts as empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsProjectChangedSharedRefEmpty(std.ProjectChangedSharedRef* _Left, void* __unnamed001)
    {
        return *(int*)_Left == 0;
    }

    /// <summary>
    /// Builds a clip handle from a clip transition reference. The zeroed words give
    /// AssignClipFromControl an empty destination, and _Other is viewed as a plain control block.
    /// </summary>
    internal static unsafe std.ClipSharedHandle* ConstructClipSharedHandle(std.ClipSharedHandle* self, std.ClipTransitionSharedRef* _Other, std._Dynamic_tag* _Tag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        AssignClipFromControl((std.ClipSharedRef*)self, (std.ControlBlockBase*)_Other, _Tag);
        return self;
    }

    /// <summary>
    /// Builds a music handle from the same clip transition reference type. The destination is
    /// viewed as a ListNodeBase2, which is the layout that GetMusicPointer and ReleaseMusicRef
    /// read.
    /// </summary>
    internal static unsafe std.MusicSharedHandle* ConstructMusicSharedHandle(std.MusicSharedHandle* self, std.ClipTransitionSharedRef* _Other, std._Dynamic_tag* _Tag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        AssignMusicFromControl((std.ListNodeBase2*)self, (std.ControlBlockBase*)_Other, _Tag);
        return self;
    }

    /// <summary>
    /// Builds a clip transition handle. The destination is viewed as BufferStorage, and
    /// ReleaseClipControl later clears it through that same view.
    /// </summary>
    internal static unsafe std.ClipTransitionHandle* ConstructClipTransitionHandle(std.ClipTransitionHandle* self, std.ClipTransitionSharedRef* _Other, std._Dynamic_tag* _Tag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        AssignClipTransitionFromControl((std.BufferStorage*)self, (std.ControlBlockBase*)_Other, _Tag);
        return self;
    }

    /// <summary>
    /// Counterpart of ConstructProjectChangedSharedRef for project index change notifications: zero
    /// both words, then assign from _Other.
    /// </summary>
    internal static unsafe std.ProjectIndexChangedSharedRef* ConstructProjectIndexChangedSharedRef(std.ProjectIndexChangedSharedRef* self, std.ProjectChangedSource* _Other, std._Dynamic_tag* _Tag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        AssignProjectIndexChangedFromSource((std.ProjectIndexChangedControl*)self, (std.SharedOwnerSource*)_Other, _Tag);
        return self;
    }

    /// <summary>
    /// True when the object word of _Left is zero. Only the first word is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsProjectIndexChangedSharedRefEmpty(std.ProjectIndexChangedSharedRef* _Left, void* __unnamed001)
    {
        return *(int*)_Left == 0;
    }

    /// <summary>
    /// Returns the notification info pointer at offset 0 without touching the control word.
    /// </summary>
    internal static unsafe video.ProjectChangedNotificationInfo_t* GetProjectChangedPointerFromRef(std.ProjectChangedSharedRef* self)
    {
        return *(video.ProjectChangedNotificationInfo_t**)self;
    }

    /// <summary>
    /// Zeroes both words without calling DecrementReference, so any reference the structure held is
    /// not released. Use it only on storage that is uninitialised or already released.
    /// </summary>
    internal static unsafe std.ProjectChangedControl* ResetProjectChangedControl(std.ProjectChangedControl* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Reads the object pointer at offset 0 of a project index change reference.
    /// </summary>
    internal static unsafe video.ProjectIndexChangedNotificationInfo_t* GetProjectIndexChangedPointerFromRef(std.ProjectIndexChangedSharedRef* self)
    {
        return *(video.ProjectIndexChangedNotificationInfo_t**)self;
    }

    /// <summary>
    /// Like ResetProjectChangedControl, it discards both words without decrementing, so a live
    /// reference must be released before this call.
    /// </summary>
    internal static unsafe std.ProjectIndexChangedControl* ResetProjectIndexChangedControl(std.ProjectIndexChangedControl* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    internal static unsafe std.IteratorBase* ResolveIteratorBase(std.IteratorBase* self)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe std.IteratorBase* AssignIteratorBase(std.IteratorBase* self, std.IteratorBase* other)
    {
        return self;
    }

    internal static unsafe std.AllocatorRef* ResolveAllocatorRef(std.AllocatorRef* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the 32-bit word that _This_arg points to into offset 4 of the iterator. Offset 0 of
    /// the iterator is not written here.
    /// </summary>
    internal static unsafe std.ListIterator* InitListIterator(std.ListIterator* self, Velmevex.View.TimeLine.NotificationsListener_t** _This_arg, std.ListNodeRef* node)
    {
        *(int*)((byte*)self + 4) = *(int*)_This_arg;
        return self;
    }

    /// <summary>
    /// Unlike ReleaseClipRef, this release also zeroes both words after the decrement. The
    /// reference then reads as empty, and a second release finds a zero control word and does
    /// nothing.
    /// </summary>
    internal static unsafe void ReleaseClipSharedRef(std.ClipSharedRef* self)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
    }

    /// <summary>
    /// Release-and-clear for the music view. The decrement comes before the words are zeroed,
    /// because the control word would be lost once it is overwritten.
    /// </summary>
    internal static unsafe void ReleaseMusicSharedRef(std.ListNodeBase2* self)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
    }

    /// <summary>
    /// Release-and-clear through the BufferStorage view that ConstructClipTransitionHandle assigns
    /// through.
    /// </summary>
    internal static unsafe void ReleaseClipControl(std.BufferStorage* self)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
    }

    /// <summary>
    /// Release-and-clear for project change storage. Afterwards IsProjectChangedSharedRefEmpty on
    /// the same memory returns true.
    /// </summary>
    internal static unsafe void ReleaseProjectChangedStorage(std.ProjectChangedControl* self)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
    }

    /// <summary>
    /// Release-and-clear for project index change storage, with the same order: decrement first,
    /// then zero.
    /// </summary>
    internal static unsafe void ReleaseProjectIndexChangedStorage(std.ProjectIndexChangedControl* self)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
    }

    /// <summary>
    /// Replaces the held reference. The old control block is decremented first, then the new
    /// control block and pointer are stored. This method never increments _Other_rep, so the caller
    /// must hand over a count it already holds.
    /// </summary>
    internal static unsafe void AssignProjectChangedControl(std.ProjectChangedControl* self, video.ProjectChangedNotificationInfo_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
        *(std._Ref_count_base**)((byte*)self + 4) = _Other_rep;
        *(video.ProjectChangedNotificationInfo_t**)self = _Other_ptr;
    }

    /// <summary>
    /// Same replace order as AssignProjectChangedControl: release the old control word, then write
    /// _Other_rep at offset 4 and _Other_ptr at offset 0.
    /// </summary>
    internal static unsafe void AssignProjectIndexChangedControl(std.ProjectIndexChangedControl* self, video.ProjectIndexChangedNotificationInfo_t* _Other_ptr, std._Ref_count_base* _Other_rep)
    {
        uint control = *(uint*)((byte*)self + 4);
        if (control != 0u)
        {
            DecrementReference(control);
        }
        *(std._Ref_count_base**)((byte*)self + 4) = _Other_rep;
        *(video.ProjectIndexChangedNotificationInfo_t**)self = _Other_ptr;
    }

    internal static unsafe std.RangeIterator* ResolveRangeIterator(std.RangeIterator* self, std.ListNodeRef* _This_arg)
    {
        return self;
    }

    /// <summary>
    /// Copies the first 32-bit word of the listener slot into offset 0 of the view iterator.
    /// </summary>
    internal static unsafe std.ViewIterator* CopyViewIterator(std.ViewIterator* self, Velmevex.View.TimeLine.NotificationsListener_t** _Arg)
    {
        *(int*)self = *(int*)_Arg;
        return self;
    }

    /// <summary>
    /// Linear interpolation: change × time / duration + start, computed in double and rounded to
    /// float. For example, time 1, duration 2, change 10 and start 0 give 5. Time equal to duration
    /// reaches start + change.
    /// </summary>
    internal static unsafe float EvaluateLinearEase(std.LinearEase* self, float* time, float* start, float* change, float* duration)
    {
        return (float)((((double)*time * *change) / *duration) + *start);
    }

    /// <summary>
    /// The ease payload begins 4 bytes past the object. The delegating evaluators below pass that
    /// same address to their curve functions, so the two offsets must stay in step.
    /// </summary>
    internal static unsafe void* GetLinearEaseStorage(std.LinearEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.LinearEaseAllocator* ResolveLinearEaseAllocator(std.LinearEaseAllocator* self)
    {
        return self;
    }

    internal static unsafe std.LinearEase* AllocateLinearEase(std.LinearEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        // A count of zero skips allocation and returns null without reporting a failure, so null
        // alone does not mean that allocation failed.
        if (_Count != 0u)
        {
            // The element size is 8, so _Count << 3 must fit in 32 bits. 536870911 × 8 =
            // 4294967288 still fits, but 536870912 would wrap to 0; larger counts are rejected
            // before the shift.
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            // A null result from @new is reported the same way as an oversized count.
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.LinearEase*)memory;
    }

    /// <summary>
    /// Quadratic ease-in: change × r² + start, where r = time / duration. With time 1, duration 2
    /// and change 10, r = 0.5 and the result is 2.5. Duration must be nonzero.
    /// </summary>
    internal static unsafe float EvaluateQuadraticIn(std.QuadraticInEase* self, float* time, float* start, float* change, float* duration)
    {
        float ratio = *time;
        // The ratio is divided in double and then rounded back to float. Later steps reuse this
        // float value.
        ratio = (float)((double)ratio / *duration);
        return (float)((((double)*change * ratio) * ratio) + *start);
    }

    internal static unsafe void* GetQuadraticInStorage(std.QuadraticInEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.QuadraticInEaseAllocator* ResolveQuadraticInAllocator(std.QuadraticInEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Uses the same zero-count, overflow and null handling as AllocateLinearEase, with 8 bytes per
    /// element.
    /// </summary>
    internal static unsafe std.QuadraticInEase* AllocateQuadraticIn(std.QuadraticInEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuadraticInEase*)memory;
    }

    /// <summary>
    /// Quadratic ease-out: start − change × r × (r − 2). At r = 0.5 with change 10, the product is
    /// 10 × 0.5 × −1.5 = −7.5, so the result is 7.5. At r = 1 it reaches start + change.
    /// </summary>
    internal static unsafe float EvaluateQuadraticOut(std.QuadraticOutEase* self, float* time, float* start, float* change, float* duration)
    {
        float ratio = *time;
        ratio = (float)((double)ratio / *duration);
        return (float)(*start - (((double)*change * ratio) * (ratio - 2.0)));
    }

    internal static unsafe void* GetQuadraticOutStorage(std.QuadraticOutEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.QuadraticOutEaseAllocator* ResolveQuadraticOutAllocator(std.QuadraticOutEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Allocator for quadratic-out eases with the same 8-byte sizing and the same count cap.
    /// </summary>
    internal static unsafe std.QuadraticOutEase* AllocateQuadraticOut(std.QuadraticOutEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuadraticOutEase*)memory;
    }

    /// <summary>
    /// Does no arithmetic itself. It passes the payload at offset 4 to EaseQuadraticInOut, viewed
    /// as EaseCurveHandle04, along with the four inputs read by value.
    /// </summary>
    internal static unsafe float EvaluateCustomEase(std.CustomEase* self, float* time, float* start, float* change, float* duration)
    {
        return EaseQuadraticInOut((graphics.EaseCurveHandle04*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    internal static unsafe void* GetCustomEaseStorage(std.CustomEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.CustomEaseAllocator* ResolveCustomEaseAllocator(std.CustomEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Allocates custom eases; zero, oversized and failed requests all return null.
    /// </summary>
    internal static unsafe std.CustomEase* AllocateCustomEase(std.CustomEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CustomEase*)memory;
    }

    /// <summary>
    /// Cubic ease-out: r is shifted to time / duration − 1, and the result is change × (r³ + 1) +
    /// start. With r = 0.5 − 1 = −0.5, r³ = −0.125, so change 10 gives 8.75. At time 0, r = −1,
    /// which yields start.
    /// </summary>
    internal static unsafe float EvaluateCubicOut(std.CubicOutEase* self, float* time, float* start, float* change, float* duration)
    {
        float ratio = *time;
        // The subtraction of 1 happens in float, after the double division has been rounded.
        ratio = (float)((double)ratio / *duration) - 1f;
        double shifted = ratio;
        return (float)(((((shifted * shifted) * ratio) + 1.0) * *change) + *start);
    }

    internal static unsafe void* GetCubicOutStorage(std.CubicOutEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.CubicOutEaseAllocator* ResolveCubicOutAllocator(std.CubicOutEaseAllocator* self)
    {
        return self;
    }

    internal static unsafe std.CubicOutEase* AllocateCubicOut(std.CubicOutEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CubicOutEase*)memory;
    }

    /// <summary>
    /// Cubic ease-in: change × r³ + start. At r = 0.5 with change 10, the result is 1.25.
    /// </summary>
    internal static unsafe float EvaluateCubicIn(std.CubicInEase* self, float* time, float* start, float* change, float* duration)
    {
        float ratio = *time;
        ratio = (float)((double)ratio / *duration);
        return (float)(((((double)*change * ratio) * ratio) * ratio) + *start);
    }

    internal static unsafe void* GetCubicInStorage(std.CubicInEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.CubicInEaseAllocator* ResolveCubicInAllocator(std.CubicInEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Cubic-in allocator with the same guards as the other ease allocators.
    /// </summary>
    internal static unsafe std.CubicInEase* AllocateCubicIn(std.CubicInEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CubicInEase*)memory;
    }

    /// <summary>
    /// Forwards to EaseCubicInOut with the payload at offset 4 viewed as EaseCurveHandle07. The
    /// inputs are dereferenced here and passed by value.
    /// </summary>
    internal static unsafe float EvaluateExpoEase(std.ExpoEase* self, float* time, float* start, float* change, float* duration)
    {
        return EaseCubicInOut((graphics.EaseCurveHandle07*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    internal static unsafe void* GetExpoEaseStorage(std.ExpoEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.ExpoEaseAllocator* ResolveExpoEaseAllocator(std.ExpoEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Allocator for expo eases. Counts above 536870911 are reported and rejected.
    /// </summary>
    internal static unsafe std.ExpoEase* AllocateExpoEase(std.ExpoEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ExpoEase*)memory;
    }

    /// <summary>
    /// Quartic ease-in: change × r⁴ + start, with r = time / duration. At r = 0.5 and change 10,
    /// the result is 0.625.
    /// </summary>
    internal static unsafe float EvaluateQuarticIn(std.QuarticInEase* self, float* time, float* start, float* change, float* duration)
    {
        float ratio = *time;
        ratio = (float)((double)ratio / *duration);
        return (float)((((((double)*change * ratio) * ratio) * ratio) * ratio) + *start);
    }

    internal static unsafe void* GetQuarticInStorage(std.QuarticInEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.QuarticInEaseAllocator* ResolveQuarticInAllocator(std.QuarticInEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Quartic-in allocator. Zero elements returns null without a report.
    /// </summary>
    internal static unsafe std.QuarticInEase* AllocateQuarticIn(std.QuarticInEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuarticInEase*)memory;
    }

    /// <summary>
    /// Unlike most forwarding evaluators, this passes the pointers themselves on to EaseOutQuartic,
    /// with the payload at offset 4 viewed as a PolynomialEase.
    /// </summary>
    internal static unsafe float EvaluateBezierEase(std.BezierEase* self, float* time, float* start, float* change, float* duration)
    {
        return EaseOutQuartic((std.PolynomialEase*)((byte*)self + 4), time, start, change, duration);
    }

    internal static unsafe void* GetBezierEaseStorage(std.BezierEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.BezierEaseAllocator* ResolveBezierEaseAllocator(std.BezierEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Bezier ease allocator with 8 bytes per element.
    /// </summary>
    internal static unsafe std.BezierEase* AllocateBezierEase(std.BezierEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.BezierEase*)memory;
    }

    /// <summary>
    /// Delegates to EaseQuarticInOut through the EaseCurveHandle10 view of the payload.
    /// </summary>
    internal static unsafe float EvaluateElasticEase(std.ElasticEase* self, float* time, float* start, float* change, float* duration)
    {
        return EaseQuarticInOut((graphics.EaseCurveHandle10*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    internal static unsafe void* GetElasticEaseStorage(std.ElasticEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.ElasticEaseAllocator* ResolveElasticEaseAllocator(std.ElasticEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Elastic ease allocator that follows the shared guard pattern.
    /// </summary>
    internal static unsafe std.ElasticEase* AllocateElasticEase(std.ElasticEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ElasticEase*)memory;
    }

    /// <summary>
    /// Quintic ease-in: change × r⁵ + start. At r = 0.5 and change 10, the result is 0.3125.
    /// </summary>
    internal static unsafe float EvaluateQuinticIn(std.QuinticInEase* self, float* time, float* start, float* change, float* duration)
    {
        float ratio = *time;
        ratio = (float)((double)ratio / *duration);
        return (float)(((((((double)*change * ratio) * ratio) * ratio) * ratio) * ratio) + *start);
    }

    internal static unsafe void* GetQuinticInStorage(std.QuinticInEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.QuinticInEaseAllocator* ResolveQuinticInAllocator(std.QuinticInEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Quintic-in allocator with the same overflow cap as the other ease allocators.
    /// </summary>
    internal static unsafe std.QuinticInEase* AllocateQuinticIn(std.QuinticInEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.QuinticInEase*)memory;
    }

    /// <summary>
    /// Delegates to EaseQuinticOut with the payload viewed as EaseCurveHandle12.
    /// </summary>
    internal static unsafe float EvaluateBackEase(std.BackEase* self, float* time, float* start, float* change, float* duration)
    {
        return EaseQuinticOut((graphics.EaseCurveHandle12*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    internal static unsafe void* GetBackEaseStorage(std.BackEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.BackEaseAllocator* ResolveBackEaseAllocator(std.BackEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Allocator for back eases. Null is returned for zero, oversized or failed requests.
    /// </summary>
    internal static unsafe std.BackEase* AllocateBackEase(std.BackEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.BackEase*)memory;
    }

    /// <summary>
    /// Delegates to EaseQuinticInOut with the payload viewed as EaseCurveHandle13.
    /// </summary>
    internal static unsafe float EvaluateBounceEase(std.BounceEase* self, float* time, float* start, float* change, float* duration)
    {
        return EaseQuinticInOut((graphics.EaseCurveHandle13*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    internal static unsafe void* GetBounceEaseStorage(std.BounceEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.BounceEaseAllocator* ResolveBounceEaseAllocator(std.BounceEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Allocator for bounce eases.
    /// </summary>
    internal static unsafe std.BounceEase* AllocateBounceEase(std.BounceEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.BounceEase*)memory;
    }

    /// <summary>
    /// Sine ease-in: change − cos(r × Pi / 2) × change + start. At r = 0 the cosine is 1 and the
    /// result is start. At r = 0.5, change 10 gives about 10 − 7.071 = 2.929.
    /// </summary>
    internal static unsafe float EvaluateSineIn(std.SineInEase* self, float* time, float* start, float* change, float* duration)
    {
        double span = *change;
        // The cosine is rounded to float before it is scaled by span, so the product carries
        // single-precision error.
        return (float)((span - ((float)Math.Cos(((double)*time / *duration) * (Pi * 0.5)) * span)) + *start);
    }

    internal static unsafe void* GetSineInStorage(std.SineInEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.SineInEaseAllocator* ResolveSineInAllocator(std.SineInEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Sine-in allocator with the shared 8-byte sizing.
    /// </summary>
    internal static unsafe std.SineInEase* AllocateSineIn(std.SineInEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.SineInEase*)memory;
    }

    /// <summary>
    /// Sine ease-out: sin(r × Pi / 2) × change + start. At r = 0.5, change 10 gives about 7.071; at
    /// r = 1 the result reaches start + change.
    /// </summary>
    internal static unsafe float EvaluateSineOut(std.SineOutEase* self, float* time, float* start, float* change, float* duration)
    {
        return (float)(((double)(float)Math.Sin(((double)*time / *duration) * (Pi * 0.5)) * *change) + *start);
    }

    internal static unsafe void* GetSineOutStorage(std.SineOutEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.SineOutEaseAllocator* ResolveSineOutAllocator(std.SineOutEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Sine-out allocator.
    /// </summary>
    internal static unsafe std.SineOutEase* AllocateSineOut(std.SineOutEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.SineOutEase*)memory;
    }

    /// <summary>
    /// Sine ease-in-out: start − (cos(Pi × time / duration) − 1) × change / 2. At the halfway point
    /// the cosine is 0, so change 10 gives 5. At time = duration the cosine is −1, which gives the
    /// full 10.
    /// </summary>
    internal static unsafe float EvaluateSineInOut(std.SineInOutEase* self, float* time, float* start, float* change, float* duration)
    {
        return (float)(*start - ((float)(Math.Cos((*time * Pi) / *duration) - 1.0) * (*change * 0.5)));
    }

    internal static unsafe void* GetSineInOutStorage(std.SineInOutEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.SineInOutEaseAllocator* ResolveSineInOutAllocator(std.SineInOutEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Sine in-out allocator; the count cap keeps _Count &lt;&lt; 3 from wrapping.
    /// </summary>
    internal static unsafe std.SineInOutEase* AllocateSineInOut(std.SineInOutEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.SineInOutEase*)memory;
    }

    /// <summary>
    /// Passes the pointers on to EaseInExpo, with the payload at offset 4 viewed as a KixEase.
    /// </summary>
    internal static unsafe float EvaluateCircEase(std.CircEase* self, float* time, float* start, float* change, float* duration)
    {
        return EaseInExpo((std.KixEase*)((byte*)self + 4), time, start, change, duration);
    }

    internal static unsafe void* GetCircEaseStorage(std.CircEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.CircEaseAllocator* ResolveCircEaseAllocator(std.CircEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Allocator for circ eases.
    /// </summary>
    internal static unsafe std.CircEase* AllocateCircEase(std.CircEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.CircEase*)memory;
    }

    /// <summary>
    /// Passes the pointers on to EaseOutExpo, with the payload viewed as a KjcEase.
    /// </summary>
    internal static unsafe float EvaluateExpoOutEase(std.ExpoOutEase* self, float* time, float* start, float* change, float* duration)
    {
        return EaseOutExpo((std.KjcEase*)((byte*)self + 4), time, start, change, duration);
    }

    internal static unsafe void* GetExpoOutStorage(std.ExpoOutEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.ExpoOutEaseAllocator* ResolveExpoOutAllocator(std.ExpoOutEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Expo-out allocator with the same guard sequence.
    /// </summary>
    internal static unsafe std.ExpoOutEase* AllocateExpoOut(std.ExpoOutEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ExpoOutEase*)memory;
    }

    /// <summary>
    /// Delegates to EaseExpoInOut through the EaseCurveHandle19 view, passing the four inputs by
    /// value.
    /// </summary>
    internal static unsafe float EvaluateStepEase(std.StepEase* self, float* time, float* start, float* change, float* duration)
    {
        return EaseExpoInOut((graphics.EaseCurveHandle19*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    internal static unsafe void* GetStepEaseStorage(std.StepEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.StepEaseAllocator* ResolveStepEaseAllocator(std.StepEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Step ease allocator.
    /// </summary>
    internal static unsafe std.StepEase* AllocateStepEase(std.StepEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.StepEase*)memory;
    }

    /// <summary>
    /// Delegates to EaseCircIn through the EaseCurveHandle20 view of the payload.
    /// </summary>
    internal static unsafe float EvaluateSpringEase(std.SpringEase* self, float* time, float* start, float* change, float* duration)
    {
        return EaseCircIn((graphics.EaseCurveHandle20*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    internal static unsafe void* GetSpringEaseStorage(std.SpringEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.SpringEaseAllocator* ResolveSpringEaseAllocator(std.SpringEaseAllocator* self)
    {
        return self;
    }

    internal static unsafe std.SpringEase* AllocateSpringEase(std.SpringEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.SpringEase*)memory;
    }

    /// <summary>
    /// Delegates to EaseCircOut through the EaseCurveHandle21 view.
    /// </summary>
    internal static unsafe float EvaluateElasticOutEase(std.ElasticOutEase* self, float* time, float* start, float* change, float* duration)
    {
        return EaseCircOut((graphics.EaseCurveHandle21*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    internal static unsafe void* GetElasticOutStorage(std.ElasticOutEase* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.ElasticOutEaseAllocator* ResolveElasticOutAllocator(std.ElasticOutEaseAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Elastic-out allocator with the same rules as the others.
    /// </summary>
    internal static unsafe std.ElasticOutEase* AllocateElasticOut(std.ElasticOutEaseAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (536870911u < _Count)
            {
                ReportAllocationFailure();
                return null;
            }
            memory = @new(_Count << 3);
            if (memory == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (std.ElasticOutEase*)memory;
    }

    /// <summary>
    /// Delegates to EaseCircInOut through the EaseCurveHandle22 view, passing the four inputs by
    /// value.
    /// </summary>
    internal static unsafe float EvaluateDampEase(std.DampEase* self, float* time, float* start, float* change, float* duration)
    {
        return EaseCircInOut((graphics.EaseCurveHandle22*)((byte*)self + 4), *time, *start, *change, *duration);
    }

    /// <summary>
    /// The payload sits at offset 4, the same address that EvaluateDampEase passes on.
    /// </summary>
    internal static unsafe void* GetDampEaseStorage(std.DampEase* self)
    {
        return (byte*)self + 4;
    }

    /// <summary>
    /// Returns the damp ease allocator unchanged.
    /// </summary>
    internal static unsafe std.DampEaseAllocator* ResolveDampEaseAllocator(std.DampEaseAllocator* self)
    {
        return self;
    }
}
