/*
 * One-byte memberless type for net's ServerSession_t, distinct from upd.ServerSession_t.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace net
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ServerSession_t
    {
    }
}
