internal partial class Module1
{
    /// <summary>
    /// Writes the four 16-bit parts at byte offsets 0, 2, 4 and 6 of the version struct, in
    /// argument order. It returns the same pointer, so (1, 2, 3, 4) leaves the halfwords 1, 2, 3, 4
    /// in that order.
    /// </summary>
    internal unsafe static @base.system.Version_t* SetVersionFields(@base.system.Version_t* version, ushort versionMajor, ushort versionMinor, ushort buildMajor, ushort buildMinor)
    {
        *(ushort*)version = versionMajor;
        *(ushort*)((nint)version + 2) = versionMinor;
        *(ushort*)((nint)version + 4) = buildMajor;
        *(ushort*)((nint)version + 6) = buildMinor;
        return version;
    }

    internal unsafe static std.BufferNode* AssignStringStorage(std.BufferNode* target, std.BufferNode* source)
    {
        // Self-assignment returns the target untouched. Otherwise fam runs on the target before
        // CopyStringStorage moves the source's contents in.
        if ((nint)target != (nint)source)
        {
            fam(target, true, 0u);
            CopyStringStorage(target, source);
        }
        return target;
    }

    /// <summary>
    /// Compares only the first 32-bit field of each iterator, which holds the character position,
    /// so two iterators are equal exactly when they hold the same address.
    /// </summary>
    internal unsafe static bool IsSameHandle(std.IteratorBase2* left, std.IteratorBase2* right)
    {
        return (byte)(*(int*)left == *(int*)right ? 1 : 0) != 0;
    }

    internal unsafe static char* GetRawPointer(std.PointerWrapper2* wrapper)
    {
        // The wrapper's first 32-bit field holds the raw address, which is turned back into a char
        // pointer.
        return (char*)*(int*)wrapper;
    }

    internal unsafe static char* GetCurrentPointer(std.IteratorBase2* iterator)
    {
        return (char*)*(int*)iterator;
    }

    internal unsafe static void DiscardIterator(std.IteratorBase2* iterator, std.IteratorBase2* other)
    {
    }

    /// <summary>
    /// The fields hold byte addresses, so the difference is halved to count 2-byte chars.
    /// Subtraction binds tighter than the shift, so positions 0x1010 and 0x1000 give 16 bytes,
    /// shifted right once to 8 chars.
    /// </summary>
    internal unsafe static int IteratorDifference(std.IteratorBase2* left, std.IteratorBase2* right)
    {
        return *(int*)left - *(int*)right >> 1;
    }

    internal unsafe static std.BufferNode* IdentityStringStorage(std.BufferNode* storage)
    {
        return storage;
    }

    /// <summary>
    /// Moves a wide string from source to target. Offset 16 holds the length in chars and offset 20
    /// the capacity. A capacity of 8 or more means the first field points to separate storage;
    /// below that, the characters sit inline from offset 0.
    /// </summary>
    internal unsafe static void CopyStringStorage(std.BufferNode* target, std.BufferNode* source)
    {
        // Large case: only the pointer is carried over, and the source's pointer field is then
        // zeroed, so the buffer is referenced by the target alone.
        if ((uint)(*(int*)((nint)source + 20)) >= 8u)
        {
            char** ptr = (char**)target;
            bool constructed = false;
            try
            {
                if (target != null)
                {
                    *(int*)target = *(int*)source;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(ptr, target);
                }
            }
            *(int*)source = 0;
        }
        else
        {
            // Small case: the length plus one covers the zero terminator, so a length of 3 moves 4
            // chars (8 bytes). The sum wraps to zero only when the length field is all ones, and
            // the check skips that case.
            uint num = (uint)(*(int*)((nint)source + 16) + 1);
            if (num != 0)
            {
                wmemmove((char*)target, (char*)source, num);
            }
        }
        *(int*)((nint)target + 16) = *(int*)((nint)source + 16);
        *(int*)((nint)target + 20) = *(int*)((nint)source + 20);
        // Length and capacity are copied to the target in both cases before fam is called on the
        // source. In the large case the source's pointer field has already been cleared.
        fam(source, false, 0u);
    }

    /// <summary>
    /// Finds the first char with the same capacity test as CopyStringStorage: the stored pointer
    /// when capacity is 8 or more, otherwise the storage's own address. The answer is written into
    /// the caller's wrapper.
    /// </summary>
    internal unsafe static std.PointerWrapper2* GetStringData(std.BufferNode* storage, std.PointerWrapper2* result)
    {
        char* ptr;
        if ((uint)(*(int*)((nint)storage + 20)) >= 8u)
        {
            ptr = (char*)*(int*)storage;
        }
        else
        {
            ptr = (char*)storage;
        }
        *(int*)result = (int)ptr;
        return result;
    }

    internal unsafe static void ResetIteratorBase(std._Iterator_base0* iterator, void* parent)
    {
    }

    /// <summary>
    /// Only the position is stored; the container argument is not recorded, and
    /// ConstructPointerWrapper below does the same.
    /// </summary>
    internal unsafe static std.IteratorBase2* ConstructIterator(std.IteratorBase2* iterator, char* position, std._Container_base0* container)
    {
        *(int*)iterator = (int)position;
        return iterator;
    }

    internal unsafe static std.PointerWrapper2* ConstructPointerWrapper(std.PointerWrapper2* wrapper, char* position, std._Container_base0* container)
    {
        *(int*)wrapper = (int)position;
        return wrapper;
    }

    /// <summary>
    /// The end is begin plus length times two bytes. An inline string of length 3 at address A ends
    /// at A + 6, where its terminator sits.
    /// </summary>
    internal unsafe static std.PointerWrapper2* GetStringEnd(std.BufferNode* storage, std.PointerWrapper2* result)
    {
        char* ptr;
        if ((uint)(*(int*)((nint)storage + 20)) >= 8u)
        {
            ptr = (char*)*(int*)storage;
        }
        else
        {
            ptr = (char*)storage;
        }
        *(int*)result = (int)((nint)(*(int*)((nint)storage + 16)) * 2 + (nint)ptr);
        return result;
    }

    /// <summary>
    /// Returns true for any pair. AllocatorEquals does the same, AllocatorNotEquals is the constant
    /// complement, and AssignAllocator copies nothing.
    /// </summary>
    internal unsafe static bool AlwaysEqualAllocator(std.AllocatorBase* left, std.AllocatorBase* right)
    {
        return true;
    }

    internal unsafe static std.AllocatorBase* AssignAllocator(std.AllocatorBase* target, std.AllocatorBase* source)
    {
        return target;
    }

    internal unsafe static bool AllocatorEquals(std.NodeAllocator2* left, std.NodeAllocator2* right)
    {
        return true;
    }

    internal unsafe static bool AllocatorNotEquals(std.NodeAllocator2* left, std.NodeAllocator2* right)
    {
        return false;
    }

    internal unsafe static void DestroyNodeLink(std.StringValue* value, std.NodeAllocator2* allocator)
    {
    }

    /// <summary>
    /// True when text lies in the half-open range from the first char up to, but not including, the
    /// end position. A null pointer, or one at the terminator, yields false: for an inline string
    /// of length 4 at A, A + 6 is inside and A + 8 is not.
    /// </summary>
    internal unsafe static bool IsPointerIntoString(std.BufferNode* storage, char* text)
    {
        if (text != null)
        {
            uint num = (uint)(*(int*)((nint)storage + 20));
            char* ptr;
            if (num >= 8u)
            {
                ptr = (char*)*(int*)storage;
            }
            else
            {
                ptr = (char*)storage;
            }
            if ((nuint)text >= (nuint)ptr)
            {
                char* ptr2;
                if (num >= 8u)
                {
                    ptr2 = (char*)*(int*)storage;
                }
                else
                {
                    ptr2 = (char*)storage;
                }
                if ((nuint)((nint)(*(int*)((nint)storage + 16)) * 2 + (nint)ptr2) > (nuint)text)
                {
                    return true;
                }
            }
        }
        return false;
    }

    internal unsafe static uint GetStringLength(std.BufferNode* storage)
    {
        // Reads the char count from offset 16; the terminator is not counted.
        return (uint)(*(int*)((nint)storage + 16));
    }

    /// <summary>
    /// Converts the char count to bytes before calling memmove, which allows overlapping ranges.
    /// Unlike WideMoveChars, it calls memmove even for a count of zero.
    /// </summary>
    internal unsafe static char* wmemmove(char* _S1, char* _S2, uint _N)
    {
        return (char*)memmove(_S1, _S2, _N * 2u);
    }

    /// <summary>
    /// A zero count returns the destination without touching memory.
    /// </summary>
    internal unsafe static char* WideMoveChars(char* destination, char* source, uint num)
    {
        if (num == 0)
        {
            return destination;
        }
        return (char*)memmove(destination, source, num * 2u);
    }

    /// <summary>
    /// These limits are element counts. MaxStringSize reports one less than MaxAllocatorCount.
    /// </summary>
    internal unsafe static uint MaxAllocatorSize(std.AllocatorBase* allocator)
    {
        return 2147483647u;
    }

    internal unsafe static uint MaxAllocatorCount(std.AllocatorBase* allocator)
    {
        return 2147483647u;
    }

    internal unsafe static uint MaxNodeSize(std.NodeAllocator2* allocator)
    {
        return 2147483647u;
    }

    internal unsafe static uint MaxStringSize(std.BufferNode* storage)
    {
        return 2147483646u;
    }

    /// <summary>
    /// Allocates count times two bytes. A count of zero returns null without reporting failure. A
    /// count above 2147483647 skips the allocation and is reported as a failure, which keeps count
    /// * 2 within 32 bits (at most 0xFFFFFFFE). The hint is ignored.
    /// </summary>
    internal unsafe static char* AllocateWideChars(uint _Count, char* hint)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count <= 2147483647u)
            {
                result = @new(_Count * 2u);
            }
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (char*)result;
    }

    /// <summary>
    /// Same logic as AllocateWideChars with the allocator argument unused; AllocateWideCharsByNode
    /// below repeats it again.
    /// </summary>
    internal unsafe static char* AllocateWideCharsByAllocator(std.AllocatorBase* allocator, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count <= 2147483647u)
            {
                result = @new(_Count * 2u);
            }
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (char*)result;
    }

    internal unsafe static char* AllocateWideCharsByNode(std.NodeAllocator2* allocator, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count <= 2147483647u)
            {
                result = @new(_Count * 2u);
            }
            if (result == null)
            {
                ReportAllocationFailure();
                return null;
            }
        }
        return (char*)result;
    }

    /// <summary>
    /// Placement form: returns the given address without allocating, and the two-argument delete
    /// below does nothing.
    /// </summary>
    internal unsafe static void* @new(uint size, void* _Where)
    {
        return _Where;
    }

    internal unsafe static void delete(void* pointer, void* place)
    {
    }

    /// <summary>
    /// Copies the 32-bit pointer value from source into a non-null destination and leaves the
    /// source unchanged. The placement delete in the finally block is empty, so only the copy has
    /// an effect. MoveConstructPointer and CopyConstructNodePointer behave the same way.
    /// </summary>
    internal unsafe static void CopyConstructPointer(std.AllocatorBase* allocator, char** destination, char** source)
    {
        char** ptr = destination;
        bool constructed = false;
        try
        {
            if (destination != null)
            {
                *(int*)destination = *(int*)source;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, destination);
            }
        }
    }

    internal unsafe static void MoveConstructPointer(std.AllocatorBase* allocator, char** destination, char** source)
    {
        char** ptr = destination;
        bool constructed = false;
        try
        {
            if (destination != null)
            {
                *(int*)destination = *(int*)source;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, destination);
            }
        }
    }

    internal unsafe static char** IdentityPointer(char** pointer)
    {
        return pointer;
    }

    internal unsafe static void CopyConstructNodePointer(std.NodeAllocator2* allocator, char** destination, char** source)
    {
        char** ptr = destination;
        bool constructed = false;
        try
        {
            if (destination != null)
            {
                *(int*)destination = *(int*)source;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, destination);
            }
        }
    }

    /// <summary>
    /// Counts chars before the first zero, so the pointer must be non-null and terminated. "ab"
    /// followed by a zero gives 2, and a leading zero gives 0 without entering the loop.
    /// </summary>
    internal unsafe static uint GetWideLength(char* text)
    {
        if (*(text) == 0)
        {
            return 0u;
        }
        char* s = text;
        do
        {
            s++;
        }
        while (*s != 0);
        return (uint)(s - text);
    }

    /// <summary>
    /// Measures text the same way as GetWideLength and passes that count to ezh, so an empty string
    /// hands ezh a count of zero.
    /// </summary>
    internal unsafe static std.BufferNode* AssignWideString(std.BufferNode* storage, char* text)
    {
        uint count;
        if (*(text) == 0)
        {
            count = 0u;
        }
        else
        {
            char* s = text;
            do
            {
                s++;
            }
            while (*s != 0);
            count = (uint)(s - text);
        }
        return ezh(storage, text, count);
    }

    /// <summary>
    /// Unlike AssignWideString, length and capacity are zeroed first without reading their previous
    /// values. The storage is therefore set up as an empty inline string before fam and ezh run,
    /// and any pointer it held is not consulted.
    /// </summary>
    internal unsafe static std.BufferNode* AssignWideCString(std.BufferNode* storage, char* text)
    {
        *(int*)((nint)storage + 16) = 0;
        *(int*)((nint)storage + 20) = 0;
        fam(storage, false, 0u);
        uint count;
        if (*(text) == 0)
        {
            count = 0u;
        }
        else
        {
            char* s = text;
            do
            {
                s++;
            }
            while (*s != 0);
            count = (uint)(s - text);
        }
        ezh(storage, text, count);
        return storage;
    }

    /// <summary>
    /// Zeroes only the length and capacity fields; the character area from offset 0 is left as it
    /// was.
    /// </summary>
    internal unsafe static std.StringBufferState* ResetBuffer(std.StringBufferState* buffer)
    {
        *(int*)((nint)buffer + 16) = 0;
        *(int*)((nint)buffer + 20) = 0;
        return buffer;
    }

    internal unsafe static std.StringValue* ResetNodeState(std.StringValue* value, std.AllocatorBase* allocator)
    {
        *(int*)((nint)value + 16) = 0;
        *(int*)((nint)value + 20) = 0;
        return value;
    }

    /// <summary>
    /// Same reset as the start of AssignWideCString, followed by fam.
    /// </summary>
    internal unsafe static std.BufferNode* ClearString(std.BufferNode* storage)
    {
        *(int*)((nint)storage + 16) = 0;
        *(int*)((nint)storage + 20) = 0;
        fam(storage, false, 0u);
        return storage;
    }

    internal unsafe static void ReleasePointer(std.AllocatorBase* allocator, char** pointer)
    {
    }

    internal unsafe static void ReleasePointerArray(std.AllocatorBase* allocator, char** pointer)
    {
    }

    internal unsafe static void ReleaseNodePointer(std.NodeAllocator2* allocator, char** pointer)
    {
    }

    /// <summary>
    /// The count is ignored and the buffer goes to the one-argument delete.
    /// </summary>
    internal unsafe static void DeallocateWideChars(std.AllocatorBase* allocator, char* text, uint count)
    {
        delete(text);
    }

    internal unsafe static void DeallocateNodeWideChars(std.NodeAllocator2* allocator, char* text, uint num)
    {
        delete(text);
    }

    internal unsafe static std.AllocatorBase* AllocatorSelf(std.AllocatorBase* allocator)
    {
        return allocator;
    }

    internal unsafe static std.NodeAllocator2* NodeSelf(std.NodeAllocator2* allocator)
    {
        return allocator;
    }

    internal unsafe static std.NodeAllocator2* SelectNode(std.StringValue* value, std.NodeAllocator2* allocator)
    {
        return allocator;
    }

    internal unsafe static void AssignWideChar(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    internal unsafe static char* IdentityWideChar(char* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Stores the new length and writes a zero terminator at that position; nothing checks newSize
    /// against capacity. The terminator address comes from newSize, so a new length of 5 writes
    /// zero at byte offset 10 of whichever buffer the capacity selects.
    /// </summary>
    internal unsafe static void ResizeString(std.BufferNode* storage, uint newSize)
    {
        *(int*)((nint)storage + 16) = (int)newSize;
        char* ptr;
        if ((uint)(*(int*)((nint)storage + 20)) >= 8u)
        {
            ptr = (char*)*(int*)storage;
        }
        else
        {
            ptr = (char*)storage;
        }
        *(short*)((int)(newSize * 2u) + (nint)ptr) = 0;
    }

    /// <summary>
    /// Calls fam with true, as AssignStringStorage does for the target before copying.
    /// </summary>
    internal unsafe static void ReleaseStringStorage(std.BufferNode* storage)
    {
        fam(storage, true, 0u);
    }

    /// <summary>
    /// Returns the span in seconds between the two UTC instants built here, later minus Unix, so
    /// the value is positive. Both instants are rebuilt on every call.
    /// </summary>
    internal static double GetGpsEpochOffsetSeconds()
    {
        System.DateTime unixEpoch = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
        System.DateTime gpsEpoch = new System.DateTime(1989, 12, 31, 0, 0, 0, System.DateTimeKind.Utc);
        System.TimeSpan span = gpsEpoch - unixEpoch;
        return span.TotalSeconds;
    }

    /// <summary>
    /// Adds that offset, so a GPS count of 0 maps to exactly the offset, and
    /// ConvertUnixToGpsSeconds subtracts it back.
    /// </summary>
    internal static double ConvertGpsToUnixSeconds(double gpsSeconds)
    {
        return GetGpsEpochOffsetSeconds() + gpsSeconds;
    }

    internal static double ConvertUnixToGpsSeconds(double seconds)
    {
        return seconds - GetGpsEpochOffsetSeconds();
    }

    /// <summary>
    /// Empty means length zero; capacity is not examined.
    /// </summary>
    internal unsafe static bool IsStringEmpty(std.BufferNode* storage)
    {
        return (byte)(*(int*)((nint)storage + 16) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Falls back to 1033 when no culture is available. Otherwise the culture's LCID is truncated
    /// to 16 bits and passed, with pju's result, to pjv.
    /// </summary>
    internal unsafe static ushort GetResourceLocaleId()
    {
        System.Globalization.CultureInfo culture = Cli.Infrastructure.Resources.GetCultureInfo();
        if (culture != null)
        {
            ushort languageId = (ushort)culture.LCID;
            return pjv(pju(), languageId);
        }
        return 1033;
    }

    /// <summary>
    /// The resource keeps a GC handle at offset 4. The array it refers to is fetched and its length
    /// returned as an unsigned count.
    /// </summary>
    internal unsafe static uint GetManagedResourceLength(Native.ManagedCustomResource_t* resource)
    {
        return (uint)GetPinnedArray((PinnedHandle*)((nint)resource + 4)).Length;
    }

    /// <summary>
    /// Bit 0 of buz marks buy as computed, and the mask keeps the other bits of buz. The bit is set
    /// before the call and cleared in the finally block if GetResourceLocaleId throws, so a later
    /// call tries again.
    /// </summary>
    internal static ushort GetCachedLocaleId()
    {
        if ((buz & 1u) == 0u)
        {
            buz |= 1u;
            bool initialized = false;
            try
            {
                buy = GetResourceLocaleId();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    buz &= 4294967294u;
                }
            }
        }
        return buy;
    }

    /// <summary>
    /// Resets to an empty inline string and calls fam with false, then passes the source to ezh
    /// with 0 and uint.MaxValue.
    /// </summary>
    internal unsafe static std.BufferNode* AssignStringOperator(std.BufferNode* storage, std.BufferNode* source)
    {
        *(int*)((nint)storage + 16) = 0;
        *(int*)((nint)storage + 20) = 0;
        fam(storage, false, 0u);
        ezh(storage, source, 0u, uint.MaxValue);
        return storage;
    }

    /// <summary>
    /// Allocates a GCHandle for the array and keeps its value in the 32-bit field. GetPinnedArray
    /// reads that field back, and FreePinnedArray releases the handle.
    /// </summary>
    internal unsafe static PinnedHandle* PinByteArray(PinnedHandle* pinned, byte[] data)
    {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(data);
        *(int*)pinned = (int)handle.ToPointer();
        return pinned;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void FreePinnedArray(PinnedHandle* pinned)
    {
        // Rebuilds the GCHandle from the stored value, frees it, then zeroes the field so it no
        // longer names a handle.
        System.IntPtr pointer = new System.IntPtr(*(int*)pinned);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Free();
        *(int*)pinned = 0;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static byte[] GetPinnedArray(PinnedHandle* pinned)
    {
        // The cast recovers the handle and Target yields the array. The field must still hold a
        // live handle from PinByteArray.
        System.IntPtr pointer = new System.IntPtr(*(int*)pinned);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (byte[])handle.Target;
    }

    internal unsafe static std.HandleOwner* ClearOwnership(std.HandleOwner* owner)
    {
        *(int*)owner = 0;
        return owner;
    }

    /// <summary>
    /// The source is read and cleared before the target is written. Passing the same owner for both
    /// keeps the value: read R, clear, then write R back.
    /// </summary>
    internal unsafe static std.HandleOwner* TransferOwnership(std.HandleOwner* target, std.HandleOwner* source)
    {
        @base.system.ResourceDataIntf_t* resource = (@base.system.ResourceDataIntf_t*)*(int*)source;
        *(int*)source = 0;
        *(int*)target = (int)resource;
        return target;
    }

    internal unsafe static std.NodeAllocator2* SelectNodeOther(std.NodeAllocator2* allocator, std.NodeAllocator2* other)
    {
        return other;
    }

    /// <summary>
    /// Hands back the stored pointer and leaves the owner holding zero.
    /// </summary>
    internal unsafe static @base.system.ResourceDataIntf_t* ReleaseHandle(std.HandleOwner* owner)
    {
        int resource = *(int*)owner;
        *(int*)owner = 0;
        return (@base.system.ResourceDataIntf_t*)resource;
    }

    /// <summary>
    /// The deleter argument is not stored; only the resource pointer is written, as in InitWrapper.
    /// </summary>
    internal unsafe static std.ResourceWrapper* InitWrapperWithDeleter(std.ResourceWrapper* wrapper, @base.system.ResourceDataIntf_t* resource, std.DeleterBase deleter)
    {
        *(int*)wrapper = (int)resource;
        return wrapper;
    }

    internal unsafe static std.ResourceWrapper* InitWrapper(std.ResourceWrapper* wrapper, @base.system.ResourceDataIntf_t* resource)
    {
        *(int*)wrapper = (int)resource;
        return wrapper;
    }

    internal unsafe static std.DeleterBase* WrapperAsDeleter(std.ResourceWrapper* wrapper)
    {
        return (std.DeleterBase*)wrapper;
    }

    internal unsafe static std.NodeAllocator2* NodeSelfWithAllocator(std.NodeAllocator2* allocator, std.AllocatorBase* other)
    {
        return allocator;
    }

    internal unsafe static std.AllocatorBase* AllocatorSelfWith(std.AllocatorBase* allocator, std.AllocatorBase* other)
    {
        return allocator;
    }

    internal unsafe static std.DeleterBase* DeleterSelf(std.DeleterBase* deleter)
    {
        return deleter;
    }

    internal unsafe static std.AllocatorBase* SelectAllocatorOther(std.AllocatorBase* allocator, std.AllocatorBase* other)
    {
        return other;
    }

    internal unsafe static std.DeleterBase* DeleterIdentity(std.DeleterBase* deleter)
    {
        return deleter;
    }

    internal unsafe static std.ElementAllocator* AssignDelegate(std.ElementAllocator* target, std.ElementAllocator* source)
    {
        return target;
    }

    /// <summary>
    /// Narrow strings switch at 16: a capacity at offset 20 of 16 or more means offset 0 holds a
    /// pointer to the text, otherwise the text is inline. The level is passed as its int value.
    /// </summary>
    internal unsafe static void WriteLogToConsole(@base.system.LogLevel logLevel, std.NativeString* log)
    {
        sbyte* text;
        if ((uint)(*(int*)((nint)log + 20)) >= 16u)
        {
            text = (sbyte*)*(int*)log;
        }
        else
        {
            text = (sbyte*)log;
        }
        Infrastructure.Logging.Logger.LogToConsole((int)logLevel, text);
    }

    internal unsafe static void WriteLogToFile(@base.system.LogLevel logLevel, std.NativeString* log)
    {
        sbyte* text;
        if ((uint)(*(int*)((nint)log + 20)) >= 16u)
        {
            text = (sbyte*)*(int*)log;
        }
        else
        {
            text = (sbyte*)log;
        }
        Infrastructure.Logging.Logger.LogToFile((int)logLevel, text);
    }

    /// <summary>
    /// Both strings go through ToManagedString before the helper is called.
    /// </summary>
    internal unsafe static void WriteKeyValueLog(std.NativeString* key, std.NativeString* value)
    {
        Infrastructure.Logging.Logger.LogKeyValueHelper(ToManagedString(key), ToManagedString(value));
    }

    internal unsafe static void DestroyCallbackPointer(std.ElementAllocator* allocator, sbyte** pointer)
    {
    }

    internal unsafe static void DestroyCallbackPointerArray(std.ElementAllocator* allocator, sbyte** pointer)
    {
    }

    internal unsafe static void DestroyLogBufferPointer(std.Allocator* allocator, sbyte** pointer)
    {
    }

    /// <summary>
    /// The count is ignored; this uses the same one-argument delete as DeallocateWideChars.
    /// </summary>
    internal unsafe static void DeallocateCallbackBytes(std.ElementAllocator* allocator, sbyte* bytes, uint count)
    {
        delete(bytes);
    }

    internal unsafe static void DeallocateLogBufferBytes(std.Allocator* allocator, sbyte* bytes, uint count)
    {
        delete(bytes);
    }

    internal unsafe static std.ElementAllocator* DelegateSelf(std.ElementAllocator* allocator)
    {
        return allocator;
    }

    internal unsafe static std.Allocator* LogBufferSelf(std.Allocator* allocator)
    {
        return allocator;
    }

    internal unsafe static std.Allocator* SelectLogBuffer(std.NodeHolder* holder, std.Allocator* allocator)
    {
        return allocator;
    }

    internal unsafe static void AssignLogByte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Calls fdb with true. The narrow assignment methods below call it with false after zeroing
    /// length and capacity.
    /// </summary>
    internal unsafe static void ReleaseLogString(std.NativeString* text)
    {
        fdb(text, true, 0u);
    }

    internal unsafe static sbyte* IdentityLogByte(sbyte* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Tests length only, like IsStringEmpty, but on the narrow layout.
    /// </summary>
    internal unsafe static bool IsLogStringEmpty(std.NativeString* text)
    {
        return (byte)(*(int*)((nint)text + 16) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Offset 16 is the same field that SetListHead writes and IsListEmpty reads.
    /// </summary>
    internal unsafe static std.ListHead* ResetListSize(std.ListHead* list)
    {
        *(int*)((nint)list + 16) = 0;
        return list;
    }

    internal unsafe static void ClearList(std.ListHead* list)
    {
        fdq(list);
    }

    internal unsafe static void SetListHead(std.ListHead* list, std.ListNode* node)
    {
        *(int*)((nint)list + 16) = (int)node;
    }

    /// <summary>
    /// Empty exactly when the field at offset 16 equals the list's own address. Zero, or any other
    /// value, counts as non-empty.
    /// </summary>
    internal unsafe static bool IsListEmpty(std.ListHead* list)
    {
        return (byte)(*(int*)((nint)list + 16) == (nint)list ? 1 : 0) != 0;
    }

    internal unsafe static std.ListNodeRef2* ListNodeSelf(std.ListNodeRef2* node)
    {
        return node;
    }

    internal unsafe static std.ListNodeRef2* ListNodeSelfCopy(std.ListNodeRef2* node)
    {
        return node;
    }

    /// <summary>
    /// Returns the shared static Instance on every call.
    /// </summary>
    internal static Common.Dispatcher_t GetDispatcherInstance()
    {
        return Common.Dispatcher_t.Instance;
    }

    /// <summary>
    /// Inputs that are zero or negative when read as signed pass through unchanged, so 0 stays 0. A
    /// positive code keeps its low 16 bits under 0x80070000: 5 becomes 0x80070005, which is
    /// -2147024891 as an int.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        uint result;
        if ((int)x <= 0)
        {
            result = x;
        }
        else
        {
            result = x & 0x0000FFFFu | 0x80070000u;
        }
        return (int)result;
    }

    /// <summary>
    /// Raises the exception with no argument array.
    /// </summary>
    internal unsafe static void RaiseSehException(uint exceptionCode, uint exceptionFlags)
    {
        RaiseException(exceptionCode, exceptionFlags, 0u, null);
    }

    /// <summary>
    /// The result code is the only field set.
    /// </summary>
    internal unsafe static ATL.CAtlException* InitAtlException(ATL.CAtlException* exception, int hr)
    {
        *(int*)exception = hr;
        return exception;
    }

    internal unsafe static void PrepareCriticalSection(ATL.CComCriticalSection* section)
    {
    }

    /// <summary>
    /// A zero return from pjz counts as failure, and the thread's last error is converted with
    /// HRESULT_FROM_WIN32. Success yields 0.
    /// </summary>
    internal unsafe static int InitializeCriticalSectionHr(ATL.CComCriticalSection* section)
    {
        int hr = 0;
        if (pjz((_RTL_CRITICAL_SECTION*)section, 0u, 0u) == 0)
        {
            hr = HRESULT_FROM_WIN32(GetLastError());
        }
        return hr;
    }

    /// <summary>
    /// Returns 0 whatever the deletion does.
    /// </summary>
    internal unsafe static int DeleteCriticalSectionHr(ATL.CComCriticalSection* section)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)section);
        return 0;
    }

    /// <summary>
    /// Reads the handle kept at offset 4 of the module.
    /// </summary>
    internal unsafe static HINSTANCE__* GetModuleHandleOfBase(ATL.CAtlBaseModule* module)
    {
        return (HINSTANCE__*)*(int*)((nint)module + 4);
    }

    /// <summary>
    /// A null source copies to null without error. Only a non-null source whose copy came back null
    /// calls fdy with a fixed negative code.
    /// </summary>
    internal unsafe static ATL.CComBSTR* AssignBstr(ATL.CComBSTR* target, ATL.CComBSTR* source)
    {
        char* copy = AllocateBstrCopy(source);
        *(int*)target = (int)copy;
        if (*(int*)source != 0 && copy == null)
        {
            fdy(-2147024882);
        }
        return target;
    }

    /// <summary>
    /// Copies by byte length rather than char length, so the copy has the same byte count,
    /// including any embedded zero chars. A null string returns null without allocating.
    /// </summary>
    internal unsafe static char* AllocateBstrCopy(ATL.CComBSTR* bstr)
    {
        uint value = (uint)(*(int*)bstr);
        if (value == 0u)
        {
            return null;
        }
        return SysAllocStringByteLen((sbyte*)*(int*)bstr, SysStringByteLen((char*)value));
    }

    internal unsafe static bool IsBstrEmpty(ATL.CComBSTR* bstr)
    {
        return (byte)(*(int*)bstr == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// The type tag at offset 0 is zeroed before VariantCopy, which clears its destination first,
    /// so the bytes target held are not treated as a variant to release. On failure the tag becomes
    /// 10 and the code is stored at offset 8 before fdy is called with it.
    /// </summary>
    internal unsafe static ATL.CComVariant* AssignVariant(ATL.CComVariant* target, ATL.CComVariant* source)
    {
        *(short*)target = 0;
        int hr = VariantCopy((tagVARIANT*)target, (tagVARIANT*)source);
        if (hr < 0)
        {
            *(short*)target = 10;
            *(int*)((nint)target + 8) = hr;
            fdy(hr);
        }
        return target;
    }

    /// <summary>
    /// Returns the result of VariantCopy unchanged. Unlike AssignVariant, it does not zero the
    /// target's tag first, so the target must already hold a valid variant.
    /// </summary>
    internal unsafe static int CopyVariantResult(ATL.CComVariant* target, tagVARIANT* source)
    {
        return VariantCopy((tagVARIANT*)target, source);
    }

    /// <summary>
    /// Same call as CopyVariantResult, but a negative result writes tag 10 and the code into target
    /// and calls fdy, matching AssignVariant's failure path.
    /// </summary>
    internal unsafe static void CopyVariantOrThrow(ATL.CComVariant* target, tagVARIANT* source)
    {
        int hr = VariantCopy((tagVARIANT*)target, source);
        if (hr < 0)
        {
            *(short*)target = 10;
            *(int*)((nint)target + 8) = hr;
            fdy(hr);
        }
    }

    /// <summary>
    /// Reads, clears, then writes, so moving a handle onto itself keeps it.
    /// </summary>
    internal unsafe static ATL.CHandle* MoveHandle(ATL.CHandle* target, ATL.CHandle* source)
    {
        void* value = (void*)*(int*)source;
        *(int*)source = 0;
        *(int*)target = (int)value;
        return target;
    }

    /// <summary>
    /// Overwrites the field without looking at any handle it held.
    /// </summary>
    internal unsafe static void AttachHandle(ATL.CHandle* target, void* handle)
    {
        *(int*)target = (int)handle;
    }

    internal unsafe static void* DetachHandle(ATL.CHandle* target)
    {
        int value = *(int*)target;
        *(int*)target = 0;
        return (void*)value;
    }

    internal unsafe static ATL.CAtlReleaseManagedClassFactories* ClassFactoriesSelf(ATL.CAtlReleaseManagedClassFactories* factories)
    {
        return factories;
    }

    internal unsafe static void RegisterExitCleanup()
    {
        // Hands fgi's address to _atexit_m.
        _atexit_m((delegate*<void>)(&fgi));
    }

    /// <summary>
    /// The key sits at offset 0, the access flag at 4 and the transaction manager at 8. All three
    /// are read into locals before the source is zeroed, so a self-move ends with the original
    /// values rather than zeros.
    /// </summary>
    internal unsafe static ATL.CRegKey* MoveRegKey(ATL.CRegKey* target, ATL.CRegKey* source)
    {
        uint samWow64 = (uint)(*(int*)((nint)source + 4));
        ATL.CAtlTransactionManager* transactionManager = (ATL.CAtlTransactionManager*)*(int*)((nint)source + 8);
        HKEY__* key = (HKEY__*)*(int*)source;
        *(int*)source = 0;
        *(int*)((nint)source + 4) = 0;
        *(int*)((nint)source + 8) = 0;
        *(int*)target = (int)key;
        *(int*)((nint)target + 4) = (int)samWow64;
        *(int*)((nint)target + 8) = (int)transactionManager;
        return target;
    }

    /// <summary>
    /// Returns the key and clears all three fields.
    /// </summary>
    internal unsafe static HKEY__* DetachRegKey(ATL.CRegKey* regKey)
    {
        int key = *(int*)regKey;
        *(int*)regKey = 0;
        *(int*)((nint)regKey + 4) = 0;
        *(int*)((nint)regKey + 8) = 0;
        return (HKEY__*)key;
    }

    /// <summary>
    /// Stores the key with the other two fields zeroed; any key already held is not closed here.
    /// </summary>
    internal unsafe static void AttachRegKey(ATL.CRegKey* regKey, HKEY__* hKey)
    {
        *(int*)regKey = (int)hKey;
        *(int*)((nint)regKey + 4) = 0;
        *(int*)((nint)regKey + 8) = 0;
    }

    /// <summary>
    /// Returns a negative result for a null module, or when the first field is anything other than
    /// 44. Otherwise it zeroes the field at offset 28, initializes the critical section embedded at
    /// offset 4 and returns that result.
    /// </summary>
    internal unsafe static int InitWinModule(ATL._ATL_WIN_MODULE70* winModule)
    {
        if (winModule == null)
        {
            return -2147024809;
        }
        if (*(int*)winModule != 44)
        {
            return -2147024809;
        }
        *(int*)((nint)winModule + 28) = 0;
        return InitializeCriticalSectionHr((ATL.CComCriticalSection*)((nint)winModule + 4));
    }

    internal static double hypot(double x, double y)
    {
        return _hypot(x, y);
    }

    internal unsafe static std.exception_ptr* AssignExceptionPtr(std.exception_ptr* target, std.exception_ptr* source)
    {
        __ExceptionPtrCopy(target, source);
        return target;
    }

    /// <summary>
    /// Narrow counterpart of GetWideLength: counts bytes before the first zero, so "abc" gives 3.
    /// </summary>
    internal unsafe static uint GetNarrowLength(sbyte* text)
    {
        if (*text == 0)
        {
            return 0u;
        }
        sbyte* s = text;
        do
        {
            s++;
        }
        while (*s != 0);
        return (uint)(s - text);
    }

    /// <summary>
    /// A zero count returns the destination without calling memmove. Other counts move that many
    /// bytes, with overlap allowed.
    /// </summary>
    internal unsafe static sbyte* CopyNarrowChars(sbyte* destination, sbyte* source, uint count)
    {
        if (count == 0)
        {
            return destination;
        }
        return (sbyte*)memmove(destination, source, count);
    }

    /// <summary>
    /// Copies the parent's first field into the iterator. A null parent leaves the iterator as it
    /// was.
    /// </summary>
    internal unsafe static void InitIteratorBase(std._Iterator_base12* iterator, std._Container_base12* parent)
    {
        if (parent != null)
        {
            *(int*)iterator = *(int*)parent;
        }
    }

    internal unsafe static std.TagHolder* AssignSelf(std.TagHolder* target, std.TagHolder* source)
    {
        return target;
    }

    internal unsafe static void DestroyRuntimeError(std.runtime_error* error)
    {
        pkf((std.exception*)error);
    }

    /// <summary>
    /// Categories compare by address, not by content.
    /// </summary>
    internal unsafe static bool AreSameErrorCategory(std.error_category* category, std.error_category* other)
    {
        return (byte)((nint)category == (nint)other ? 1 : 0) != 0;
    }

    internal unsafe static int GetErrorCodeValue(std.error_code* code)
    {
        return *(int*)code;
    }

    internal unsafe static std.error_category* GetErrorCodeCategory(std.error_code* code)
    {
        return (std.error_category*)*(int*)((nint)code + 4);
    }

    /// <summary>
    /// The value goes at offset 0 and the category pointer at offset 4. MakeErrorCondition writes
    /// the same layout, taking its arguments in a different order.
    /// </summary>
    internal unsafe static std.error_condition* InitErrorCondition(std.error_condition* condition, int value, std.error_category* category)
    {
        *(int*)condition = value;
        *(int*)((nint)condition + 4) = (int)category;
        return condition;
    }

    internal unsafe static int GetConditionValue(std.error_condition* condition)
    {
        return *(int*)condition;
    }

    internal unsafe static std.error_category* GetConditionCategory(std.error_condition* condition)
    {
        return (std.error_category*)*(int*)((nint)condition + 4);
    }

    /// <summary>
    /// Both the category address and the value must match; the category is checked first.
    /// </summary>
    internal unsafe static bool AreEqualConditions(std.error_condition* condition, std.error_condition* other)
    {
        return *(int*)((nint)condition + 4) == *(int*)((nint)other + 4) && *(int*)condition == *(int*)other;
    }

    internal unsafe static std.error_condition* MakeErrorCondition(std.error_category* category, std.error_condition* condition, int errorValue)
    {
        *(int*)condition = errorValue;
        *(int*)((nint)condition + 4) = (int)category;
        return condition;
    }

    /// <summary>
    /// Compares the code's stored category pointer with the given category, and its value with
    /// errorValue.
    /// </summary>
    internal unsafe static bool IsErrorCodeEqual(std.error_category* category, std.error_code* code, int errorValue)
    {
        return (nint)category == *(int*)((nint)code + 4) && *(int*)code == errorValue;
    }

    /// <summary>
    /// Each destructor in this group passes the object to pkf as its exception base.
    /// </summary>
    internal unsafe static void DestroySystemErrorBase(std._System_error* error)
    {
        pkf((std.exception*)error);
    }

    internal unsafe static void DestroySystemError(std.system_error* error)
    {
        pkf((std.exception*)error);
    }

    internal unsafe static void DestroyIosFailure(std.ios_base.failure* error)
    {
        pkf((std.exception*)error);
    }

    internal unsafe static std._Ignore* IgnoreSelf(std._Ignore* ignore)
    {
        return ignore;
    }

    internal unsafe static std.MarkerHolder* AssignFrSelf(std.MarkerHolder* target, std.MarkerHolder* source)
    {
        return target;
    }

    /// <summary>
    /// The data pointer at offset 0, the length at 4 and the field at 8 all start at zero.
    /// </summary>
    internal unsafe static ATL.ComponentBase* InitStringBuffer(ATL.ComponentBase* buffer)
    {
        *(int*)buffer = 0;
        *(int*)((nint)buffer + 4) = 0;
        *(int*)((nint)buffer + 8) = 0;
        return buffer;
    }

    internal unsafe static int GetBufferLength(ATL.ComponentBase* buffer)
    {
        return *(int*)((nint)buffer + 4);
    }

    /// <summary>
    /// free runs only when the data pointer is non-zero. Length and the field at 8 are zeroed in
    /// every case, so a second call finds a null pointer and frees nothing.
    /// </summary>
    internal unsafe static void FreeStringBuffer(ATL.ComponentBase* buffer)
    {
        uint data = (uint)(*(int*)buffer);
        if (data != 0u)
        {
            free((void*)data);
            *(int*)buffer = 0;
        }
        *(int*)((nint)buffer + 4) = 0;
        *(int*)((nint)buffer + 8) = 0;
    }

    /// <summary>
    /// Valid indexes run from 0 to length minus one, and each char is 2 bytes, so index 2 addresses
    /// data plus 4. With length 3, index 3 or any negative index raises the exception code with
    /// flag 1, and returns null if execution resumes.
    /// </summary>
    internal unsafe static ushort* GetBufferCharAt(ATL.ComponentBase* buffer, int index)
    {
        if (index >= 0 && index < *(int*)((nint)buffer + 4))
        {
            return (ushort*)(index * 2 + *(int*)buffer);
        }
        RaiseException(3221225612u, 1u, 0u, null);
        return null;
    }

    /// <summary>
    /// Resets to an empty inline narrow string and calls fdb with false, then passes the source to
    /// fiy with 0 and uint.MaxValue.
    /// </summary>
    internal unsafe static std.NativeString* AssignNarrowString(std.NativeString* text, std.NativeString* source)
    {
        *(int*)((nint)text + 16) = 0;
        *(int*)((nint)text + 20) = 0;
        fdb(text, false, 0u);
        fiy(text, source, 0u, uint.MaxValue);
        return text;
    }

    /// <summary>
    /// Same reset, then passes the source with its length from GetNarrowLength, so the source must
    /// be non-null and zero-terminated.
    /// </summary>
    internal unsafe static std.NativeString* AssignNarrowCString(std.NativeString* text, sbyte* source)
    {
        *(int*)((nint)text + 16) = 0;
        *(int*)((nint)text + 20) = 0;
        fdb(text, false, 0u);
        fiy(text, source, GetNarrowLength(source));
        return text;
    }

    /// <summary>
    /// Unlike AssignNarrowCString, length and capacity are not reset before fiy is called.
    /// </summary>
    internal unsafe static std.NativeString* AssignNarrowCStr(std.NativeString* text, sbyte* source)
    {
        return fiy(text, source, GetNarrowLength(source));
    }

    internal unsafe static uint GetNarrowStringLength(std.NativeString* text)
    {
        return (uint)(*(int*)((nint)text + 16));
    }

    /// <summary>
    /// Zeroes offsets 16 and 20 of the holder; the allocator argument is not stored.
    /// </summary>
    internal unsafe static std.NodeHolder* InitNodeHolder(std.NodeHolder* holder, std.ElementAllocator* allocator)
    {
        *(int*)((nint)holder + 16) = 0;
        *(int*)((nint)holder + 20) = 0;
        return holder;
    }

    /// <summary>
    /// Returns the second argument and ignores the first, like SelectNodeOther and
    /// SelectAllocatorOther.
    /// </summary>
    internal unsafe static std.Allocator* IdentityLogBuffer(std.Allocator* allocator, std.Allocator* other)
    {
        return other;
    }
}
