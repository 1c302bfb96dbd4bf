/*
 * Memberless value types for native classes in boost's exception_detail namespace, kept as opaque
 * storage.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace boost.exception_detail
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct error_info_container
    {
    }

    /// <summary>
    /// Four bytes, against one for error_info_container.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct lm
    {
    }
}
