/*
 * Models a native C++ pointer pair as a one-byte struct whose AssignFrom takes two pointers and
 * does nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NativeStdPointerPair
    {
        [SpecialName]
        public static unsafe void AssignFrom(NativeStdPointerPair* aTarget, NativeStdPointerPair* aSource)
        { }
    }
}
