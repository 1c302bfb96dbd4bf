/*
 * Declares Win32, COM, Direct3D, Direct3D 10 and Direct2D types and further native C++ types as
 * empty NativeCppClass structs whose only content is their byte size. It also declares the enum
 * that Module1's start-up state uses. The one-byte types serve as pointer targets, such as the
 * IDirect3DSurface9 pointer that Module1's aue takes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct HWND__
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _EXCEPTION_POINTERS
{
}

/// <summary>
/// _GUID reserves 16 bytes, the size of a GUID, so one can be held by value and its address passed
/// to native code.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _GUID
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _RTL_CRITICAL_SECTION
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _s__ThrowInfo
{
}

/// <summary>
/// cw, like pm, qw and rj below, reserves 4 bytes and so can be held by value. The remaining
/// structs here are one byte.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct cw
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct HINSTANCE__
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct HKEY__
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ID2D1Factory
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ID3D10Device1
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ID3D10Texture2D
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct IDirect3DDevice9Ex
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct IDirect3DSurface9
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct IUnknown
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct pm
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct qw
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct rj
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct tagRECT
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct tagVARIANT
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct tm
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct type_info
{
}

/// <summary>
/// Has a single member, __uninitialized, whose implicit value 0 is also the enum's default.
/// Module1.__native_startup_state therefore starts in this state without an initialiser.
/// </summary>
internal enum __enative_startup_state
{
    __uninitialized
}
