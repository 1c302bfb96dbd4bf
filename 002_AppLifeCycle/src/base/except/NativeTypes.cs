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

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 36)]
    internal struct ExceptionBase_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct WinFileError_t
    {
    }
}
