// Stand-in for the native telemetry engine behind 017_VelmevexShared's Native wrappers and
// TelemetryUtilities_t, which cannot run here: a GPS log read into a track of timed positions,
// with its start and end times, its length and the part of it between two times. GPX logs are
// read with the NetTopologySuite.IO.GPX package; other logs (FIT, telemetry inside a video) are
// refused with NotSupportedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using NetTopologySuite.IO;

namespace TelemetryEngine
{
    public struct TrackPoint_t
    {
        public DateTime Time;
        public double Latitude;
        public double Longitude;
        public double? Elevation;
    }

    public struct MovieTimedPoint_t
    {
        public TimeSpan MovieTime;
        public TrackPoint_t Point;
    }

    /// <summary>
    /// A polyline of track points, each timed in movie time.
    /// </summary>
    public class MovieTimedPolyline_t
    {
        public readonly List<MovieTimedPoint_t> Points = new List<MovieTimedPoint_t>();

        public int size()
        {
            return Points.Count;
        }
    }

    public class Track_t
    {
        private const double cEarthRadiusInMeters = 6371008.8;

        public Track_t(string aName, IEnumerable<TrackPoint_t> aPoints)
        {
            Name = aName;
            Points = aPoints.OrderBy(aPoint => aPoint.Time).ToList();
        }

        public string Name { get; private set; }
        public List<TrackPoint_t> Points { get; private set; }
        public List<DateTime> LapStartTimes { get; } = new List<DateTime>();

        public DateTime StartTime
        {
            get { return Points.Count > 0 ? Points[0].Time : DateTime.MinValue; }
        }

        public DateTime EndTime
        {
            get { return Points.Count > 0 ? Points[Points.Count - 1].Time : DateTime.MinValue; }
        }

        /// <summary>
        /// The length of the track in meters; null when it has no two points to measure.
        /// </summary>
        public double? Distance()
        {
            if (Points.Count < 2)
                return null;
            double lDistance = 0.0;
            for (int i = 1; i < Points.Count; i++)
                lDistance += DistanceInMeters(Points[i - 1], Points[i].Latitude, Points[i].Longitude);
            return lDistance;
        }

        /// <summary>
        /// The points from aStartTime to aEndTime, each timed aMovieStart plus its time from
        /// aStartTime divided by aPlaybackRate.
        /// </summary>
        public MovieTimedPolyline_t Polyline(DateTime aStartTime, DateTime aEndTime, TimeSpan aMovieStart, double aPlaybackRate)
        {
            var lPolyline = new MovieTimedPolyline_t();
            foreach (var lPoint in Points.Where(aPoint => aPoint.Time >= aStartTime && aPoint.Time <= aEndTime))
            {
                lPolyline.Points.Add(new MovieTimedPoint_t
                {
                    MovieTime = aMovieStart + TimeSpan.FromTicks((long)((lPoint.Time - aStartTime).Ticks / aPlaybackRate)),
                    Point = lPoint,
                });
            }
            return lPolyline;
        }

        /// <summary>
        /// A new lap starts each time the track, having gone more than aRadius meters away from
        /// where it was at aStartTime, comes back within aRadius of it.
        /// </summary>
        public void DetectLaps(DateTime aStartTime, double aRadius)
        {
            LapStartTimes.Clear();
            var lFrom = Points.Where(aPoint => aPoint.Time >= aStartTime).ToList();
            if (lFrom.Count == 0)
                return;
            LapStartTimes.Add(lFrom[0].Time);
            bool lAway = false;
            foreach (var lPoint in lFrom)
            {
                double lDistance = DistanceInMeters(lFrom[0], lPoint.Latitude, lPoint.Longitude);
                if (lDistance > aRadius)
                {
                    lAway = true;
                }
                else if (lAway)
                {
                    LapStartTimes.Add(lPoint.Time);
                    lAway = false;
                }
            }
        }

        /// <summary>
        /// Great-circle distance in meters, by the haversine formula.
        /// </summary>
        public static double DistanceInMeters(TrackPoint_t aPoint, double aLat, double aLon)
        {
            double lDLat = ToRadians(aLat - aPoint.Latitude);
            double lDLon = ToRadians(aLon - aPoint.Longitude);
            double lA = Math.Sin(lDLat / 2) * Math.Sin(lDLat / 2) +
                        Math.Cos(ToRadians(aPoint.Latitude)) * Math.Cos(ToRadians(aLat)) * Math.Sin(lDLon / 2) * Math.Sin(lDLon / 2);
            return 2 * cEarthRadiusInMeters * Math.Asin(Math.Min(1.0, Math.Sqrt(lA)));
        }

        private static double ToRadians(double aDegrees)
        {
            return aDegrees * Math.PI / 180.0;
        }

        /// <summary>
        /// Every track of a GPX log, named as in the log (or after the file when it has no name).
        /// </summary>
        public static IList<Track_t> ReadGpsFile(string aPath, CancellationToken aCancelToken)
        {
            if (!string.Equals(Path.GetExtension(aPath), ".gpx", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("This telemetry engine reads GPX logs only: " + aPath);

            GpxFile lFile;
            using (var lReader = XmlReader.Create(aPath))
            {
                lFile = GpxFile.ReadFrom(lReader, null);
            }

            var lTracks = new List<Track_t>();
            foreach (var lTrack in lFile.Tracks)
            {
                aCancelToken.ThrowIfCancellationRequested();
                var lPoints = lTrack.Segments.SelectMany(aSegment => aSegment.Waypoints)
                    .Where(aWaypoint => aWaypoint.TimestampUtc.HasValue)
                    .Select(aWaypoint => new TrackPoint_t
                    {
                        Time = aWaypoint.TimestampUtc.Value,
                        Latitude = aWaypoint.Latitude.Value,
                        Longitude = aWaypoint.Longitude.Value,
                        Elevation = aWaypoint.ElevationInMeters,
                    });
                lTracks.Add(new Track_t(string.IsNullOrEmpty(lTrack.Name) ? Path.GetFileNameWithoutExtension(aPath) : lTrack.Name, lPoints));
            }
            return lTracks;
        }
    }
}
