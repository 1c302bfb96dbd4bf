/*
 * Thin layer over TelemetryUtilities_t. File and media loading both call
 * ReadAndProcessTelemetryFromFiles with a single path and track-name pair, and an
 * OutOfMemoryException becomes a null result. The polyline overloads all end in one
 * TelemetryAsPolyline call. The clip overload converts media-relative clip positions into absolute
 * log times. GetPolylines chains clips so that each polyline carries its clip's offset on the
 * output timeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Cli.Infrastructure;
using Cli.Infrastructure.Exceptions;
using Overlays;
using Units;
using Velmevex.Model;
using VelmevexShared;

namespace Velmevex.Service.Telemetry
{
    public class TelemetryService_t : TelemetryServiceIntf_t
    {
        public Telemetry_t CreateTelemetryFromFile(string aPath, CancellationToken aCancelToken)
        {
            return CreateTelemetryFromFile(aPath, String.Empty, aCancelToken);
        }

        public Telemetry_t CreateTelemetryFromFile(string aPath, string aTrackName, CancellationToken aCancelToken)
        {
            try
            {
                return TelemetryUtilities_t.ReadAndProcessTelemetryFromFiles(
                    aCancelToken,
                    new KeyValuePair<string, string>(aPath, aTrackName)
                );
            }
            catch (OutOfMemoryException)
            {
                // Out of memory is reported as null rather than thrown, so callers must check for
                // null. Cancellation and every other exception still propagate.
                return null;
            }
        }
        
        public double? CalculateTotalDistance(Telemetry_t aTelemetry)
        {
            return TelemetryUtilities_t.CalculateTotalDistance(aTelemetry);
        }

        public Polyline_t GetPolyline(Telemetry_t aTelemetry)
        {
            if (aTelemetry == null)
            {
                return null;
            }

            // Covers the telemetry's full time range, with no clip offset and a playback rate of
            // 1.0.
            return TelemetryUtilities_t.TelemetryAsPolyline(aTelemetry, aTelemetry.StartTime(), aTelemetry.EndTime(), TimeSpan.Zero, 1.0);
        }
        
        public Polyline_t GetPolyline(Telemetry_t aTelemetry, DateTime aStartTime, DateTime aEndTime, TimeSpan aClipStartTime, double aPlaybackRate)
        {
            if (aTelemetry == null)
            {
                return null;
            }

            return TelemetryUtilities_t.TelemetryAsPolyline(aTelemetry, aStartTime, aEndTime, aClipStartTime, aPlaybackRate);
        }

        public Polyline_t GetPolyline(Telemetry_t aTelemetry, ClipIntf_t aClip, TimeSpan aClipStartTime)
        {
            if (aTelemetry == null || aClip == null)
            {
                return null;
            }

            // Clip positions are relative to the media. Scaling them by the media's rate
            // adjustment turns them into log time before the log's absolute start is added. For
            // example, a start position of 10 s with an adjustment of 2 lands 20 s after the log
            // start.
            var theStartTime = aClip.Media.GpsLogInfo.AbsoluteStartTime + aClip.StartPosition * aClip.Media.PlaybackRateAdjustment;
            // The end is added to the log start, like the start, so the window length
            // is EndPosition minus StartPosition, scaled by the rate.
            var theEndTime = aClip.Media.GpsLogInfo.AbsoluteStartTime + aClip.EndPosition * aClip.Media.PlaybackRateAdjustment;

            // The clip's own PlaybackSpeed becomes the polyline's playback rate, not the media's
            // rate adjustment.
            return GetPolyline(aTelemetry, theStartTime, theEndTime, aClipStartTime, aClip.PlaybackSpeed.Value);
        }
         
        public IEnumerable<Polyline_t> GetPolylines(IDictionary<MediaIntf_t, Telemetry_t> aTelemetryDict, IEnumerable<ClipIntf_t> aClips)
        {
            // Running offset of the current clip on the output timeline. The lambda below captures
            // it and advances it only for clips that have telemetry.
            var theClipStartTime = TimeSpan.Zero;

            // ToList runs the lambda exactly once here. A lazy sequence would run it again on each
            // enumeration and keep adding to the captured offset. The filter drops clips with no
            // telemetry as well as null polylines.
            var theClipsWithObservableOverlays = aClips.Select(
                                                              theClip =>
                                                              {
                                                                  Telemetry_t theTelemetry;

                                                                  if (aTelemetryDict.TryGetValue(theClip.Media, out theTelemetry))
                                                                  {
                                                                      var thePolylines = GetPolyline(theTelemetry, theClip, theClipStartTime);
                                                                      // The offset advances after this clip's polyline is
                                                                      // built, so each clip uses its own start. For
                                                                      // example, clips of 30 s and 20 s start at 0 and 30
                                                                      // s.
                                                                      theClipStartTime += theClip.PlaybackDuration;

                                                                      return thePolylines;
                                                                  }

                                                                  return null;
                                                              })
                                                          .Where(aPolyline => !ReferenceEquals(aPolyline, null))
                                                          .ToList();
            return theClipsWithObservableOverlays;
        }

        public string TelemetryTypeDisplayName(TelemetryType_t aType)
        {
            return Utilities.LocalizedStringForType(aType);
        }

        public Telemetry_t GetTelemetryFromMedia(MediaIntf_t aMedia, CancellationToken aCancelToken)
        {
            try
            {
                // Same load and null-on-out-of-memory rule as CreateTelemetryFromFile. The path
                // comes from the media's file path and the track name from its GPS log name.
                return TelemetryUtilities_t.ReadAndProcessTelemetryFromFiles(
                    aCancelToken,
                    new KeyValuePair<string, string>(aMedia.FilePath, aMedia.GpsLogInfo.GpsLogName)
                );
            }
            catch (OutOfMemoryException)
            {
                return null;
            }
        }
    }
}
