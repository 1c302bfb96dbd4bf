/*
 * Lists the supported map providers and offers a helper that finds which of several polylines lies
 * nearest a latitude and longitude, measured as haversine distance in meters.
 */
using System.Collections.Generic;

namespace VelmevexShared
{
    public class MapApi
    {
        public enum ApiType_t
        {
            eBing,
            eGoogle,
            eBaidu,
        }
    }

    public static class MapMarkerUtilities_t
    {
        public static Polyline_t ClosestPolyline(IEnumerable<Polyline_t> aTracks, double aLat, double aLon)
        {
            double minimumDistance = double.MaxValue;
            Polyline_t track = null;
            bool found = false;

            foreach (var item in aTracks)
            {
                var distance = DistanceUtility.HaversineInMeters(item, aLat, aLon);

                // Strict less-than keeps the first of equally near tracks. An empty sequence, or
                // one with no distance below double.MaxValue (NaN included), gives null.
                if (distance < minimumDistance)
                {
                    found = true;
                    minimumDistance = distance;
                    track = item;
                }
            }

            return (found) ? track : null;
        }
    }
}
