/*
 * Declares the widget classes as native value types. Most are sized blobs with no fields. The
 * dock, data provider, view and graph points types are public so that public members can pass
 * their pointers. The text and image component types declare fields whose offsets come from
 * sequential layout. Two enums number widget sizes and value data kinds from zero.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace hud
{
    // Public where a public member hands out their pointers (make_public).
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 184)]
    public struct WidgetDock_t
    {
    }

    /// <summary>
    /// Public too, since C# rejects a public member whose signature uses a less accessible type;
    /// making it internal would break any such member.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct DataProviderIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct View_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct GraphPointsIntf_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 141)]
    internal struct Widget_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Component_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphComponent_t
    {
    }

    /// <summary>
    /// The fields TextComponentTag_t reads and writes, in the order it names them.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential)]
    internal struct TextComponent_t
    {
        /// <summary>
        /// Offset 0, 24 bytes (StringRef's Size); read as text through StringRef.data().
        /// </summary>
        public std.StringRef mTextValue;
        /// <summary>
        /// One byte at offset 24; the int after it is aligned to four, leaving bytes 25 to 27 as
        /// padding.
        /// </summary>
        public byte mIsAutoText;
        /// <summary>
        /// Offset 28, four bytes.
        /// </summary>
        public int eTextHorizontalAlignment;
        /// <summary>
        /// Offset 32, four bytes.
        /// </summary>
        public int eTextVerticalAlignment;
        /// <summary>
        /// Offset 36, so its 24 bytes end at 60.
        /// </summary>
        public std.StringRef mFontFamily;
        /// <summary>
        /// Offset 60; with its four bytes the struct totals 64. Changing StringRef's Size or the
        /// field order moves every later offset.
        /// </summary>
        public float mSizeRatio;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential)]
    internal struct ImageComponent_t
    {
        /// <summary>
        /// Offset 0; with the second StringRef at 24, the struct is 48 bytes.
        /// </summary>
        public std.StringRef mBaseImagePath;
        public std.StringRef mRelativeImagePath;
    }

    /// <summary>
    /// A colour and, at offset 8, an optional flag byte.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct ColorSwatch_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EditableWidget_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 172)]
    internal struct GroupComponent_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct TrackLineComponent_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 65)]
    internal struct ValueData_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ValueHandle
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ValueMapFactory_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct WidgetType_t
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct WidgetTypeGroup_t
    {
    }

    /// <summary>
    /// No explicit values, so eMedium is 0 and eLarge is 1; adding a member before eLarge renumbers
    /// it.
    /// </summary>
    internal enum WidgetSize_t
    {
        eMedium,
        eLarge
    }

    /// <summary>
    /// Members count up from 0 in order, so eSpeed is 6 and eMaxLapPace is 12. Inserting or moving
    /// a member shifts every later value, which matters wherever these integers are stored or
    /// matched.
    /// </summary>
    internal enum ValueDataType_t
    {
        eDirectionOfMovement,
        eCompass,
        eGForce,
        eTemperature,
        eAirPressure,
        eDepth,
        eSpeed,
        ePace,
        eDistance,
        eLapSpeed,
        eLapPace,
        eMaxLapSpeed,
        eMaxLapPace
    }
}
