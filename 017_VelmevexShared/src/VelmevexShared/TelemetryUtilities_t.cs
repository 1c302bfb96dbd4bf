using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Cli.Infrastructure.Exceptions;
using Native;
using TelemetryEngine;

namespace VelmevexShared
{
    /// <summary>
    /// Reads GPS logs through the telemetry engine and answers what the services ask of them.
    /// </summary>
    public static class TelemetryUtilities_t
    {
        /// <summary>
        /// A lap ends where the track comes back within this many meters of where it started.
        /// </summary>
        private const double cLapRadiusInMeters = 20.0;

        /// <summary>
        /// Reads each log (file path, track name; an empty name takes the file's first track) and
        /// joins their records into one telemetry; null when no log is given. The engine's read
        /// errors come back as NativeException_t.
        /// </summary>
        public static Telemetry_t ReadAndProcessTelemetryFromFiles(CancellationToken aCancelToken, params KeyValuePair<string, string>[] aFiles)
        {
            var lPoints = new List<TrackPoint_t>();
            string lName = null;
            foreach (var lFile in aFiles.Where(aFile => !string.IsNullOrEmpty(aFile.Key)))
            {
                aCancelToken.ThrowIfCancellationRequested();
                var lTracks = ReadTracks(lFile.Key, aCancelToken);
                var lTrack = string.IsNullOrEmpty(lFile.Value) ? lTracks.FirstOrDefault() : lTracks.FirstOrDefault(aTrack => aTrack.Name == lFile.Value);
                if (lTrack == null)
                    throw new NativeException_t("No track " + lFile.Value + " in " + lFile.Key);
                lName = lName ?? lTrack.Name;
                lPoints.AddRange(lTrack.Points);
            }
            if (lName == null)
                return null;
            return new Telemetry_t(new SharedNativeTelemetryWrapper_t(new Track_t(lName, lPoints)));
        }

        /// <summary>
        /// Length of the track in meters; null when it has too few positions.
        /// </summary>
        public static double? CalculateTotalDistance(Telemetry_t aTelemetry)
        {
            return aTelemetry.Track.Distance();
        }

        /// <summary>
        /// The track from aStartTime to aEndTime, timed in the movie from aClipStartTime on at
        /// aPlaybackRate.
        /// </summary>
        public static Polyline_t TelemetryAsPolyline(Telemetry_t aTelemetry, DateTime aStartTime, DateTime aEndTime, TimeSpan aClipStartTime, double aPlaybackRate)
        {
            return new Polyline_t(new NativeMovieTimedPolyline_tWrapper_t(aTelemetry.Track.Polyline(aStartTime, aEndTime, aClipStartTime, aPlaybackRate)));
        }

        public static void AutoDetectLaps(Telemetry_t aTelemetry, DateTime aStartTime)
        {
            aTelemetry.Track.DetectLaps(aStartTime, cLapRadiusInMeters);
        }

        /// <summary>
        /// One telemetry per track of the log, named after the track.
        /// </summary>
        public static IEnumerable<NamedTelemetry_t> ReadTelemetryFromGpsFile(string aFilePath, CancellationToken aCancelToken)
        {
            return ReadTracks(aFilePath, aCancelToken)
                .Select(aTrack => new NamedTelemetry_t(aTrack.Name, aFilePath, new Telemetry_t(new SharedNativeTelemetryWrapper_t(aTrack))))
                .ToList();
        }

        private static IList<Track_t> ReadTracks(string aFilePath, CancellationToken aCancelToken)
        {
            try
            {
                return Track_t.ReadGpsFile(aFilePath, aCancelToken);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception lException)
            {
                throw new NativeException_t(lException.Message);
            }
        }
    }
}
