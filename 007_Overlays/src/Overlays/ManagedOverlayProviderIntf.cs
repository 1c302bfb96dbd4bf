/*
 * Declares the types overlays share: enums for non-data widgets, the kinds of value a widget can
 * show and size classes, a read-only description of a widget dock, and the data provider a dock
 * reads from. Each enum marks its range with eBegin and eEnd, so the span from eBegin up to but
 * not including eEnd covers the real members. The provider answers by video time, returning
 * records, elevation and position, and also gives units, clip metadata and polylines.
 */
using System;
using System.Collections.Generic;
using Units;
using VelmevexShared;

namespace Overlays
{
    public enum NonDataWidgetType_t
    {
        eUnknown = 0,

        /// <summary>
        /// eBegin shares its value with the first real member (eTrack = 1), and eEnd follows the
        /// last one (eLogo = 2, eEnd = 3).
        /// </summary>
        eBegin,

        eTrack                              = eBegin,
        eLogo,

        eEnd
    }

    public enum ValueDataType_t
    {
        eUnknown = 0,
        eBegin,
        eSpeed                              = eBegin,
        ePace,
        eCadence,
        ePower,
        eHeartRate,
        eGForceLatLonVert,
        eGForceLatLon,
        eGForceLatVert,
        eGForceLonVert,
        eGForceLat,
        eGForceLon,
        eGForceVert,
        eGForceLeft,
        eGForceRight,
        eAcceleration,
        eBraking,
        ePitch,
        eRoll,
        eElevation,
        eDate,
        eTime,
        eGmtTime,
        eTimePrecise,
        eDateAndTime,
        eCompass,
        eGrade,
        ePositionLat,
        ePositionLon,
        eTemperature,
        eElapsedTime,
        eDistance,
        eMovieTime,
        eCurrLapTime,
        eBestLapTime,
        eBestLapNum,
        ePrevLapTime,
        eCurrLapNum,
        eTotalLapCount,
        eCurrLapNumOverTotalLapCount,
        eEngineLoad,
        eCoolantTemp,
        eEngineRpm,
        eEngineRpmX1000,
        eVehicleSpeed,
        eIntakeAirTemp,
        eMassAirFlowRate,
        eThrottlePosition,
        eEngineFuelRate,
        eEngineTorque,
        eVerticalOscillation,
        eStanceTime,
        eStanceTimePercent,
        eHangtime,
        eRotationsInAir,
        eWaterDepth,
        eWaterTemperature,
        eSpeedThroughWater,
        eTrueCourseOverGround,
        eMagneticCourseOverGround,
        eSpeedOverGround,
        eTrueHeading,
        eMagneticHeading,
        eBoatDrift,
        eTrueWindSpeed,
        eTrueWindAngle,
        eApparentWindSpeed,
        eApparentWindAngle,

        eMarineRpm,
        eMarineRpmX1000,

        eAviationTurnRate,
        eAviationTrackAngle,
        eAviationLateralBodyAcceleration,
        eAviationNormalBodyAcceleration,
        eAviationAltitude,
        eAviationCourseOverGround,

        /// <summary>
        /// The explicit 77 skips 76, because eAviationCourseOverGround is 75. The gyro members
        /// become 77 to 79, eSystemTimePrecise 80 and eEnd 81, so a loop from eBegin to eEnd also
        /// visits 76, which names no member.
        /// </summary>
        eGyroX                              = 77,
        eGyroY,
        eGyroZ,

        eSystemTimePrecise,
        eEnd,
        /// <summary>
        /// eAll (82) comes after eEnd, so it lies outside the range.
        /// </summary>
        eAll
    }

    public enum SizeDescriptor_t
    {
        eUnknown = 0,
        eSmall,
        eMedium,
        eLarge,
        eEnd
    }

    public interface WidgetDockDescriptorIntf_t
    {
        string ThumbnailPath { get; }
        string FilePath { get; }
        string Name { get; }
        string Category { get; }
        bool IsUnlisted { get; }

        List<ValueDataType_t> SupportedValueDataTypes { get; }

        List<WidgetTypeTag_t> SupportedWidgetTypes { get; }
        Velmevex.Model.DockType_t DockType { get; }
    }

    public interface ManagedDataProviderIntf_t
    {
        /// <summary>
        /// Takes a caller's record pointer and a video time and returns a record pointer, so
        /// callers need an unsafe context.
        /// </summary>
        unsafe DataRecord* DataAt(DataRecord* aDataRecord, TimeSpan aVideoTime);

        /// <summary>
        /// The result is nullable, so callers must handle a time with no elevation.
        /// </summary>
        double? ElevationAt(TimeSpan aVideoTime);
        Tuple<double, double> PositionAt(TimeSpan aVideoTime);

        Units_t UnitsWrapper { get; }

        IEnumerable<ManagedClipMetadata_t> ClipMetadatas { get; }

        IEnumerable<Polyline_t> Polyline();
        IEnumerable<Polyline_t> BackgroundPolyline();
    }
}
