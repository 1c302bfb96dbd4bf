using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security;
using Cli.Infrastructure;
using Common;
using Infrastructure.Logging;
using Platform.system;

internal partial class Module1 {
    /// <summary>
    /// Writes the four parts as consecutive 16-bit fields at byte offsets 0, 2, 4 and 6 of the
    /// record and returns the same pointer so calls can be chained.
    /// </summary>
    internal static unsafe Platform.system.Version_t* SetVersion(Platform.system.Version_t* e, ushort aVersionMajor, ushort aVersionMinor, ushort aBuildMajor, ushort aBuildMinor) {
        *(ushort*)e = aVersionMajor;
        *(ushort*)((nint)e + 2) = aVersionMinor;
        *(ushort*)((nint)e + 4) = aBuildMajor;
        *(ushort*)((nint)e + 6) = aBuildMinor;
        return e;
    }

    internal static unsafe std.StringRef* AssignString(std.StringRef* e, std.StringRef* _Right) {
        // The address check matters: if e and _Right were the same record, TidyString would
        // release the content that MoveStringFrom is about to read.
        if ((nint)e != (nint)_Right) {
            TidyString(e, true, 0u);
            MoveStringFrom(e, _Right);
        }
        return e;
    }

    /// <summary>
    /// Only the first 32-bit field, the stored character position, is compared.
    /// </summary>
    internal static unsafe bool IteratorEquals(std.StringIterator* e, std.StringIterator* _Right) {
        return *(int*)e == *(int*)_Right;
    }

    internal static unsafe char* GetIteratorPointer(std.StringIterator* e) {
        return *(char**)e;
    }

    internal static unsafe void ValidateIteratorRange(std.StringIterator* e, std.StringIterator* A_0) {
    }

    internal static unsafe int IteratorDistance(std.StringIterator* e, std.StringIterator* _Right) {
        // The raw positions differ in bytes, so halving gives a count of 2-byte characters;
        // positions 0x1010 and 0x1000 give 8.
        return (*(int*)e - *(int*)_Right) / 2;
    }

    internal static unsafe std.StringRef* AsStringReference(std.StringRef* _Arg) {
        return _Arg;
    }

    internal static unsafe void MoveStringFrom(std.StringRef* e, std.StringRef* _Right) {
        // A capacity below 8 means the source content lives inline in the record, so the
        // characters themselves must be copied rather than a pointer.
        if ((uint)(*(int*)((nint)_Right + 20)) < 8u) {
            // One is added so the terminator is copied too: size 3 copies 4 characters, 8 bytes. n
            // is zero only if the size field holds -1, and then nothing is copied.
            uint n = (uint)(*(int*)((nint)_Right + 16) + 1);
            if (n != 0u) {
                memmove((void*)e, (void*)_Right, n * 2);
            }
        } else {
            // Heap case: the buffer pointer is handed over instead of copying characters.
            char** p = (char**)e;
            bool flag = false;
            // If the store throws, the finally block calls delete on the slot before the exception
            // leaves; flag is set only after the store succeeds.
            try {
                if (e != null) {
                    *(int*)e = *(int*)_Right;
                }
                flag = true;
            } finally {
                if (!flag) {
                    delete((void*)p, (void*)e);
                }
            }
            *(int*)_Right = 0;
        }
        *(int*)((nint)e + 16) = *(int*)((nint)_Right + 16);
        *(int*)((nint)e + 20) = *(int*)((nint)_Right + 20);
        // Size and capacity were already copied into e, and the source pointer was already cleared
        // in the heap case, so resetting the source here cannot disturb e.
        TidyString(_Right, false, 0u);
    }

    internal static unsafe void ValidateIteratorBase(std._Iterator_base0* e, void* A_0) {
    }

    internal static unsafe std.StringIterator* InitIterator(std.StringIterator* e, char* _Parg, std._Container_base0* _Pstring) {
        *(char**)e = _Parg;
        return e;
    }

    internal static unsafe std.CharPointer* InitCharIterator(std.CharPointer* e, char* _Parg, std._Container_base0* _Pstring) {
        *(char**)e = _Parg;
        return e;
    }

    internal static unsafe std.CharPointer* GetStringEnd(std.StringRef* e, std.CharPointer* h) {
        char* value;
        // Same buffer choice as the other readers: at capacity 8 or more, the pointer at offset 0
        // is followed. The end is begin plus size times 2, so size 5 inline at 0x2000 gives
        // 0x200A, stored as a 32-bit value in h.
        if (8u <= (uint)(*(int*)((nint)e + 20))) {
            value = *(char**)e;
        } else {
            value = (char*)e;
        }
        *(int*)h = (int)(*(int*)((nint)e + 16) * 2 + (nint)value);
        return h;
    }

    /// <summary>
    /// Allocator comparisons return constants, so any two allocators of these kinds always count as
    /// interchangeable.
    /// </summary>
    internal static unsafe bool IsAllocatorEqual(std.Allocator* A_0, std.Allocator* A_1) {
        return true;
    }

    internal static unsafe std.Allocator* AssignAllocator(std.Allocator* e, std.Allocator* A_0) {
        return e;
    }

    internal static unsafe bool AreNodeAllocatorsEqual(std.NodeAllocator6* _Left, std.NodeAllocator6* _Right) {
        return true;
    }

    internal static unsafe bool AreNodeAllocatorsNotEqual(std.NodeAllocator6* _Left, std.NodeAllocator6* _Right) {
        return false;
    }

    internal static unsafe void InitNodeBase(std.NodeBase* e, std.NodeAllocator6* A_0) {
    }

    /// <summary>
    /// Returns true only for a non-null pointer in the half-open range from the buffer start to
    /// start plus size times 2. With size 4 at 0x3000, 0x3007 is inside and 0x3008 is not.
    /// </summary>
    internal static unsafe bool IsPointerInString(std.StringRef* e, char* _Ptr) {
        if (_Ptr != null) {
            uint n = (uint)(*(int*)((nint)e + 20));
            char* value;
            if (8u <= n) {
                value = *(char**)e;
            } else {
                value = (char*)e;
            }
            if ((nuint)_Ptr >= (nuint)value) {
                char* value2;
                if (8u <= n) {
                    value2 = *(char**)e;
                } else {
                    value2 = (char*)e;
                }
                if ((nuint)(*(int*)((nint)e + 16) * 2 + (nint)value2) > (nuint)_Ptr) {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Reads the size field at offset 16 as an unsigned count of characters.
    /// </summary>
    internal static unsafe uint GetStringLength(std.StringRef* e) {
        return (uint)(*(int*)((nint)e + 16));
    }

    internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N) {
        return (char*)memmove((void*)_S1, (void*)_S2, _N * 2);
    }

    /// <summary>
    /// A zero count returns the destination without calling memmove. Otherwise the byte count is
    /// twice the character count.
    /// </summary>
    internal static unsafe char* MoveChars(char* _First1, char* _First2, uint _Count) {
        char* result;
        if (_Count == 0u) {
            result = _First1;
        } else {
            result = (char*)memmove((void*)_First1, (void*)_First2, _Count * 2);
        }
        return result;
    }

    /// <summary>
    /// The allocator limits are fixed constants and do not depend on the allocator passed in.
    /// </summary>
    internal static unsafe uint GetMaxAllocatorSize(std.Allocator* e) {
        return 2147483647u;
    }

    internal static unsafe uint GetMaxAllocatorCount(std.Allocator* _Al) {
        return 2147483647u;
    }

    internal static unsafe uint GetMaxNodeSize(std.NodeAllocator6* e) {
        return 2147483647u;
    }

    internal static unsafe uint GetMaxStringSize(std.StringRef* e) {
        return 2147483646u;
    }

    /// <summary>
    /// A zero count returns null without allocating. Counts up to 2147483647 double to at most
    /// 4294967294 bytes, which still fits in a uint. Larger counts skip allocation, so they end up
    /// like a failed allocation.
    /// </summary>
    internal static unsafe char* AllocateChars(uint _Count, char* __unnamed001) {
        void* result = null;
        if (_Count != 0u) {
            if (2147483647u >= _Count) {
                result = AllocateMemory(_Count * 2);
            }
            // Both a rejected count and a failed AllocateMemory reach this point:
            // EnterRuntimeScope is called and null is returned, so callers must check the result.
            if (result == null) {
                EnterRuntimeScope();
                return null;
            }
        }
        return (char*)result;
    }

    /// <summary>
    /// Same steps and limits as AllocateChars; the allocator argument is not read.
    /// </summary>
    internal static unsafe char* AllocateCharsForAllocator(std.Allocator* e, uint _Count) {
        void* result = null;
        if (_Count != 0u) {
            if (2147483647u >= _Count) {
                result = AllocateMemory(_Count * 2);
            }
            if (result == null) {
                EnterRuntimeScope();
                return null;
            }
        }
        return (char*)result;
    }

    /// <summary>
    /// Same steps and limits as AllocateChars; the node allocator argument is not read.
    /// </summary>
    internal static unsafe char* AllocateNodeChars(std.NodeAllocator6* e, uint _Count) {
        void* result = null;
        if (_Count != 0u) {
            if (2147483647u >= _Count) {
                result = AllocateMemory(_Count * 2);
            }
            if (result == null) {
                EnterRuntimeScope();
                return null;
            }
        }
        return (char*)result;
    }

    /// <summary>
    /// Does no allocation: returns the given address so the caller constructs in place.
    /// </summary>
    internal static unsafe void* PlacementNew(uint __unnamed000, void* _Where) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1) {
    }

    /// <summary>
    /// Copies the 32-bit pointer value from h into the slot when the slot is not null. delete on
    /// the slot runs only if that store throws. CopyPointerValue and CopyNodePointer follow the
    /// same pattern.
    /// </summary>
    internal static unsafe void AssignPointer(std.Allocator* e, char** _Ptr, char** h) {
        char** p = _Ptr;
        bool flag = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)h;
            }
            flag = true;
        } finally {
            if (!flag) {
                delete((void*)p, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void CopyPointerValue(std.Allocator* _Al, char** _Ptr, char** e) {
        char** p = _Ptr;
        bool flag = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)e;
            }
            flag = true;
        } finally {
            if (!flag) {
                delete((void*)p, (void*)_Ptr);
            }
        }
    }

    internal static unsafe char** AsPointerReference(char** _Arg) {
        return _Arg;
    }

    internal static unsafe void CopyNodePointer(std.NodeAllocator6* e, char** _Ptr, char** h) {
        char** p = _Ptr;
        bool flag = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)h;
            }
            flag = true;
        } finally {
            if (!flag) {
                delete((void*)p, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Counts 16-bit units up to the first zero unit. _First is dereferenced without a null check,
    /// so it must point at a terminated string.
    /// </summary>
    internal static unsafe uint GetWideStringLength(char* _First) {
        uint result;
        if (*(ushort*)_First == 0) {
            result = 0u;
        } else {
            char* ptr = _First;
            do {
                ptr++;
            } while (*(short*)ptr != 0);
            // For "ab" the loop stops at index 2, a distance of 4 bytes, giving length 2.
            result = checked((uint)(unchecked((nint)ptr - (nint)_First) / 2));
        }
        return result;
    }

    /// <summary>
    /// Starts e from an empty state, measures _Ptr the same way as GetWideStringLength, then hands
    /// the pointer and length to AssignWideChars.
    /// </summary>
    internal static unsafe std.StringRef* AssignCStringReset(std.StringRef* e, char* _Ptr) {
        *(int*)((nint)e + 16) = 0;
        *(int*)((nint)e + 20) = 0;
        // Size and capacity are zeroed first, so TidyString sees an empty inline record before new
        // content is assigned.
        TidyString(e, false, 0u);
        char* ptr;
        uint len;
        if (*(ushort*)_Ptr == 0) {
            len = 0u;
        } else {
            ptr = _Ptr;
            do {
                ptr++;
            } while (*(short*)ptr != 0);
            len = checked((uint)(unchecked((nint)ptr - (nint)_Ptr) / 2));
        }
        AssignWideChars(e, _Ptr, len);
        return e;
    }

    /// <summary>
    /// Zeroes only the two 32-bit fields at offsets 16 and 20. ResetNodeSize and
    /// ResetCollectionSize do the same on their records.
    /// </summary>
    internal static unsafe std.LengthHolder* ResetLength(std.LengthHolder* e) {
        *(int*)((nint)e + 16) = 0;
        *(int*)((nint)e + 20) = 0;
        return e;
    }

    internal static unsafe std.NodeBase* ResetNodeSize(std.NodeBase* e, std.Allocator* A_0) {
        *(int*)((nint)e + 16) = 0;
        *(int*)((nint)e + 20) = 0;
        return e;
    }

    /// <summary>
    /// Same reset as the first half of AssignCStringReset, with no new content assigned.
    /// </summary>
    internal static unsafe std.StringRef* ResetStringState(std.StringRef* e) {
        *(int*)((nint)e + 16) = 0;
        *(int*)((nint)e + 20) = 0;
        TidyString(e, false, 0u);
        return e;
    }

    internal static unsafe void ReleasePointerSlot(std.Allocator* e, char** _Ptr) {
    }

    internal static unsafe void ReleaseAllocatedPointers(std.Allocator* _Al, char** _Ptr) {
    }

    internal static unsafe void ReleaseNodePointers(std.NodeAllocator6* e, char** _Ptr) {
    }

    /// <summary>
    /// Only the pointer reaches delete; the count argument is ignored.
    /// </summary>
    internal static unsafe void FreeChars(std.Allocator* e, char* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }

    internal static unsafe void FreeNodeChars(std.NodeAllocator6* e, char* _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }

    internal static unsafe std.Allocator* GetAllocatorSelf(std.Allocator* e) {
        return e;
    }

    internal static unsafe std.NodeAllocator6* GetNodeAllocatorSelf(std.NodeAllocator6* e) {
        return e;
    }

    internal static unsafe std.NodeAllocator6* GetNodeReference(std.NodeBase* e, std.NodeAllocator6* h) {
        return h;
    }

    internal static unsafe void AssignWideChar(char* _Left, char* _Right) {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    internal static unsafe char* GetCharValue(char* _Val) {
        return _Val;
    }

    /// <summary>
    /// Stores the new size, then writes a zero terminator straight after the last character of the
    /// active buffer: size 5 puts it at byte offset 10. The buffer must have room for size plus one
    /// characters.
    /// </summary>
    internal static unsafe void SetStringSize(std.StringRef* e, uint _Newsize) {
        *(int*)((nint)e + 16) = (int)_Newsize;
        char* value;
        if (8u <= (uint)(*(int*)((nint)e + 20))) {
            value = *(char**)e;
        } else {
            value = (char*)e;
        }
        *(short*)(_Newsize * 2 + (nint)value) = 0;
    }

    internal static unsafe void FreeStringBuffer(std.StringRef* e) {
        TidyString(e, true, 0u);
    }

    /// <summary>
    /// Both dates are built with DateTimeKind.Utc, so no local offset enters. The span is 7304
    /// days, which is 631065600 seconds. It is recomputed on every call.
    /// </summary>
    internal static unsafe double GetGpsEpochOffset() {
        return (new DateTime(1989, 12, 31, 0, 0, 0, DateTimeKind.Utc) - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
    }

    /// <summary>
    /// Adds the fixed offset: a GPS value of 0 becomes 631065600 Unix seconds.
    /// </summary>
    internal static unsafe double GpsToUnixSeconds(double aGpsSeconds) {
        return GetGpsEpochOffset() + aGpsSeconds;
    }

    /// <summary>
    /// Inverse of GpsToUnixSeconds, so a round trip returns the input up to floating-point
    /// rounding.
    /// </summary>
    internal static unsafe double UnixToGpsSeconds(double aSeconds) {
        return aSeconds - GetGpsEpochOffset();
    }

    internal static unsafe bool IsStringEmpty2(std.StringRef* e) {
        return *(int*)((nint)e + 16) == 0;
    }

    /// <summary>
    /// The culture's LCID is truncated to 16 bits and looked up through GetLanguageTable and
    /// GetLanguageById.
    /// </summary>
    internal static unsafe ushort GetCurrentLanguageId() {
        CultureInfo cultureInfo = Resources.GetCultureInfo();
        ushort result;
        if (cultureInfo != null) {
            int lCID = cultureInfo.LCID;
            result = GetLanguageById(GetLanguageTable(), (ushort)lCID);
        } else {
            // With no culture available, the fixed id 1033 is returned.
            result = 1033;
        }
        return result;
    }

    /// <summary>
    /// The GC handle slot sits at offset 4 of the resource record. The length comes from the array
    /// it refers to, with a checked conversion to uint.
    /// </summary>
    internal static unsafe uint GetResourceLength(Interop.ManagedCustomResource_t* e) {
        return checked((uint)GetPinnedBytes((PinnedHandle*)((nint)e + 4)).Length);
    }

    internal static ushort GetCachedLanguageId() {
        // Bit 1 marks the cached value as computed. It is set before the computation, so only the
        // first call reads the culture.
        if ((Module1.languageIdInitFlags & 1u) == 0u) {
            Module1.languageIdInitFlags |= 1u;
            bool flag = false;
            try {
                Module1.cachedLanguageId = GetCurrentLanguageId();
                flag = true;
            } finally {
                // If GetCurrentLanguageId throws, only bit 1 is cleared (the mask keeps every
                // other bit), so a later call tries again instead of returning an unset cache.
                if (!flag) {
                    Module1.languageIdInitFlags &= 4294967294u;
                }
            }
        }
        return Module1.cachedLanguageId;
    }

    /// <summary>
    /// Empties e and tidies it, then copies from _Right through AssignSubstring, starting at offset
    /// 0 with count uint.MaxValue.
    /// </summary>
    internal static unsafe std.StringRef* AssignStringFrom(std.StringRef* e, std.StringRef* _Right) {
        *(int*)((nint)e + 16) = 0;
        *(int*)((nint)e + 20) = 0;
        TidyString(e, false, 0u);
        AssignSubstring(e, _Right, 0u, uint.MaxValue);
        return e;
    }

    /// <summary>
    /// Allocates a GCHandle of the default type for the array and stores its value in the slot.
    /// Each call needs exactly one matching UnpinByteArray to free the handle.
    /// </summary>
    internal static unsafe PinnedHandle* PinByteArray(PinnedHandle* e, byte[] t) {
        IntPtr value = (IntPtr)GCHandle.Alloc(t);
        *(void**)e = value.ToPointer();
        return e;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void UnpinByteArray(PinnedHandle* e) {
        // Rebuilds the handle from the 32-bit slot, frees it, then zeroes the slot. Calling it
        // again on the zeroed slot makes the GCHandle conversion throw InvalidOperationException.
        IntPtr value = new IntPtr(*(int*)e);
        GCHandle gcHandle = (GCHandle)value;
        gcHandle.Free();
        *(int*)e = 0;
    }

    [SecuritySafeCritical]
    internal static unsafe byte[] GetPinnedBytes(PinnedHandle* e) {
        // Returns the array the stored handle refers to. The slot must hold a live handle from
        // PinByteArray.
        IntPtr value = new IntPtr(*(int*)e);
        GCHandle gcHandle = (GCHandle)value;
        return (byte[])gcHandle.Target;
    }

    internal static unsafe std.OwnedPointer* ResetOwnedPointer(std.OwnedPointer* e) {
        *(int*)e = 0;
        return e;
    }

    /// <summary>
    /// The value is read first and the source cleared before e is written. If e and _Right are the
    /// same slot, the pointer survives.
    /// </summary>
    internal static unsafe std.OwnedPointer* MoveOwnedPointer(std.OwnedPointer* e, std.OwnedPointer* _Right) {
        ResourceDataIntf_t* value = *(ResourceDataIntf_t**)_Right;
        *(int*)_Right = 0;
        *(ResourceDataIntf_t**)e = value;
        return e;
    }

    internal static unsafe std.NodeAllocator6* SelectNodeAllocator(std.NodeAllocator6* e, std.NodeAllocator6* h) {
        return h;
    }

    /// <summary>
    /// Returns the held pointer and zeroes the slot, so the caller takes over ownership.
    /// </summary>
    internal static unsafe ResourceDataIntf_t* ReleaseOwnedPointer(std.OwnedPointer* e) {
        ResourceDataIntf_t* result = *(ResourceDataIntf_t**)e;
        *(int*)e = 0;
        return result;
    }

    /// <summary>
    /// The deleter argument is not stored; only the pointer is written.
    /// </summary>
    internal static unsafe std.PointerHolder* InitPointerHolder(std.PointerHolder* e, ResourceDataIntf_t* _Ptr, std.PointerDeleter _Dt) {
        *(ResourceDataIntf_t**)e = _Ptr;
        return e;
    }

    internal static unsafe std.PointerHolder* InitPointerHolderNoDeleter(std.PointerHolder* e, ResourceDataIntf_t* _Ptr) {
        *(ResourceDataIntf_t**)e = _Ptr;
        return e;
    }

    internal static unsafe std.PointerDeleter* AsDeleterReference(std.PointerHolder* e) {
        return (std.PointerDeleter*)e;
    }

    internal static unsafe std.NodeAllocator6* CreateNodeAllocator(std.NodeAllocator6* e, std.Allocator* _Right) {
        return e;
    }

    internal static unsafe std.Allocator* SelectAllocator(std.Allocator* e, std.Allocator* _Al) {
        return e;
    }

    internal static unsafe std.PointerDeleter* GetDeleterSelf(std.PointerDeleter* e) {
        return e;
    }

    internal static unsafe std.Allocator* GetRebindAllocator(std.Allocator* e, std.Allocator* h) {
        return h;
    }

    internal static unsafe std.PointerDeleter* GetDeleterReference(std.PointerDeleter* _Arg) {
        return _Arg;
    }

    internal static unsafe std.LogAllocator* AssignLogAllocator(std.LogAllocator* e, std.LogAllocator* A_0) {
        return e;
    }

    internal static unsafe void LogToConsoleMessage(LogLevel aLogLevel, std.StringAssignment* aLog) {
        sbyte* value;
        // Narrow log strings switch to the heap pointer at capacity 16, not 8. The inline area
        // before offset 16 holds 16 one-byte characters, compared with 8 two-byte ones.
        if (16u <= (uint)(*(int*)((nint)aLog + 20))) {
            value = *(sbyte**)aLog;
        } else {
            value = (sbyte*)aLog;
        }
        Logger.LogToConsole((int)aLogLevel, value);
    }

    internal static unsafe void LogToFileMessage(LogLevel aLogLevel, std.StringAssignment* aLog) {
        sbyte* value;
        if (16u <= (uint)(*(int*)((nint)aLog + 20))) {
            value = *(sbyte**)aLog;
        } else {
            value = (sbyte*)aLog;
        }
        Logger.LogToFile((int)aLogLevel, value);
    }

    /// <summary>
    /// Both strings are turned into character pointers with GetLogCString before the key/value pair
    /// goes to Logger.
    /// </summary>
    internal static unsafe void LogKeyValue(std.StringAssignment* aKey, std.StringAssignment* aValue) {
        Logger.LogKeyValueHelper(GetLogCString(aKey), GetLogCString(aValue));
    }

    internal static unsafe void ReleaseLogPointerSlot(std.LogAllocator* e, sbyte** _Ptr) {
    }

    internal static unsafe void ReleaseLogPointers(std.LogAllocator* _Al, sbyte** _Ptr) {
    }

    internal static unsafe void ReleaseLogNodePointers(std.LogNodeAllocator* e, sbyte** _Ptr) {
    }

    /// <summary>
    /// Only the pointer reaches delete; the count is ignored, as in FreeChars.
    /// </summary>
    internal static unsafe void FreeLogChars(std.LogAllocator* e, sbyte* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }

    internal static unsafe void FreeLogNodeChars(std.LogNodeAllocator* e, sbyte* _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }

    internal static unsafe std.LogAllocator* GetLogAllocatorSelf(std.LogAllocator* e) {
        return e;
    }

    internal static unsafe std.LogNodeAllocator* GetLogNodeAllocator(std.LogNodeAllocator* e) {
        return e;
    }

    internal static unsafe std.LogNodeAllocator* GetLogRebindNode(std.LogStorage* e, std.LogNodeAllocator* h) {
        return h;
    }

    internal static unsafe void AssignLogChar(sbyte* _Left, sbyte* _Right) {
        *_Left = *_Right;
    }

    internal static unsafe void ClearLogString(std.StringAssignment* e) {
        TidyLogString(e, true, 0u);
    }

    internal static unsafe sbyte* GetLogCharValue(sbyte* _Val) {
        return _Val;
    }

    internal static unsafe bool IsLogEmpty(std.StringAssignment* e) {
        return *(int*)((nint)e + 16) == 0;
    }

    /// <summary>
    /// Zeroes only the head field at offset 16.
    /// </summary>
    internal static unsafe std.Tree* InitTree(std.Tree* e) {
        *(int*)((nint)e + 16) = 0;
        return e;
    }

    internal static unsafe void ClearTree(std.Tree* e) {
        EraseTree(e);
    }

    internal static unsafe void SetTreeRoot(std.Tree* e, std.TreeNode5* _Ptr) {
        *(std.TreeNode5**)((nint)e + 16) = _Ptr;
    }

    /// <summary>
    /// A tree counts as empty when its field at offset 16 points back at the tree record itself.
    /// </summary>
    internal static unsafe bool IsTreeEmpty(std.Tree* e) {
        return *(int*)((nint)e + 16) == (nint)e;
    }

    internal static unsafe std.TreeIterator2* GetTreeIteratorSelf(std.TreeIterator2* _Arg) {
        return _Arg;
    }

    internal static unsafe std.TreeIterator2* GetTreeIteratorReference(std.TreeIterator2* _Arg) {
        return _Arg;
    }

    internal static unsafe std.CollectionSize* ResetCollectionSize(std.CollectionSize* e) {
        *(int*)((nint)e + 16) = 0;
        *(int*)((nint)e + 20) = 0;
        return e;
    }

    internal static unsafe std.LogStorage* InitLogStorage(std.LogStorage* e, std.LogAllocator* A_0) {
        *(int*)((nint)e + 16) = 0;
        *(int*)((nint)e + 20) = 0;
        return e;
    }

    internal static unsafe std.LogNodeAllocator* SelectLogNodeAllocator(std.LogNodeAllocator* e, std.LogAllocator* _Right) {
        return e;
    }

    internal static unsafe std.LogAllocator* GetAllocatorCopy(std.LogAllocator* e, std.LogAllocator* h) {
        return h;
    }

    internal static unsafe std.LogAllocator* GetAllocatorReference(std.LogAllocator* e, std.LogAllocator* _Al) {
        return e;
    }

    internal static unsafe std.LogNodeAllocator* GetNodeAllocatorCopy(std.LogNodeAllocator* e, std.LogNodeAllocator* h) {
        return h;
    }

    /// <summary>
    /// Narrow-string counterpart of AssignStringFrom: clear, tidy, then copy from offset 0 with
    /// count uint.MaxValue.
    /// </summary>
    internal static unsafe std.StringAssignment* AssignLogString(std.StringAssignment* e, std.StringAssignment* _Right) {
        *(int*)((nint)e + 16) = 0;
        *(int*)((nint)e + 20) = 0;
        TidyLogString(e, false, 0u);
        AssignLogSubstring(e, _Right, 0u, uint.MaxValue);
        return e;
    }

    internal static unsafe uint GetLogLength(std.StringAssignment* e) {
        return (uint)(*(int*)((nint)e + 16));
    }

    /// <summary>
    /// Narrow characters are one byte, so the count is passed to memmove without doubling.
    /// </summary>
    internal static unsafe sbyte* MoveLogChars(sbyte* _First1, sbyte* _First2, uint _Count) {
        sbyte* result;
        if (_Count == 0u) {
            result = _First1;
        } else {
            result = (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
        }
        return result;
    }

    internal static unsafe uint GetLogMaxSize(std.LogAllocator* e) {
        return uint.MaxValue;
    }

    internal static unsafe uint GetLogMaxAllocatorCount(std.LogAllocator* _Al) {
        return uint.MaxValue;
    }

    internal static unsafe uint GetLogMaxNodeSize(std.LogNodeAllocator* e) {
        return uint.MaxValue;
    }

    internal static unsafe uint GetLogMaxStringSize(std.StringAssignment* e) {
        return 4294967294u;
    }

    /// <summary>
    /// The count is used as a byte count directly. The uint.MaxValue check always passes, so only a
    /// zero count and a failed AllocateMemory lead to the null results.
    /// </summary>
    internal static unsafe sbyte* AllocateLogChars(uint _Count, sbyte* __unnamed001) {
        void* result = null;
        if (_Count != 0u) {
            if (uint.MaxValue >= _Count) {
                result = AllocateMemory(_Count);
            }
            if (result == null) {
                EnterRuntimeScope();
                return null;
            }
        }
        return (sbyte*)result;
    }

    internal static unsafe sbyte* AllocateLogCharsFor(std.LogAllocator* e, uint _Count) {
        void* result = null;
        if (_Count != 0u) {
            if (uint.MaxValue >= _Count) {
                result = AllocateMemory(_Count);
            }
            if (result == null) {
                EnterRuntimeScope();
                return null;
            }
        }
        return (sbyte*)result;
    }

    internal static unsafe sbyte* AllocateLogNodeChars(std.LogNodeAllocator* e, uint _Count) {
        void* result = null;
        if (_Count != 0u) {
            if (uint.MaxValue >= _Count) {
                result = AllocateMemory(_Count);
            }
            if (result == null) {
                EnterRuntimeScope();
                return null;
            }
        }
        return (sbyte*)result;
    }

    /// <summary>
    /// Same guarded store as AssignPointer, on narrow pointer slots; CopyLogPointerValue and
    /// CopyLogNodePointer repeat it.
    /// </summary>
    internal static unsafe void AssignLogPointer(std.LogAllocator* e, sbyte** _Ptr, sbyte** h) {
        sbyte** p = _Ptr;
        bool flag = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)h;
            }
            flag = true;
        } finally {
            if (!flag) {
                delete((void*)p, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void CopyLogPointerValue(std.LogAllocator* _Al, sbyte** _Ptr, sbyte** e) {
        sbyte** p = _Ptr;
        bool flag = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)e;
            }
            flag = true;
        } finally {
            if (!flag) {
                delete((void*)p, (void*)_Ptr);
            }
        }
    }

    internal static unsafe sbyte** AsLogPointerReference(sbyte** _Arg) {
        return _Arg;
    }

    internal static unsafe void CopyLogNodePointer(std.LogNodeAllocator* e, sbyte** _Ptr, sbyte** h) {
        sbyte** p = _Ptr;
        bool flag = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)h;
            }
            flag = true;
        } finally {
            if (!flag) {
                delete((void*)p, (void*)_Ptr);
            }
        }
    }

    internal static Dispatcher_t GetDispatcherInstance() {
        return Dispatcher_t.Instance;
    }

    /// <summary>
    /// The runtime_error is released through its exception base record.
    /// </summary>
    internal static unsafe void ReleaseRuntimeError(std.runtime_error* e) {
        ReleaseExceptionObject((std.exception*)e);
    }

    internal static unsafe std.NodeHandle* CopyNodeHandle(std.NodeHandleSource* e, std.NodeHandle* h) {
        *(int*)h = *(int*)e;
        return h;
    }

    /// <summary>
    /// A node's value payload starts 16 bytes past the node address, after the link fields and flag
    /// bytes. The address is built from the 32-bit node pointer held in the handle.
    /// </summary>
    internal static unsafe std.NodeValue* GetNodeValueReference(std.NodeHandle* e) {
        return (std.NodeValue*)(*(int*)e + 16);
    }

    internal static unsafe std.NodeHandle* ResetNodeHandle(std.NodeHandle* e) {
        InitEmptyNodeRange((std.NodeRange*)e);
        return e;
    }

    internal static unsafe bool IsNodeNotEqual(std.NodeHandle* e, std.NodeHandle* _Right) {
        return *(int*)e != *(int*)_Right;
    }

    internal static unsafe std.TreeNodeBase** GetNodeHeadPointer(std.NodeHandleSource* e) {
        return *(std.TreeNodeBase***)e;
    }

    internal static unsafe std.NodeHandle* InitNodeHandle(std.NodeHandle* e, std.TreeNodeBase* _Pnode, std.NodeList2* _Plist) {
        *(std.TreeNodeBase**)e = _Pnode;
        return e;
    }

    internal static unsafe std.NodeValue* GetNodeValueAddress(std.NodeHandle* e) {
        return (std.NodeValue*)(*(int*)e + 16);
    }

    internal static unsafe bool IsNodeEqual(std.NodeHandle* e, std.NodeHandle* _Right) {
        return *(int*)e == *(int*)_Right;
    }

    internal static unsafe std.NodeValue* GetValueReference(std.NodeValue* _Val) {
        return _Val;
    }

    /// <summary>
    /// Tree node layout used by these accessors: left link at offset 0, parent at 4, right at 8,
    /// the isnil byte at 13, and the value at 16.
    /// </summary>
    internal static unsafe sbyte* GetNodeIsNilAddress(std.TreeNodeBase* _Pnode) {
        return (sbyte*)((nint)_Pnode + 13);
    }

    internal static unsafe std.TreeNodeBase** GetNodeLeftLink(std.TreeNodeBase* _Pnode) {
        return (std.TreeNodeBase**)_Pnode;
    }

    internal static unsafe std.TreeNodeBase** GetNodeParentLink(std.TreeNodeBase* _Pnode) {
        return (std.TreeNodeBase**)((nint)_Pnode + 4);
    }

    internal static unsafe std.TreeNodeBase** GetNodeRightLink(std.TreeNodeBase* _Pnode) {
        return (std.TreeNodeBase**)((nint)_Pnode + 8);
    }

    internal static unsafe std.NodeValue* GetNodeValueField(std.TreeNodeBase* _Pnode) {
        return (std.NodeValue*)((nint)_Pnode + 16);
    }

    internal static unsafe std.NodeRange* InitNodeRange(std.NodeRange* e, std.TreeNodeBase* _Pnode, std.NodeList2* _Plist) {
        *(std.TreeNodeBase**)e = _Pnode;
        return e;
    }

    internal static unsafe std.NodeValue* GetValueCopy(std.NodeValue* _Val) {
        return _Val;
    }

    /// <summary>
    /// Copies nothing: it returns the result of comparing the two strings with StringsEqual2.
    /// </summary>
    internal static unsafe bool CopyFilePath(std.StringRef* aSourcePath, std.StringRef* aDestinationPath) {
        return StringsEqual2(aSourcePath, aDestinationPath);
    }

    internal static unsafe std.StringAssignment* ResetLogString(std.StringAssignment* e) {
        *(int*)((nint)e + 16) = 0;
        *(int*)((nint)e + 20) = 0;
        TidyLogString(e, false, 0u);
        return e;
    }

    /// <summary>
    /// Values that are zero or negative as signed pass through unchanged. Positive ones keep their
    /// low 16 bits and gain the failure bit and the Win32 facility, so 5 becomes 0x80070005, which
    /// is -2147024891.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x) {
        uint result = (int)x <= 0 ? x : (x & 65535u | 2147942400u);
        return (int)result;
    }

    /// <summary>
    /// Only negative HRESULTs are failures; zero and positive success codes return without effect.
    /// </summary>
    internal static void ThrowIfHResultFailed(int hr) {
        if (hr < 0) {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// VariantInit runs first so VariantCopy sees an empty destination. A negative result goes to
    /// _com_issue_error.
    /// </summary>
    internal static unsafe _variant_t* AssignVariant(_variant_t* e, _variant_t* varSrc) {
        VariantInit((tagVARIANT*)e);
        int num = VariantCopy((tagVARIANT*)e, (tagVARIANT*)varSrc);
        if (num < 0) {
            _com_issue_error(num);
        }
        return e;
    }

    /// <summary>
    /// Raises the exception with no arguments.
    /// </summary>
    internal static unsafe void RaiseSehException(uint dwExceptionCode, uint dwExceptionFlags) {
        RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
    }

    internal static unsafe ATL.CAtlException* InitAtlException(ATL.CAtlException* e, int hr) {
        *(int*)e = hr;
        return e;
    }

    internal static unsafe void InitCriticalSection(ATL.CComCriticalSection* e) {
    }

    /// <summary>
    /// Spin count and flags are both 0. Returns 0 on success; on failure it converts GetLastError
    /// by the same rule as HRESULT_FROM_WIN32.
    /// </summary>
    internal static unsafe int TryInitCriticalSection(ATL.CComCriticalSection* e) {
        int result = 0;
        if (InitializeCriticalSectionSpin((_RTL_CRITICAL_SECTION*)e, 0u, 0u) == 0) {
            uint num = GetLastError();
            uint num2 = (int)num <= 0 ? num : (num & 65535u | 2147942400u);
            result = (int)num2;
        }
        return result;
    }

    /// <summary>
    /// Always returns 0 after deleting the critical section.
    /// </summary>
    internal static unsafe int FreeCriticalSection(ATL.CComCriticalSection* e) {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)e);
        return 0;
    }

    internal static unsafe HINSTANCE__* GetModuleHandle(ATL.CAtlBaseModule* e) {
        return *(HINSTANCE__**)((nint)e + 4);
    }

    /// <summary>
    /// Throws only when the source holds a string but the copy came back null. A null source
    /// legitimately gives a null target.
    /// </summary>
    internal static unsafe ATL.CComBSTR* AssignBstr(ATL.CComBSTR* e, ATL.CComBSTR* src) {
        char* ptr = CopyBstr(src);
        *(char**)e = ptr;
        if (*(int*)src != 0 && (nuint)ptr == (nuint)0) {
            ThrowAtlException(-2147024882);
        }
        return e;
    }

    /// <summary>
    /// A null source gives null without calling SysAllocStringByteLen.
    /// </summary>
    internal static unsafe char* CopyBstr(ATL.CComBSTR* e) {
        uint num = (uint)(*(int*)e);
        if (num == 0u) {
            return null;
        }
        // Copies by byte length, so the copy has exactly as many bytes as the source, including an
        // odd count.
        return (char*)((void*)SysAllocStringByteLen((sbyte*)num, (uint)SysStringByteLen((char*)num)));
    }

    internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* e) {
        return *(int*)e == 0;
    }

    /// <summary>
    /// The type field is zeroed before the copy so VariantCopy treats the target as empty.
    /// </summary>
    internal static unsafe ATL.CComVariant* AssignComVariant(ATL.CComVariant* e, ATL.CComVariant* varSrc) {
        *(short*)e = 0;
        int num = VariantCopy((tagVARIANT*)e, (tagVARIANT*)varSrc);
        // On failure the target gets type tag 10 and the failing HRESULT at offset 8 before the
        // throw.
        if (num < 0) {
            *(short*)e = 10;
            *(int*)((nint)e + 8) = num;
            ThrowAtlException(num);
        }
        return e;
    }

    /// <summary>
    /// Returns VariantCopy's raw result and leaves error handling to the caller, unlike
    /// AssignVariantOrThrow.
    /// </summary>
    internal static unsafe int CopyVariantFrom(ATL.CComVariant* e, tagVARIANT* pSrc) {
        return VariantCopy((tagVARIANT*)e, pSrc);
    }

    /// <summary>
    /// Same failure handling as AssignComVariant, but the target is not cleared first.
    /// </summary>
    internal static unsafe void AssignVariantOrThrow(ATL.CComVariant* e, tagVARIANT* pSrc) {
        int num = VariantCopy((tagVARIANT*)e, pSrc);
        if (num < 0) {
            *(short*)e = 10;
            *(int*)((nint)e + 8) = num;
            ThrowAtlException(num);
        }
    }

    /// <summary>
    /// Same transfer as MoveOwnedPointer: read the source handle, zero it, then store it in e.
    /// </summary>
    internal static unsafe ATL.CHandle* MoveHandleAssign(ATL.CHandle* e, ATL.CHandle* h) {
        void* value = *(void**)h;
        *(int*)h = 0;
        *(void**)e = value;
        return e;
    }

    internal static unsafe void AttachHandle(ATL.CHandle* e, void* h) {
        *(void**)e = h;
    }

    /// <summary>
    /// Returns the handle and zeroes the slot without closing it, so the caller becomes responsible
    /// for it.
    /// </summary>
    internal static unsafe void* DetachHandle(ATL.CHandle* e) {
        void* result = *(void**)e;
        *(int*)e = 0;
        return result;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* GetReleaseFactoriesSelf(ATL.CAtlReleaseManagedClassFactories* e) {
        return e;
    }

    /// <summary>
    /// Queues ReleaseClassFactoriesAtExit with _atexit_m so it runs at process exit.
    /// </summary>
    internal static unsafe void RegisterExitHandler() {
        _atexit_m((delegate*<void>)(&ReleaseClassFactoriesAtExit));
    }

    /// <summary>
    /// Reads all three fields (key, the value at offset 4, the transaction manager at offset 8)
    /// before zeroing the source. Because of that order, moving a key onto itself keeps its values.
    /// </summary>
    internal static unsafe ATL.CRegKey* MoveRegKey(ATL.CRegKey* e, ATL.CRegKey* key) {
        HKEY__* ptr = *(HKEY__**)key;
        uint num = (uint)(*(int*)((nint)key + 4));
        ATL.CAtlTransactionManager* ptr2 = *(ATL.CAtlTransactionManager**)((nint)key + 8);
        *(int*)key = 0;
        *(int*)((nint)key + 4) = 0;
        *(int*)((nint)key + 8) = 0;
        *(HKEY__**)e = ptr;
        *(int*)((nint)e + 4) = (int)num;
        *(ATL.CAtlTransactionManager**)((nint)e + 8) = ptr2;
        return e;
    }

    /// <summary>
    /// Returns only the key handle but also clears the other two fields, leaving the record fully
    /// empty.
    /// </summary>
    internal static unsafe HKEY__* DetachRegKey(ATL.CRegKey* e) {
        HKEY__* result = *(HKEY__**)e;
        *(int*)e = 0;
        *(int*)((nint)e + 4) = 0;
        *(int*)((nint)e + 8) = 0;
        return result;
    }
}
