/*
 * Helpers that operate directly on raw memory laid out as wide and narrow strings, allocators,
 * tree nodes, error codes, shared counts and pinned byte arrays, plus a few plain managed helpers
 * for time offsets and culture IDs. Every structure is reached through a pointer, and fields are
 * read and written as 32-bit words at fixed byte offsets. For both string kinds, the word at
 * offset 16 holds the length and the word at offset 20 chooses where the characters live: at or
 * above a threshold, the first word is a pointer to separate storage; below it, the characters sit
 * inline at the start of the object. Many helpers pass work on to short-named routines such as
 * ara, apv, atp and awa and only prepare fields or measure lengths first. Managed byte arrays are
 * reached through GCHandle values kept as 32-bit words, so AllocateHandle must run before
 * GetHandleBytes or FreeHandle touches the same holder.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Cli.Infrastructure;

internal partial class Module1
{
    /// <summary>
    /// Writes the four 16-bit parts in order at byte offsets 0, 2, 4 and 6 and returns the same
    /// pointer, so the call can be chained; for example (1, 2, 3, 4) leaves the bytes holding 1, 2,
    /// 3, 4 as consecutive ushorts.
    /// </summary>
    internal static unsafe @base.system.Version_t* SetVersion(@base.system.Version_t* self, ushort aVersionMajor, ushort aVersionMinor, ushort aBuildMajor, ushort aBuildMinor)
    {
        *(ushort*)self = aVersionMajor;
        *(ushort*)(checked((IntPtr)self + 2)) = aVersionMinor;
        *(ushort*)(checked((IntPtr)self + 4)) = aBuildMajor;
        *(ushort*)(checked((IntPtr)self + 6)) = aBuildMinor;
        return self;
    }

    /// <summary>
    /// Replaces the contents of self with those of _Right by first calling ara on self with true
    /// and then moving _Right into it through MoveStringContents, which leaves _Right reset.
    /// </summary>
    internal static unsafe std.WideString* CopyAssignString(std.WideString* self, std.WideString* _Right)
    {
        // Assigning a string to itself skips both steps, so the string is not reset and then moved
        // from itself.
        if ((IntPtr)self != (IntPtr)_Right)
        {
            ara(self, true, 0u);
            MoveStringContents(self, _Right);
        }

        return self;
    }

    /// <summary>
    /// Cursors hold a single 32-bit address, so two cursors are equal only when they point at the
    /// same character.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(std.StringCursor* self, std.StringCursor* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal static unsafe char* GetDataPointer(std.DataRef* self)
    {
        return (char*)*(int*)self;
    }

    internal static unsafe char* GetCursorPointer(std.StringCursor* self)
    {
        return (char*)*(int*)self;
    }

    internal static unsafe void NoOpCursorReset(std.StringCursor* self, std.StringCursor* unused)
    {
    }

    /// <summary>
    /// The address difference is in bytes and each character is two bytes, so the shift halves it;
    /// for example 0x1010 minus 0x1000 is 16 bytes, giving 8 characters.
    /// </summary>
    internal static unsafe int CursorDifference(std.StringCursor* self, std.StringCursor* _Right)
    {
        return (*(int*)self - *(int*)_Right) >> 1;
    }

    internal static unsafe std.WideString* AsIdentity(std.WideString* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Transfers the characters and the two size words from _Right into self, then calls ara on
    /// _Right with false.
    /// </summary>
    internal static unsafe void MoveStringContents(std.WideString* self, std.WideString* _Right)
    {
        // Below 8 in the word at offset 20, the characters are inline, so they have to be copied
        // byte by byte rather than handed over by pointer.
        if (*(uint*)(checked((IntPtr)_Right + 20)) < 8u)
        {
            // Copies length plus one characters so the terminator comes along; num << 1 turns
            // characters into bytes, for example length 3 copies 8 bytes.
            uint num = (uint)(*(int*)(checked((IntPtr)_Right + 16)) + 1);
            // num wraps to zero only when the length word is all ones, and then nothing is copied.
            if (num != 0u)
            {
                memmove(self, _Right, num << 1);
            }
        }
        else
        {
            // When the characters live in separate storage, only the pointer in the first word is
            // copied, and the source's first word is then cleared so the two strings do not share
            // that storage.
            char** ptr = (char**)self;
            bool flag = false;
            try
            {
                if (self != null)
                {
                    *(int*)self = *(int*)_Right;
                }

                // If the copy above throws before this flag is set, the finally block calls
                // delete, which is empty in this class.
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    delete(ptr, self);
                }
            }

            *(int*)_Right = 0;
        }

        *(int*)(checked((IntPtr)self + 16)) = *(int*)(checked((IntPtr)_Right + 16));
        *(int*)(checked((IntPtr)self + 20)) = *(int*)(checked((IntPtr)_Right + 20));
        // The size words are copied before _Right is handed to ara, so self keeps the values
        // _Right had.
        ara(_Right, false, 0u);
    }

    /// <summary>
    /// Returns, through result, the address of the first character: the stored pointer when the
    /// word at offset 20 is 8 or more, otherwise the string object itself.
    /// </summary>
    internal static unsafe std.DataRef* GetBufferPointer(std.WideString* self, std.DataRef* result)
    {
        char* ptr;
        if (8u <= *(uint*)(checked((IntPtr)self + 20)))
        {
            ptr = (char*)*(int*)self;
        }
        else
        {
            ptr = (char*)self;
        }

        *(int*)result = (int)ptr;
        return result;
    }

    internal static unsafe void ResetIterator(std._Iterator_base0* self, void* unused)
    {
    }

    /// <summary>
    /// Stores only the character address; the container argument is not kept.
    /// </summary>
    internal static unsafe std.StringCursor* InitCursor(std.StringCursor* self, char* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe std.DataRef* InitDataRef(std.DataRef* self, char* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Computes the address one past the last character as start plus length times two; for example
    /// a length of 5 at start address B gives B + 10.
    /// </summary>
    internal static unsafe std.DataRef* GetEndPointer(std.WideString* self, std.DataRef* result)
    {
        char* ptr;
        if (8u <= *(uint*)(checked((IntPtr)self + 20)))
        {
            ptr = (char*)*(int*)self;
        }
        else
        {
            ptr = (char*)self;
        }

        *(int*)result = *(int*)(checked((IntPtr)self + 16)) * 2 + (int)ptr;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysEqualAllocator(std.Allocator* unused, std.Allocator* unused2)
    {
        return true;
    }

    [SpecialName]
    internal static unsafe std.Allocator* AssignAllocator(std.Allocator* self, std.Allocator* unused)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorEquals(std.CharAllocator* _Left, std.CharAllocator* _Right)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorNotEquals(std.CharAllocator* _Left, std.CharAllocator* _Right)
    {
        return false;
    }

    internal static unsafe void NoOpAllocatorDestroy(std.AllocatorBase* self, std.CharAllocator* unused)
    {
    }

    /// <summary>
    /// Tests whether _Ptr lies in the half-open range from the first character to the first plus
    /// length, so a pointer at the terminator returns false; for example with length 4 at start S,
    /// S + 3 is inside and S + 4 is not. A null pointer always returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPointerInBuffer(std.WideString* self, char* _Ptr)
    {
        if (_Ptr != null)
        {
            char* ptr;
            uint num = *(uint*)(checked((IntPtr)self + 20));
            if (8u <= num)
            {
                ptr = (char*)*(int*)self;
            }
            else
            {
                ptr = (char*)self;
            }

            if (_Ptr >= ptr)
            {
                char* ptr2;
                if (8u <= num)
                {
                    ptr2 = (char*)*(int*)self;
                }
                else
                {
                    ptr2 = (char*)self;
                }

                // Pointer arithmetic on char* scales the length by two bytes, so this compares
                // character positions, not byte counts.
                if (ptr2 + *(int*)(checked((IntPtr)self + 16)) > _Ptr)
                {
                    return true;
                }
            }
        }

        return false;
    }

    internal static unsafe uint GetLength(std.WideString* self)
    {
        return *(uint*)(checked((IntPtr)self + 16));
    }

    internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
    {
        return (char*)memmove(_S1, _S2, _N << 1);
    }

    internal static unsafe char* CopyChars(char* _First1, char* _First2, uint _Count)
    {
        // A zero count returns the destination without calling memmove; otherwise the count is
        // doubled to bytes.
        char* result = ((_Count == 0u) ? _First1 : ((char*)memmove(_First1, _First2, _Count << 1)));
        return result;
    }

    /// <summary>
    /// The three allocator limits below match the bound checked in AllocateChars.
    /// </summary>
    internal static unsafe uint MaxAllocatorSize(std.Allocator* unused)
    {
        return 2147483647u;
    }

    internal static unsafe uint MaxSize(std.Allocator* unused)
    {
        return 2147483647u;
    }

    internal static unsafe uint MaxCharAllocatorSize(std.CharAllocator* unused)
    {
        return 2147483647u;
    }

    /// <summary>
    /// The string limit is one less than the allocator limit of 2147483647.
    /// </summary>
    internal static unsafe uint MaxStringSize(std.WideString* unused)
    {
        return 2147483646u;
    }

    /// <summary>
    /// Allocates room for _Count two-byte characters; a zero count returns null without allocating.
    /// </summary>
    internal static unsafe char* AllocateChars(uint _Count, char* unused)
    {
        void* result = null;
        if (_Count != 0u)
        {
            // Counts above 2147483647 are never passed to @new, since doubling them would not fit
            // in 32 bits; result then stays null and falls into the failure path below.
            if (_Count <= 2147483647u)
            {
                result = @new(_Count << 1);
            }

            // On a failed or refused allocation bys is called and null is returned to the caller.
            if (result == null)
            {
                bys();
                return null;
            }
        }

        return (char*)result;
    }

    internal static unsafe char* AllocateCharsFromAllocator(std.Allocator* unused, uint _Count)
    {
        void* result = null;
        if (_Count != 0u)
        {
            if (_Count <= 2147483647u)
            {
                result = @new(_Count << 1);
            }

            if (result == null)
            {
                bys();
                return null;
            }
        }

        return (char*)result;
    }

    internal static unsafe char* AllocateCharStorage(std.CharAllocator* unused, uint _Count)
    {
        void* result = null;
        if (_Count != 0u)
        {
            if (_Count <= 2147483647u)
            {
                result = @new(_Count << 1);
            }

            if (result == null)
            {
                bys();
                return null;
            }
        }

        return (char*)result;
    }

    internal static unsafe void* AllocateAt(uint unused, void* _Where)
    {
        return _Where;
    }

    internal static unsafe void delete(void* unused, void* unused2)
    {
    }

    /// <summary>
    /// Copies one 32-bit pointer word from _Val into _Ptr, skipping the write when _Ptr is null;
    /// the finally block only calls the empty delete when that copy throws.
    /// </summary>
    internal static unsafe void ConstructPointer(std.Allocator* unused, char** _Ptr, char** _Val)
    {
        char** ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static unsafe void AssignPointer(std.Allocator* unused, char** _Ptr, char** _Val)
    {
        char** ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static unsafe char** AsPointer(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructCharPointer(std.CharAllocator* unused, char** _Ptr, char** _Val)
    {
        char** ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Counts characters up to the first zero terminator; for example "ab" followed by zero gives
    /// 2, and an empty string returns 0 without entering the loop.
    /// </summary>
    internal static unsafe uint GetWideLength(char* _First)
    {
        uint result;
        if (*(ushort*)_First == 0)
        {
            result = 0u;
        }
        else
        {
            char* ptr = _First;
            do
            {
                ptr++;
            }
            while (*(short*)ptr != 0);
            result = (uint)(ptr - _First);
        }

        return result;
    }

    /// <summary>
    /// Measures _Ptr with the same terminator scan as GetWideLength and passes the pointer and
    /// count to apv, returning what apv returns.
    /// </summary>
    internal static unsafe std.WideString* AssignFromWide(std.WideString* self, char* _Ptr)
    {
        uint num;
        if (*(ushort*)_Ptr == 0)
        {
            num = 0u;
        }
        else
        {
            char* ptr = _Ptr;
            do
            {
                ptr++;
            }
            while (*(short*)ptr != 0);
            num = (uint)(ptr - _Ptr);
        }

        return apv(self, _Ptr, num);
    }

    /// <summary>
    /// Zeroes the length and the word at offset 20, calls ara with false, then measures _Ptr and
    /// hands it to apv; self is returned rather than apv's result.
    /// </summary>
    internal static unsafe std.WideString* AssignCString(std.WideString* self, char* _Ptr)
    {
        *(int*)(checked((IntPtr)self + 16)) = 0;
        *(int*)(checked((IntPtr)self + 20)) = 0;
        ara(self, false, 0u);
        uint num;
        if (*(ushort*)_Ptr == 0)
        {
            num = 0u;
        }
        else
        {
            char* ptr = _Ptr;
            do
            {
                ptr++;
            }
            while (*(short*)ptr != 0);
            num = (uint)(ptr - _Ptr);
        }

        // The count passed here leaves out the terminator, so for "abc" apv receives 3.
        apv(self, _Ptr, num);
        return self;
    }

    internal static unsafe std.StringStateBase* ResetStringStateBase(std.StringStateBase* self)
    {
        *(int*)(checked((IntPtr)self + 16)) = 0;
        *(int*)(checked((IntPtr)self + 20)) = 0;
        return self;
    }

    internal static unsafe std.AllocatorBase* ResetAllocatorBase(std.AllocatorBase* self, std.Allocator* unused)
    {
        *(int*)(checked((IntPtr)self + 16)) = 0;
        *(int*)(checked((IntPtr)self + 20)) = 0;
        return self;
    }

    /// <summary>
    /// Zeroes the length and the word at offset 20 before calling ara with false, which is the same
    /// preparation used by AssignCString and AssignFromString.
    /// </summary>
    internal static unsafe std.WideString* ClearString(std.WideString* self)
    {
        *(int*)(checked((IntPtr)self + 16)) = 0;
        *(int*)(checked((IntPtr)self + 20)) = 0;
        ara(self, false, 0u);
        return self;
    }

    internal static unsafe void NoOpDeallocatePointer(std.Allocator* unused, char** _Ptr)
    {
    }

    internal static unsafe void NoOpDeallocateStorage(std.Allocator* unused, char** _Ptr)
    {
    }

    internal static unsafe void NoOpCharDeallocatePointer(std.CharAllocator* unused, char** _Ptr)
    {
    }

    /// <summary>
    /// The size argument is ignored and the pointer goes straight to delete.
    /// </summary>
    internal static unsafe void FreeChars(std.Allocator* unused, char* _Ptr, uint unused2)
    {
        delete(_Ptr);
    }

    internal static unsafe void FreeCharsCounted(std.CharAllocator* unused, char* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal static unsafe std.Allocator* AssignAllocator(std.Allocator* self)
    {
        return self;
    }

    internal static unsafe std.CharAllocator* AsCharAllocator(std.CharAllocator* self)
    {
        return self;
    }

    internal static unsafe std.CharAllocator* SelectCharAllocator(std.AllocatorBase* self, std.CharAllocator* other)
    {
        return other;
    }

    internal static unsafe void CopyChar(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    internal static unsafe char* IdentityChar(char* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Sets the length and writes a zero terminator right after the new last character.
    /// </summary>
    internal static unsafe void ResizeString(std.WideString* self, uint _Newsize)
    {
        *(int*)(checked((IntPtr)self + 16)) = (int)_Newsize;
        // The terminator is written at position _Newsize without any bounds check, so the buffer
        // must already have room for _Newsize + 1 characters.
        char* ptr;
        if (8u <= *(uint*)(checked((IntPtr)self + 20)))
        {
            ptr = (char*)*(int*)self;
        }
        else
        {
            ptr = (char*)self;
        }

        *(short*)(ptr + _Newsize) = 0;
    }

    internal static unsafe void TidyString(std.WideString* self)
    {
        ara(self, true, 0u);
    }

    /// <summary>
    /// Returns the number of seconds between the two fixed UTC instants below, which comes to
    /// 631065600 (7304 days of 86400 seconds).
    /// </summary>
    internal static double GetGpsEpochOffset()
    {
        DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        DateTime dateTime2 = new DateTime(1989, 12, 31, 0, 0, 0, DateTimeKind.Utc);
        TimeSpan timeSpan = dateTime2 - dateTime;
        return timeSpan.TotalSeconds;
    }

    /// <summary>
    /// Adds the fixed offset; for example 100 gives 631065700.
    /// </summary>
    internal static double GpsToUnixSeconds(double aGpsSeconds)
    {
        return GetGpsEpochOffset() + aGpsSeconds;
    }

    /// <summary>
    /// Subtracts the same fixed offset, so UnixToGpsSeconds(GpsToUnixSeconds(x)) returns x, up to
    /// floating-point rounding.
    /// </summary>
    internal static double UnixToGpsSeconds(double aSeconds)
    {
        return aSeconds - GetGpsEpochOffset();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmptyWide(std.WideString* self)
    {
        return *(int*)(checked((IntPtr)self + 16)) == 0;
    }

    /// <summary>
    /// Reads the culture returned by Resources.GetCultureInfo and passes its LCID, cut to 16 bits,
    /// through byw together with the result of byv.
    /// </summary>
    internal static unsafe ushort GetCultureLcid()
    {
        System.Globalization.CultureInfo cultureInfo = Resources.GetCultureInfo();
        if (cultureInfo != null)
        {
            ushort lCID = (ushort)cultureInfo.LCID;
            return byw(byv(), lCID);
        }

        // When no culture is available the fixed value 1033 is returned.
        return 1033;
    }

    /// <summary>
    /// Reads the handle holder at byte offset 4 of the resource, resolves it to its byte array, and
    /// returns that array's length.
    /// </summary>
    internal static unsafe uint GetManagedResourceLength(Managed.ManagedCustomResource_t* self)
    {
        return (uint)GetHandleBytes((HandleHolder*)((byte*)self + 4)).Length;
    }

    /// <summary>
    /// Computes the culture ID once and caches it in tx, with bit 0 of ty marking that the cache
    /// has been filled.
    /// </summary>
    internal static ushort GetCachedLcid()
    {
        // The bit is set before GetCultureLcid runs, so a nested call during that work returns the
        // current tx instead of starting again.
        if ((ty & 1u) == 0)
        {
            ty |= 1u;
            bool flag = false;
            try
            {
                tx = GetCultureLcid();
                flag = true;
            }
            finally
            {
                // If GetCultureLcid throws, the bit is cleared again so the next call retries
                // instead of returning a value that was never set.
                if (!flag)
                {
                    ty &= 4294967294u;
                }
            }
        }

        return tx;
    }

    /// <summary>
    /// Resets self as ClearString does and then copies from _Right through apv.
    /// </summary>
    [SpecialName]
    internal static unsafe std.WideString* AssignFromString(std.WideString* self, std.WideString* _Right)
    {
        *(int*)(checked((IntPtr)self + 16)) = 0;
        *(int*)(checked((IntPtr)self + 20)) = 0;
        ara(self, false, 0u);
        // Offset 0 and a count of uint.MaxValue ask apv for the whole of _Right.
        apv(self, _Right, 0u, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Wraps the array in a GCHandle and stores the handle's value as a 32-bit word in the holder,
    /// keeping the array reachable until FreeHandle runs.
    /// </summary>
    internal static unsafe HandleHolder* AllocateHandle(HandleHolder* self, byte[] data)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(data);
        *(int*)self = (int)intPtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored word, frees it, and zeroes the word so the holder no
    /// longer refers to a handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(HandleHolder* self)
    {
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Free();
        *(int*)self = 0;
    }

    [SecuritySafeCritical]
    internal static unsafe byte[] GetHandleBytes(HandleHolder* self)
    {
        // Turns the stored word back into a GCHandle and casts its target to a byte array; the
        // holder must still hold a handle made by AllocateHandle.
        IntPtr ptr = new IntPtr(*(int*)self);
        GCHandle gCHandle = (GCHandle)ptr;
        return (byte[])gCHandle.Target;
    }

    internal static unsafe std.DeleterHolder* ResetDeleter(std.DeleterHolder* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Moves ownership: the pointer is read from _Right, _Right is zeroed, and only then is the
    /// pointer stored in self, so exactly one holder keeps it.
    /// </summary>
    internal static unsafe std.DeleterHolder* MoveDeleter(std.DeleterHolder* self, std.DeleterHolder* _Right)
    {
        @base.system.ResourceDataIntf_t* right = (@base.system.ResourceDataIntf_t*)*(int*)_Right;
        *(int*)_Right = 0;
        *(int*)self = (int)right;
        return self;
    }

    internal static unsafe std.CharAllocator* SelectSecond(std.CharAllocator* self, std.CharAllocator* other)
    {
        return other;
    }

    /// <summary>
    /// Gives up ownership by returning the stored pointer and zeroing the holder.
    /// </summary>
    internal static unsafe @base.system.ResourceDataIntf_t* ReleaseDeleter(std.DeleterHolder* self)
    {
        @base.system.ResourceDataIntf_t* result = (@base.system.ResourceDataIntf_t*)*(int*)self;
        *(int*)self = 0;
        return result;
    }

    /// <summary>
    /// The deleter argument is ignored; only the pointer is stored.
    /// </summary>
    internal static unsafe std.PointerHolder* InitPointerHolder(std.PointerHolder* self, @base.system.ResourceDataIntf_t* _Ptr, std.DeleterStorage _Dt)
    {
        return InitPointerHolderPlain(self, _Ptr);
    }

    internal static unsafe std.PointerHolder* InitPointerHolderPlain(std.PointerHolder* self, @base.system.ResourceDataIntf_t* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    internal static unsafe std.DeleterStorage* AsDeleterStorage(std.PointerHolder* self)
    {
        return (std.DeleterStorage*)self;
    }

    internal static unsafe std.CharAllocator* SelectAllocator(std.CharAllocator* self, std.Allocator* unused)
    {
        return self;
    }

    internal static unsafe std.Allocator* CurrentAllocator(std.Allocator* self, std.Allocator* unused)
    {
        return self;
    }

    internal static unsafe std.DeleterStorage* AsStorage(std.DeleterStorage* self)
    {
        return self;
    }

    internal static unsafe std.Allocator* SelectOtherAllocator(std.Allocator* self, std.Allocator* _Right)
    {
        return _Right;
    }

    internal static unsafe std.DeleterStorage* AsStorageRef(std.DeleterStorage* _Arg)
    {
        return _Arg;
    }

    [SpecialName]
    internal static unsafe std.NarrowAllocator* AssignNarrowAllocator(std.NarrowAllocator* self, std.NarrowAllocator* unused)
    {
        return self;
    }

    /// <summary>
    /// Picks the character address in the same way as the wide string helpers, with a threshold of
    /// 16 because narrow characters take one byte, and passes it to the console logger with the
    /// level as an int.
    /// </summary>
    internal static unsafe void WriteConsoleLog(@base.system.LogLevel aLogLevel, std.NarrowString* aLog)
    {
        sbyte* ptr;
        if (16u <= *(uint*)(checked((IntPtr)aLog + 20)))
        {
            ptr = (sbyte*)*(int*)aLog;
        }
        else
        {
            ptr = (sbyte*)aLog;
        }

        Infrastructure.Logging.Logger.LogToConsole((int)aLogLevel, ptr);
    }

    /// <summary>
    /// Same address choice as WriteConsoleLog, but the text goes to the file logger.
    /// </summary>
    internal static unsafe void WriteFileLog(@base.system.LogLevel aLogLevel, std.NarrowString* aLog)
    {
        sbyte* ptr;
        if (16u <= *(uint*)(checked((IntPtr)aLog + 20)))
        {
            ptr = (sbyte*)*(int*)aLog;
        }
        else
        {
            ptr = (sbyte*)aLog;
        }

        Infrastructure.Logging.Logger.LogToFile((int)aLogLevel, ptr);
    }

    /// <summary>
    /// Converts both strings with arc and passes the results to the key-value log helper.
    /// </summary>
    internal static unsafe void LogKeyValue(std.NarrowString* aKey, std.NarrowString* aValue)
    {
        Infrastructure.Logging.Logger.LogKeyValueHelper(arc(aKey), arc(aValue));
    }

    internal static unsafe void NoOpNarrowPointer(std.NarrowAllocator* self, sbyte** _Ptr)
    {
    }

    internal static unsafe void NoOpNarrowAllocatorPointer(std.NarrowAllocator* self, sbyte** _Ptr)
    {
    }

    internal static unsafe void NoOpNarrowStoragePointer(std.NarrowStorage* self, sbyte** _Ptr)
    {
    }

    internal static unsafe void FreeNarrow(std.NarrowAllocator* self, sbyte* _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe void FreeNarrowCounted(std.NarrowStorage* self, sbyte* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal static unsafe std.NarrowAllocator* AsNarrowAllocator(std.NarrowAllocator* self)
    {
        return self;
    }

    internal static unsafe std.NarrowStorage* AsNarrowStorage(std.NarrowStorage* self)
    {
        return self;
    }

    internal static unsafe std.NarrowStorage* SelectNarrowStorage(std.NarrowBase* self, std.NarrowStorage* other)
    {
        return other;
    }

    internal static unsafe void CopyNarrowChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void TidyNarrowString(std.NarrowString* self)
    {
        atp(self, true, 0u);
    }

    internal static unsafe sbyte* AsNarrowPointer(sbyte* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmptyNarrow(std.NarrowString* self)
    {
        return *(int*)(checked((IntPtr)self + 16)) == 0;
    }

    internal static unsafe void ThrowRuntimeError(std.runtime_error* self)
    {
        bzb((std.exception*)self);
    }

    internal static unsafe std.StringState* ResetStringState(std.StringState* self)
    {
        *(int*)(checked((IntPtr)self + 16)) = 0;
        *(int*)(checked((IntPtr)self + 20)) = 0;
        return self;
    }

    internal static unsafe std.NarrowBase* ResetNarrowBase(std.NarrowBase* self, std.NarrowAllocator* unused)
    {
        *(int*)(checked((IntPtr)self + 16)) = 0;
        *(int*)(checked((IntPtr)self + 20)) = 0;
        return self;
    }

    internal static unsafe std.NarrowStorage* AsNarrowStorageFrom(std.NarrowStorage* self, std.NarrowAllocator* unused)
    {
        return self;
    }

    internal static unsafe std.NarrowAllocator* SelectNarrowAllocator(std.NarrowAllocator* self, std.NarrowAllocator* other)
    {
        return other;
    }

    internal static unsafe std.NarrowAllocator* AsNarrowAllocatorRef(std.NarrowAllocator* self, std.NarrowAllocator* unused)
    {
        return self;
    }

    internal static unsafe std.NarrowStorage* SelectNarrowStorageRef(std.NarrowStorage* self, std.NarrowStorage* other)
    {
        return other;
    }

    /// <summary>
    /// Narrow counterpart of AssignFromString: zeroes the two size words, calls atp with false,
    /// then asks awa for all of _Right from offset 0.
    /// </summary>
    [SpecialName]
    internal static unsafe std.NarrowString* AssignNarrowString(std.NarrowString* self, std.NarrowString* _Right)
    {
        *(int*)(checked((IntPtr)self + 16)) = 0;
        *(int*)(checked((IntPtr)self + 20)) = 0;
        atp(self, false, 0u);
        awa(self, _Right, 0u, uint.MaxValue);
        return self;
    }

    internal static unsafe uint GetNarrowLength(std.NarrowString* self)
    {
        return *(uint*)(checked((IntPtr)self + 16));
    }

    /// <summary>
    /// Narrow characters are one byte, so the count goes to memmove unchanged; a zero count skips
    /// the call.
    /// </summary>
    internal static unsafe sbyte* MoveNarrowChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return ((_Count == 0u) ? _First1 : ((sbyte*)memmove(_First1, _First2, _Count)));
    }

    internal static unsafe uint MaxNarrowAllocatorSize(std.NarrowAllocator* unused)
    {
        return uint.MaxValue;
    }

    internal static unsafe uint MaxNarrowAllocatorCount(std.NarrowAllocator* unused)
    {
        return uint.MaxValue;
    }

    internal static unsafe uint MaxNarrowStorageSize(std.NarrowStorage* unused)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// The narrow string limit is one less than the narrow allocator limit of uint.MaxValue.
    /// </summary>
    internal static unsafe uint MaxNarrowCount(std.NarrowString* unused)
    {
        return 4294967294u;
    }

    internal static unsafe sbyte* AllocateNarrow(uint _Count, sbyte* unused)
    {
        void* result = null;
        if (_Count != 0u)
        {
            result = @new(_Count);
            if (result == null)
            {
                bys();
                return null;
            }
        }

        return (sbyte*)result;
    }

    internal static unsafe sbyte* AllocateNarrowFromAllocator(std.NarrowAllocator* unused, uint _Count)
    {
        void* result = null;
        if (_Count != 0u)
        {
            result = @new(_Count);
            if (result == null)
            {
                bys();
                return null;
            }
        }

        return (sbyte*)result;
    }

    internal static unsafe sbyte* AllocateNarrowStorage(std.NarrowStorage* unused, uint _Count)
    {
        void* result = null;
        if (_Count != 0u)
        {
            result = @new(_Count);
            if (result == null)
            {
                bys();
                return null;
            }
        }

        return (sbyte*)result;
    }

    internal static unsafe void ConstructNarrowPointer(std.NarrowAllocator* unused, sbyte** _Ptr, sbyte** _Val)
    {
        sbyte** ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static unsafe void AssignNarrowPointer(std.NarrowAllocator* unused, sbyte** _Ptr, sbyte** _Val)
    {
        sbyte** ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static unsafe sbyte** AsNarrowPointerRef(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructNarrowStoragePointer(std.NarrowStorage* unused, sbyte** _Ptr, sbyte** _Val)
    {
        sbyte** ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Tree iterators and node references both hold one node address, so copying that single word
    /// is enough.
    /// </summary>
    internal static unsafe std.TreeIterator* CopyTreeIterator(std.TreeNodeRef* self, std.TreeIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// The value stored in a node begins 16 bytes past the node's start, after the link words and
    /// flag bytes.
    /// </summary>
    internal static unsafe std.TreeValue* GetTreeValueOffset(std.TreeIterator* self)
    {
        return (std.TreeValue*)(*(int*)self + 16);
    }

    /// <summary>
    /// Passes the iterator to awq as its base type and returns the same pointer.
    /// </summary>
    internal static unsafe std.TreeIterator* ResetTreeIterator(std.TreeIterator* self)
    {
        awq((std.TreeIteratorBase*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualTreeIterator(std.TreeIterator* self, std.TreeIterator* _Right)
    {
        return ((*(int*)self != *(int*)_Right) ? true : false);
    }

    internal static unsafe std.TreeNode** GetTreeHead(std.TreeNodeRef* self)
    {
        return (std.TreeNode**)*(int*)self;
    }

    internal static unsafe std.TreeIterator* InitTreeIterator(std.TreeIterator* self, std.TreeNode* _Pnode, std.TreeList* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.TreeValue* GetTreeValue(std.TreeIterator* self)
    {
        return (std.TreeValue*)(*(int*)self + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualTreeIterator(std.TreeIterator* self, std.TreeIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal static unsafe std.TreeValue* AsTreeValue(std.TreeValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Node layout used by these accessors: left link at offset 0, right link at 4, parent link at
    /// 8, a flag byte at 13 and the value from 16.
    /// </summary>
    internal static unsafe sbyte* GetTreeNodeFlag(std.TreeNode* _Pnode)
    {
        return (sbyte*)_Pnode + 13;
    }

    internal static unsafe std.TreeNode** GetLeftLink(std.TreeNode* _Pnode)
    {
        return (std.TreeNode**)_Pnode;
    }

    internal static unsafe std.TreeNode** GetRightLink(std.TreeNode* _Pnode)
    {
        return (std.TreeNode**)(checked((IntPtr)_Pnode + 4));
    }

    internal static unsafe std.TreeNode** GetParentLink(std.TreeNode* _Pnode)
    {
        return (std.TreeNode**)(checked((IntPtr)_Pnode + 8));
    }

    internal static unsafe std.TreeValue* GetTreeNodeValue(std.TreeNode* _Pnode)
    {
        return (std.TreeValue*)((byte*)_Pnode + 16);
    }

    internal static unsafe std.TreeIteratorBase* InitTreeIteratorBase(std.TreeIteratorBase* self, std.TreeNode* _Pnode, std.TreeList* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.TreeValue* AsTreeValueRef(std.TreeValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Passes both paths unchanged to bzf and returns its result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CopyFile(std.WideString* aSourcePath, std.WideString* aDestinationPath)
    {
        return bzf(aSourcePath, aDestinationPath);
    }

    internal static unsafe std.NarrowString* ResetNarrowString(std.NarrowString* self)
    {
        *(int*)(checked((IntPtr)self + 16)) = 0;
        *(int*)(checked((IntPtr)self + 20)) = 0;
        atp(self, false, 0u);
        return self;
    }

    internal static double hypot(double x, double y)
    {
        return _hypot(x, y);
    }

    [SpecialName]
    internal static unsafe std.exception_ptr* AssignExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    /// <summary>
    /// Counts bytes up to the first zero byte; for example "abc" gives 3, and an empty string gives
    /// 0 without entering the loop.
    /// </summary>
    internal static unsafe uint GetNarrowCStringLength(sbyte* _First)
    {
        uint result;
        if (*_First == 0)
        {
            result = 0u;
        }
        else
        {
            sbyte* ptr = _First;
            do
            {
                ptr++;
            }
            while (*ptr != 0);
            result = (uint)(ptr - _First);
        }

        return result;
    }

    /// <summary>
    /// Copies the parent's first word into the iterator only when a parent is given; with null the
    /// iterator is left as it was.
    /// </summary>
    internal static unsafe void InitIteratorFromParent(std._Iterator_base12* self, std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(int*)self = *(int*)_Parent;
        }
    }

    [SpecialName]
    internal static unsafe std.ErrorCategoryRef* AssignErrorCategoryRef(std.ErrorCategoryRef* self, std.ErrorCategoryRef* unused)
    {
        return self;
    }

    /// <summary>
    /// Categories are compared by address, so two distinct category objects are never equal even if
    /// they behave alike.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameCategory(std.error_category* self, std.error_category* _Right)
    {
        return self == _Right;
    }

    internal static unsafe int GetErrorValue(std.error_code* self)
    {
        return *(int*)self;
    }

    internal static unsafe std.error_category* GetErrorCategory(std.error_code* self)
    {
        return (std.error_category*)*(int*)(checked((IntPtr)self + 4));
    }

    /// <summary>
    /// Same layout as error_code: the value sits at offset 0 and the category address at offset 4.
    /// </summary>
    internal static unsafe std.error_condition* SetErrorCondition(std.error_condition* self, int _Val, std.error_category* _Cat)
    {
        *(int*)self = _Val;
        *(int*)(checked((IntPtr)self + 4)) = (int)_Cat;
        return self;
    }

    internal static unsafe int GetConditionValue(std.error_condition* self)
    {
        return *(int*)self;
    }

    internal static unsafe std.error_category* GetConditionCategory(std.error_condition* self)
    {
        return (std.error_category*)*(int*)(checked((IntPtr)self + 4));
    }

    /// <summary>
    /// Equal only when both the category address and the value match; the category is checked
    /// first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameCondition(std.error_condition* self, std.error_condition* _Right)
    {
        return ((*(int*)(checked((IntPtr)self + 4)) == *(int*)(checked((IntPtr)_Right + 4))) && *(int*)self == *(int*)_Right) ? true : false;
    }

    /// <summary>
    /// Builds a condition that pairs _Errval with this category in the offset 0 and offset 4
    /// layout.
    /// </summary>
    internal static unsafe std.error_condition* MakeErrorCondition(std.error_category* self, std.error_condition* result, int _Errval)
    {
        *(int*)result = _Errval;
        *(int*)(checked((IntPtr)result + 4)) = (int)self;
        return result;
    }

    /// <summary>
    /// True only when the code's category is this category and its value equals _Errval; for
    /// example code (5, this) matches 5 but not 6.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MatchesErrorCode(std.error_category* self, std.error_code* _Code, int _Errval)
    {
        return (((int)self == *(int*)(checked((IntPtr)_Code + 4))) && *(int*)_Code == _Errval) ? true : false;
    }

    internal static unsafe void ThrowSystemError(std._System_error* self)
    {
        bzb((std.exception*)self);
    }

    internal static unsafe void ThrowSystemErrorObject(std.system_error* self)
    {
        bzb((std.exception*)self);
    }

    internal static unsafe void ThrowIosFailure(std.ios_base.failure* self)
    {
        bzb((std.exception*)self);
    }

    internal static unsafe std._Ignore* AsIgnore(std._Ignore* self)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe std.AssignableRef* AssignRef(std.AssignableRef* self, std.AssignableRef* unused)
    {
        return self;
    }

    internal static unsafe std.NarrowString* AssignNarrowCString(std.NarrowString* self, sbyte* _Ptr)
    {
        *(int*)(checked((IntPtr)self + 16)) = 0;
        *(int*)(checked((IntPtr)self + 20)) = 0;
        atp(self, false, 0u);
        uint num;
        if (*_Ptr == 0)
        {
            num = 0u;
        }
        else
        {
            sbyte* ptr = _Ptr;
            do
            {
                ptr++;
            }
            while (*ptr != 0);
            num = (uint)(ptr - _Ptr);
        }

        awa(self, _Ptr, num);
        return self;
    }

    /// <summary>
    /// Unlike AssignNarrowCString, the string is not reset first; the measured count and pointer go
    /// straight to awa, whose result is returned.
    /// </summary>
    internal static unsafe std.NarrowString* AssignNarrowCStringCounted(std.NarrowString* self, sbyte* _Ptr)
    {
        uint num;
        if (*_Ptr == 0)
        {
            num = 0u;
        }
        else
        {
            sbyte* ptr = _Ptr;
            do
            {
                ptr++;
            }
            while (*ptr != 0);
            num = (uint)(ptr - _Ptr);
        }

        return awa(self, _Ptr, num);
    }

    /// <summary>
    /// Narrow counterpart of IsPointerInBuffer, with the inline threshold at 16 and one-byte steps,
    /// so the range is the first character up to but not including first plus length.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPointerInNarrowBuffer(std.NarrowString* self, sbyte* _Ptr)
    {
        if (_Ptr != null)
        {
            sbyte* ptr;
            uint num = *(uint*)(checked((IntPtr)self + 20));
            if (16u <= num)
            {
                ptr = (sbyte*)*(int*)self;
            }
            else
            {
                ptr = (sbyte*)self;
            }

            if (_Ptr >= ptr)
            {
                sbyte* ptr2;
                if (16u <= num)
                {
                    ptr2 = (sbyte*)*(int*)self;
                }
                else
                {
                    ptr2 = (sbyte*)self;
                }

                if (ptr2 + *(int*)(checked((IntPtr)self + 16)) > _Ptr)
                {
                    return true;
                }
            }
        }

        return false;
    }

    internal static ushort GetLcid()
    {
        return GetCachedLcid();
    }

    /// <summary>
    /// True only when the word at offset 480 is nonzero and the byte returned by bbx for the handle
    /// at offset 400 is nonzero; when the first test fails bbx is not called.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRegistryEnabled(Updater.Registry_t* self)
    {
        return *(int*)(checked((IntPtr)self + 480)) != 0 && *(byte*)bbx((Windows2.RegistryKeyHandle*)(checked((IntPtr)self + 400))) != 0;
    }

    internal static unsafe boost.detail.shared_count* ResetSharedCount(boost.detail.shared_count* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Passes the stored count pointer to azy only when it is nonzero, so an empty shared count
    /// does nothing.
    /// </summary>
    internal static unsafe void ReleaseSharedCount(boost.detail.shared_count* self)
    {
        uint num = (uint)(*(int*)self);
        if (num != 0)
        {
            azy(num);
        }
    }

    /// <summary>
    /// Swaps the single count pointer between the two holders through a temporary, so neither count
    /// is released or added to.
    /// </summary>
    internal static unsafe void SwapSharedCount(boost.detail.shared_count* self, boost.detail.shared_count* other)
    {
        boost.detail.sp_counted_base* ptr = (boost.detail.sp_counted_base*)*(int*)other;
        *(int*)other = *(int*)self;
        *(int*)self = (int)ptr;
    }
}
