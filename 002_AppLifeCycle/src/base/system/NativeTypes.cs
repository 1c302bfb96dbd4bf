using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace @base.system
{
    /// <summary>
    /// The program's metadata; the native files read it up to the string at byte 204.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 228)]
    internal unsafe struct AppMetaData_t
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern AppMetaData_t* GetInstance();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        internal extern std.WideString* SoftwareVersion();
    }

    /// <summary>
    /// A native enum: its value is handed to the Logger as an int.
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
