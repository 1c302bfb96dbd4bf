using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.except
{
    /// <summary>
    /// The native files read it up to the narrow string at byte 112. Public, since Errors takes it.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 136)]
    public struct Exception_t
    {
    }
}
