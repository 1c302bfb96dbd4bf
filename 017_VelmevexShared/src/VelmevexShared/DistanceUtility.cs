using System.Linq;

namespace VelmevexShared
{
    public static class DistanceUtility
    {
        /// <summary>
        /// Great-circle distance in meters from the position to the nearest point of the
        /// polyline; MaxValue for a polyline with no points.
        /// </summary>
        public static double HaversineInMeters(Polyline_t aPolyline, double aLat, double aLon)
        {
            if (!aPolyline.HasPoints())
                return double.MaxValue;
            return aPolyline.Points.Points.Min(aPoint => TelemetryEngine.Track_t.DistanceInMeters(aPoint.Point, aLat, aLon));
        }
    }
}
