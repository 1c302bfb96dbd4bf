/*
 * Tests reading GPX logs into telemetry: start and end times, total distance, polylines cut to a
 * time window, reading named tracks, the failures that surface as native exceptions, and joining
 * two logs into one. WriteGpx writes a small synthetic log to a temp file and returns its path;
 * the other telemetry test classes use it too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Cli.Infrastructure.Exceptions;
using VelmevexShared;
using Xunit;

namespace Velmevex.Tests.VelmevexShared
{
    public class TelemetryTests
    {
        /// <summary>
        /// Writes a GPX log of one track named aName: a point every 10 s from 10:00:00 UTC,
        /// going north by 0.001 degree (about 111 m) each time.
        /// </summary>
        public static string WriteGpx(string aName, int aPoints, DateTime? aStart = null)
        {
            // A given aStart replaces the default start; the points then count from it.
            var lStart = aStart ?? new DateTime(2024, 5, 1, 10, 0, 0, DateTimeKind.Utc);
            // A GUID file name keeps each written log separate from every other.
            var lPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".gpx");
            // Invariant culture keeps "." as the decimal point on any locale. The time is written
            // with a trailing Z.
            var lPoints = string.Concat(Enumerable.Range(0, aPoints).Select(i =>
                string.Format("<trkpt lat=\"{0}\" lon=\"8.5\"><ele>400</ele><time>{1:yyyy-MM-ddTHH:mm:ssZ}</time></trkpt>",
                    (47.0 + i * 0.001).ToString(System.Globalization.CultureInfo.InvariantCulture), lStart.AddSeconds(10 * i))));
            File.WriteAllText(lPath, "<?xml version=\"1.0\"?><gpx version=\"1.1\" creator=\"test\" xmlns=\"http://www.topografix.com/GPX/1/1\">" +
                "<trk><name>" + aName + "</name><trkseg>" + lPoints + "</trkseg></trk></gpx>");
            return lPath;
        }

        [Fact]
        public void ReadsALogWithItsTimesDistanceAndPolylines()
        {
            var lPath = WriteGpx("Morning ride", 5);
            using (var lTelemetry = TelemetryUtilities_t.ReadAndProcessTelemetryFromFiles(CancellationToken.None, new KeyValuePair<string, string>(lPath, "")))
            {
                // DateTime equality compares ticks only, so this Unspecified value equals the
                // log's UTC start.
                Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0), lTelemetry.StartTime());
                Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 40), lTelemetry.EndTime());
                // Four steps of about 111.2 m come to about 445 m.
                Assert.InRange(TelemetryUtilities_t.CalculateTotalDistance(lTelemetry).Value, 440.0, 450.0);

                // The 10–20 s window holds the points at latitudes 47.001 and 47.002. 0.002
                // degrees of latitude is about 222 m, the distance the second check expects.
                using (var lPolyline = TelemetryUtilities_t.TelemetryAsPolyline(lTelemetry, lTelemetry.StartTime().AddSeconds(10), lTelemetry.StartTime().AddSeconds(20), TimeSpan.Zero, 1.0))
                {
                    Assert.True(lPolyline.HasPoints());
                    Assert.InRange(DistanceUtility.HaversineInMeters(lPolyline, 47.002, 8.5), 0.0, 1.0);
                    Assert.InRange(DistanceUtility.HaversineInMeters(lPolyline, 47.004, 8.5), 220.0, 224.0);
                }
                // A window an hour after the log still returns a polyline, but one with no points.
                using (var lEmpty = TelemetryUtilities_t.TelemetryAsPolyline(lTelemetry, lTelemetry.EndTime().AddHours(1), lTelemetry.EndTime().AddHours(2), TimeSpan.Zero, 1.0))
                {
                    Assert.False(lEmpty.HasPoints());
                }
            }

            // Each track is returned with the name taken from its name element.
            var lNamed = TelemetryUtilities_t.ReadTelemetryFromGpsFile(lPath, CancellationToken.None).ToList();
            Assert.Equal("Morning ride", Assert.Single(lNamed).Name);
            lNamed.ForEach(aTelemetry => aTelemetry.Dispose());
        }

        [Fact]
        public void ReadingErrorsTakeTheNativeErrorPath()
        {
            Assert.Throws<NativeException_t>(() => TelemetryUtilities_t.ReadAndProcessTelemetryFromFiles(CancellationToken.None,
                new KeyValuePair<string, string>("/nonexistent/log.gpx", "")));
            // A track name that the file does not contain is treated as an error.
            Assert.Throws<NativeException_t>(() => TelemetryUtilities_t.ReadAndProcessTelemetryFromFiles(CancellationToken.None,
                new KeyValuePair<string, string>(WriteGpx("Ride", 3), "Other track")));
            // A .fit path to a file that is not there also throws a native exception.
            Assert.Throws<NativeException_t>(() => TelemetryUtilities_t.ReadTelemetryFromGpsFile(Path.GetTempFileName() + ".fit", CancellationToken.None));
        }

        [Fact]
        public void TwoLogsJoinIntoOneTelemetry()
        {
            var lFirst = WriteGpx("A", 3);
            var lSecond = WriteGpx("B", 3, new DateTime(2024, 5, 1, 11, 0, 0, DateTimeKind.Utc));
            // The logs are passed in reverse order, yet the joined telemetry spans from the
            // earlier log's start to the later one's end.
            using (var lTelemetry = TelemetryUtilities_t.ReadAndProcessTelemetryFromFiles(CancellationToken.None,
                new KeyValuePair<string, string>(lSecond, "B"), new KeyValuePair<string, string>(lFirst, "A")))
            {
                Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0), lTelemetry.StartTime());
                Assert.Equal(new DateTime(2024, 5, 1, 11, 0, 20), lTelemetry.EndTime());
            }
            // An empty path yields null rather than an exception.
            Assert.Null(TelemetryUtilities_t.ReadAndProcessTelemetryFromFiles(CancellationToken.None, new KeyValuePair<string, string>("", "A")));
        }
    }
}
