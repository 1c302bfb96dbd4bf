using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base.system
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Languages_t
    {
    }

    /// <summary>
    /// The native log level; the log calls hand it on to Logger as an int.
    /// </summary>
    internal enum LogLevel
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ResourceDataIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Version_t
    {
    }
}
