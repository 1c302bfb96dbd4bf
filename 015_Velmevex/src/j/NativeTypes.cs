/*
 * Names the native StopNotifications_t type for C# as one opaque byte with no fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace j
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct StopNotifications_t
    {
    }
}
