/*
 * Declares three native structs of 16, 36 and 16 bytes; managed code sees no fields in them, only
 * sizes that must match the native objects.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CSM.Proto.Service
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ServiceRequest
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 36)]
    internal struct ServiceResponse
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TransactionContext
    {
    }
}
