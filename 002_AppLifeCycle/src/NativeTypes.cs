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
