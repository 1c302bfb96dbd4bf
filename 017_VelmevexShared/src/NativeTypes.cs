/*
 * Declares two unmanaged types as empty value types whose Size alone fixes their width.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct aah
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct nz
{
}
