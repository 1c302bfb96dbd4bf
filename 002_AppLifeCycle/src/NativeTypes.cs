using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Native Windows authentication: the id of this machine.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct Windows_Auth
{
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern MachineID_t* GetMachineID();
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal unsafe struct MachineID_t
{
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal extern std.WideString* toStdWideString();
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HandleHolder
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct type_info
{
}

/// <summary>
/// What bou() hands the native stop function (Module1.bfv) to shut down after the analytics
/// manager; the native files show nothing more of it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct StopService_t
{
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal extern void Shutdown();
}
