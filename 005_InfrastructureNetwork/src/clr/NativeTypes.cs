/*
 * An opaque native sign-on browser type, handled only through pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clr
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct LoginBrowserImpl_t
    {
    }
}
