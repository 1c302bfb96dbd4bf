using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace telemetry
{
    // Public, as the public method that hands out its pointer needs (make_public).
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct TelemetryIntf_t
    {
    }
}
