using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeSupport
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct sq
    {
    }
}
