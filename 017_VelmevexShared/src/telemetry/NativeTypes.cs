/*
 * Gives managed code the native C++ telemetry types as opaque value types. Each declares only its
 * byte size, so managed code can hold, copy or point to one while its fields and methods stay in
 * native code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace telemetry
{
    // Public, as the public method that hands out its pointer needs (make_public).
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct TelemetryIntf_t
    {
        /// <summary>
        /// Nested in TelemetryIntf_t, so its name is scoped to that type. It stays internal, unlike
        /// DataRecord_t beside it.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct DataFindings_t
        {
        }

        // Public, as 007's native files use it.
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 28)]
        public struct DataRecord_t
        {
        }
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct LapIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Lap_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct LapsData_t
    {
    }

    /// <summary>
    /// Each managed copy of Telemetry_t takes 40 bytes, the size the layout fixes.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct Telemetry_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Type_t
    {
    }
}
