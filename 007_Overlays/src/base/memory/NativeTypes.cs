/*
 * Declares empty structs for native memory classes. Each carries only its native size in bytes, 4
 * or 8, and has no managed fields, so managed code only holds or passes pointers to them. Their
 * sizes must match the native classes wherever managed code reserves space for them or steps over
 * them in memory.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.memory
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ajd
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct aje
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ajz
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ArjBlock
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ArvBlock
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct DataRecord
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MemoryControl
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct MemoryFactoryHolder
    {
    }
}
