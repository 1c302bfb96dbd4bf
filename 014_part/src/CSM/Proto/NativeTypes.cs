/*
 * Declares three native structs sized 1, 72 and 56 bytes, with no fields managed code can reach,
 * and an enum naming no values.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CSM.Proto
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct StaticDescriptorInitializer_transaction_2eproto
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    internal struct TransactionRequest
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct TransactionResponse
    {
    }

    internal enum TransactionStatus
    {
    }
}
