/*
 * Declares the telemetry operations the track code depends on: loading telemetry from a file or a
 * media item with cancellation, measuring total distance, cutting polylines for a whole telemetry,
 * a time window or a clip, and naming telemetry types for display. TrackManagementService_t hands
 * a GetPolyline method to the data provider it builds.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Velmevex.Model;
using VelmevexShared;

namespace Velmevex.Service.Telemetry
{
    public interface TelemetryServiceIntf_t
    {
        Telemetry_t CreateTelemetryFromFile(string aPath, CancellationToken aCancelToken);

        Telemetry_t CreateTelemetryFromFile(string aPath, string aTrackName, CancellationToken aCancelToken);

        double? CalculateTotalDistance(Telemetry_t aTelemetry);

        Polyline_t GetPolyline(Telemetry_t aTelemetry);
        
        Polyline_t GetPolyline(Telemetry_t aTelemetry, DateTime aStartTime, DateTime aEndTime, TimeSpan aClipStartTime, double aPlaybackRate);

        Polyline_t GetPolyline(Telemetry_t aTelemetry, ClipIntf_t aClip, TimeSpan aClipStartTime);

        IEnumerable<Polyline_t> GetPolylines(IDictionary<MediaIntf_t, Telemetry_t> aTelemetryDict, IEnumerable<ClipIntf_t> aClips);

        string TelemetryTypeDisplayName(TelemetryType_t aType);

        Telemetry_t GetTelemetryFromMedia(MediaIntf_t aMedia, CancellationToken aCancelToken);
    }
}
