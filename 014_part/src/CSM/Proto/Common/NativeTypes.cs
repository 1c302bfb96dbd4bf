using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CSM.Proto.Common
{
    /// <summary>
    /// Laid out explicitly: the members Module1.PolygonSsidMessages.cs reaches by name, at the offsets the other native
    /// files read by hand (32-bit layout).
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal unsafe struct ASEG
    {
        [FieldOffset(4)]
        internal google.protobuf.UnknownFieldSet _unknown_fields_;
        [FieldOffset(8)]
        internal int _has_bits_;
        [FieldOffset(12)]
        internal int _cached_size_;
        [FieldOffset(16)]
        internal uint field1_;
        [FieldOffset(20)]
        internal uint field2_;
        [FieldOffset(24)]
        internal uint field3_;
        [FieldOffset(28)]
        internal uint field4_;
    }

    /// <summary>
    /// Laid out explicitly: the members Module1.PolygonSsidMessages.cs reaches by name, at the offsets the other native
    /// files read by hand (32-bit layout).
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal unsafe struct Bbox
    {
        [FieldOffset(4)]
        internal google.protobuf.UnknownFieldSet _unknown_fields_;
        [FieldOffset(8)]
        internal int _has_bits_;
        [FieldOffset(12)]
        internal int _cached_size_;
        [FieldOffset(16)]
        internal ScPoint* each_;
        [FieldOffset(20)]
        internal ScPoint* all_;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Currency
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 308)]
    internal struct DeltaTrackLog
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct DeviceIdentifier
    {
    }

    /// <summary>
    /// Laid out explicitly: the members Module1.PolygonSsidMessages.cs reaches by name, at the offsets the other native
    /// files read by hand (32-bit layout).
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal unsafe struct Language
    {
        [FieldOffset(4)]
        internal google.protobuf.UnknownFieldSet _unknown_fields_;
        [FieldOffset(8)]
        internal int _has_bits_;
        [FieldOffset(12)]
        internal int _cached_size_;
        [FieldOffset(16)]
        internal std.ca* name_;
        [FieldOffset(20)]
        internal std.ca* val_;
    }

    /// <summary>
    /// Laid out explicitly: the members Module1.PolygonSsidMessages.cs reaches by name, at the offsets the other native
    /// files read by hand (32-bit layout).
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal unsafe struct Locale
    {
        [FieldOffset(4)]
        internal google.protobuf.UnknownFieldSet _unknown_fields_;
        [FieldOffset(8)]
        internal int _has_bits_;
        [FieldOffset(12)]
        internal int _cached_size_;
        [FieldOffset(16)]
        internal std.ca* name_;
        [FieldOffset(20)]
        internal std.ca* val_;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 108)]
    internal struct Location
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct MobileDeviceIdentity
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct MobileUserAccountIdentity
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct MyDorlerenCustomerInfo
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Person
    {
    }

    /// <summary>
    /// Laid out explicitly: the members Module1.PolygonSsidMessages.cs reaches by name, at the offsets the other native
    /// files read by hand (32-bit layout).
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 68)]
    internal unsafe struct Place
    {
        [FieldOffset(12)]
        internal int _cached_size_;
        [FieldOffset(16)]
        internal ScPoint* loc_;
    }

    /// <summary>
    /// Laid out explicitly: the members Module1.PolygonSsidMessages.cs reaches by name, at the offsets the other native
    /// files read by hand (32-bit layout).
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal unsafe struct Polygon
    {
        [FieldOffset(4)]
        internal google.protobuf.UnknownFieldSet _unknown_fields_;
        [FieldOffset(8)]
        internal int _has_bits_;
        [FieldOffset(12)]
        internal int _cached_size_;
        [FieldOffset(16)]
        internal google.protobuf.@internal.RepeatedPtrFieldBase point_;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal struct PricingInfo
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct RequestRecordData
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ResponseRecordData
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct Review
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct ReviewsSummary
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 36)]
    internal struct RouteLine
    {
    }

    /// <summary>
    /// Laid out explicitly: the members Module1.PolygonSsidMessages.cs reaches by name, at the offsets the other native
    /// files read by hand (32-bit layout).
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal unsafe struct SSID
    {
        [FieldOffset(4)]
        internal google.protobuf.UnknownFieldSet _unknown_fields_;
        [FieldOffset(8)]
        internal int _has_bits_;
        [FieldOffset(12)]
        internal int _cached_size_;
        [FieldOffset(16)]
        internal uint field1_;
        [FieldOffset(20)]
        internal uint field2_;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ScPoint
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct StaticDescriptorInitializer_dataTypes_2eproto
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct TimePeriod
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Units
    {
    }

    internal enum LocationFixType
    {
    }

    internal enum SpeedUnits
    {
    }

    internal enum TemperatureUnits
    {
    }

    internal enum TimePeriod_Term
    {
    }
}
