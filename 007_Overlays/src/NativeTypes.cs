using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Public, as the public data provider interface takes its pointer (make_public).
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
public struct DataRecord
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct TitleWidget_t
{
}

/// <summary>
/// Text at 0, font name at 24, font size at 48, colour at 52, alignment at 56 and display time at
/// 64.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 88)]
internal struct TitleDescription_t
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct MovieTimeOpacityManipulation_t
{
    /// <summary>
    /// Start, duration and fade in seconds, at 0, 8 and 16.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct DisplayTime_t
    {
    }
}
