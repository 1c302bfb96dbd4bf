/*
 * Declares the native FitManager_t that NativeFitManagerWrapper_t owns by pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fit
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct FitManager_t
    {
    }
}
