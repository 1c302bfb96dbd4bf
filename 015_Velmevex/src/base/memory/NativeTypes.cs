/*
 * Names four native memory types for C#, sized 4, 8, 8 and 1 bytes, each with no field that
 * managed code can read or write.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.memory
{
    /// <summary>
    /// Four opaque bytes, copied only as a whole block.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct AllocationRecord
    {
    }

    /// <summary>
    /// Eight opaque bytes, the same size as MemoryBlockPtrB.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MemoryBlockPtrA
    {
    }

    /// <summary>
    /// Eight opaque bytes, the same size as MemoryBlockPtrA.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MemoryBlockPtrB
    {
    }

    /// <summary>
    /// One byte; no member is visible to C#.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct bad_chk_shared_ptr
    {
    }
}
