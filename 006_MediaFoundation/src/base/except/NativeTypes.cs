/*
 * Declares two empty unmanaged-type structs: FailedHresult_t reserves 140 bytes and
 * ExceptionBase_t one byte.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.except
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ExceptionBase_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 140)]
    internal struct FailedHresult_t
    {
    }
}
