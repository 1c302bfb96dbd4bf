/*
 * Turns clips and their movie timings into a ManagedOverlayDataProvider_t.
 * LoadAndCreateDataProvider first collects the GPS file paths of each distinct media, then loads
 * one telemetry per media. CreateDataProvider then widens each shared telemetry's window over all
 * clips using it and builds one metadata entry per clip, timed by the injected strategy. On
 * cancellation, loaded telemetry is disposed before the exception is rethrown; on out of memory,
 * partial results are kept. GetUniqueTelemetries separately reads named telemetries from files,
 * skipping names already kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using VelmevexShared;
using Velmevex.Model;
using Overlays;
using Units;
using Common;

namespace Velmevex.Service.Telemetry
{
    public class TrackManagementService_t : TrackManagementServiceIntf_t
    {
        /// <summary>
        /// Used only for its GetPolyline method, which is handed to the data provider.
        /// </summary>
        private readonly TelemetryServiceIntf_t mTelemetryLoadingService;
        /// <summary>
        /// Decides each clip's start and end on the output movie, for example by the export or
        /// playback rules.
        /// </summary>
        private readonly DataProviderTimeStrategyIntf_t mDataProviderTimeStrategy;
        private readonly Units_t mUnits;

        public TrackManagementService_t(
            TelemetryServiceIntf_t aTelemetryLoadingService,
            DataProviderTimeStrategyIntf_t aDataProviderTimeStrategy,
            Units_t aUnits)
        {
            mTelemetryLoadingService = aTelemetryLoadingService;
            mDataProviderTimeStrategy = aDataProviderTimeStrategy;
            mUnits = aUnits;
        }

        /// <summary>
        /// Given a dictionary of clips and their abstract time definition on a movie,
        /// loads any telemetry applicable to the clips and returns a data provider
        /// that adheres to the abstract movie definition.
        /// </summary>
        public ManagedOverlayDataProvider_t LoadAndCreateDataProvider(
            IDictionary<ClipIntf_t, ClipMovieTime_t> aClipTimes,
            CancellationToken aCancellationToken)
        {
            // LoadTelemetry already disposes what it read and rethrows when cancelled. The catch
            // below therefore handles cancellation raised while the provider is being built.
            var theTelemetry = LoadTelemetry(
                GetGpsFiles(aClipTimes.Keys),
                aCancellationToken
            );

            try
            {
                return CreateDataProvider(aClipTimes, theTelemetry, aCancellationToken);
            }
            catch (OperationCanceledException)
            {
                if (theTelemetry != null)
                {
                    // Distinct stops a telemetry held under several keys from being disposed
                    // twice, and null entries are skipped.
                    theTelemetry
                        .Values
                        .Distinct()
                        .Where(aTelem => !ReferenceEquals(aTelem, null))
                        .ToList()
                        .ForEach(aTelem => aTelem.Dispose());
                }

                throw;
            }
        }

        /// <summary>
        /// Creates the managed clip metadata based on the data in the application 'session'.
        /// </summary>
        public ManagedOverlayDataProvider_t CreateDataProvider(
            IDictionary<ClipIntf_t, ClipMovieTime_t> aClipTimes,
            IDictionary<MediaIntf_t, Telemetry_t> aTelemetryData,
            CancellationToken aCancellationToken)
        {
            if (aClipTimes == null || !aClipTimes.Any())
            {
                return null;
            }

            // Computed once up front, so each clip below can use the window widened over every
            // clip sharing its log, not just its own range.
            var theSharedTelemetryStartEndTimes = GetSharedStartAndEndTimes(aClipTimes.Keys, aTelemetryData);

            ClipMovieTime_t thePrevClipMovieTime = null;
            // The strategy compares the one-based counter with this count to spot the last clip.
            // The enumeration order of the map serves as the clip order, since "previous" means
            // the entry enumerated before.
            var theTotalNumClipTimes = aClipTimes.Count;
            var theClipCounter = 0;
            var theOutputMovieEndTime = TimeSpan.Zero;
            var theOverlayClipMetadatas = new List<ManagedClipMetadata_t>();
            ManagedClipTelemetryInfo_t theTelemetryInfo = null;

            foreach (var theEntry in aClipTimes)
            {
                var theClip = theEntry.Key;
                var theClipMovieTime = theEntry.Value;

                // A zero rate adjustment is treated as 1 so that clip positions still map to log
                // time. For example, 0 becomes 1.0 and 2.0 stays 2.0.
                var thePlaybackSpeed = (theClip.Media.PlaybackRateAdjustment.Value != 0.0f) ? theClip.Media.PlaybackRateAdjustment.Value : 1.0f;

                Telemetry_t theTelemetry;
                // If the media is missing from the map, theTelemetry stays null and the clip gets
                // empty telemetry info.
                aTelemetryData.TryGetValue(theClip.Media, out theTelemetry);

                if (theTelemetry != null)
                {            
                    // Positions are scaled by the rate into log milliseconds; for example, a
                    // StartPosition of 5 s at rate 2 gives AbsoluteStartTime plus 10 s. These are
                    // this clip's own bounds and stay unchanged, while the telemetry window below
                    // may be widened.
                    var theClipTelemStart = theClip.Media.GpsLogInfo.AbsoluteStartTime.AddMilliseconds(theClip.StartPosition.TotalMilliseconds * thePlaybackSpeed);
                    var theClipTelemEnd = theClip.Media.GpsLogInfo.AbsoluteStartTime.AddMilliseconds(theClip.EndPosition.TotalMilliseconds * thePlaybackSpeed);
                    // The default reference point is the telemetry's own StartTime(). Shared data
                    // or the clip's stats start point can replace it.
                    var theClipStart = theTelemetry.StartTime();
                    var theClipTelemetryStart = theClipTelemStart;
                    var theClipTelemetryEnd = theClipTelemEnd;

                    SharedTelemetryData_t theSharedTelemDesc = null;
                    var theGpsLogPath = theClip.Media.GpsLogInfo.PairedFitPath;

					// A paired FIT path, when set, identifies the log ahead of the GPS log path.
					// This matches how GetSharedStartAndEndTimes builds its keys.
					if (string.IsNullOrEmpty(theGpsLogPath))
					{
						theGpsLogPath = theClip.Media.GpsLogInfo.GpsLogPath;
					}

                    if (!string.IsNullOrEmpty(theGpsLogPath))
                    {
                        var theSharedDesc = SharedTelemetryDesc_t.Create(theTelemetry, theGpsLogPath);

                        if (theSharedDesc != null)
                        {
                            theSharedTelemetryStartEndTimes.TryGetValue(theSharedDesc, out theSharedTelemDesc);
                        }
                    }

                    // With a shared entry, the reference start and the telemetry window become the
                    // union over all clips on that log.
                    if (theSharedTelemDesc != null)
                    {
                        theClipStart = (DateTime)theSharedTelemDesc.ClipStartTime;
                        theClipTelemetryStart = (DateTime)theSharedTelemDesc.ClipTelemetryStartTime;
                        theClipTelemetryEnd = (DateTime)theSharedTelemDesc.ClipTelemetryEndTime;
                    }

                    // A stats start point set on the clip takes precedence over both the telemetry
                    // start and the shared start.
                    if (theClip.StatsStartPointTime != null)
                    {
                        theClipStart = theClip.StatsStartPointTime.Value;
                    }

                    // Lap detection runs after the reference time is final, so it uses the stats
                    // start point whenever one is set.
                    TelemetryUtilities_t.AutoDetectLaps(theTelemetry, theClipStart);

                    theTelemetryInfo = new ManagedClipTelemetryInfo_t(theTelemetry, theClipTelemStart, theClipTelemEnd, theClipTelemetryStart, theClipTelemetryEnd, theClipStart);
                }
                else
                {
                    theTelemetryInfo = ManagedClipTelemetryInfo_t.Empty();
                }

                // Incremented before the strategy call, so the first clip is 1 and the last equals
                // theTotalNumClipTimes.
                theClipCounter += 1;

                var theStartEndTime = mDataProviderTimeStrategy.CalculateClipStartAndEndTimes(
                    theClipMovieTime,
                    thePrevClipMovieTime,
                    theClipCounter,
                    theTotalNumClipTimes
                );

                theOverlayClipMetadatas.Add(new ManagedClipMetadata_t(
                        theStartEndTime.Item1,
                        theStartEndTime.Item2,
                        theClip.PlaybackSpeed.Value,
                        theClip.Media.PlaybackRateAdjustment.Value,
                        theClip.Media.GpsLogInfo.IsGForceFlipped,
                        theTelemetryInfo)
                );

                // Kept so that the next clip's strategy call can start from this clip's end
                // transition.
                thePrevClipMovieTime = theClipMovieTime;
                // After the loop, this holds the last clip's end, which becomes the output movie's
                // end time.
                theOutputMovieEndTime = theStartEndTime.Item2;
            }
            
            return ManagedOverlayDataProvider_t.DataProvider(
                mUnits,
                theOverlayClipMetadatas,
                theOutputMovieEndTime,
                mTelemetryLoadingService.GetPolyline,
                aCancellationToken
            );
        }

        public IDictionary<MediaIntf_t, GpsFiles_t> GetGpsFiles(MediaIntf_t aMedia)
        {
            // Paths go in with the paired FIT path first and the GPS log path second. Either may
            // be null; GetPathNamePairs drops nulls when loading.
            return new Dictionary<MediaIntf_t, GpsFiles_t>
            {
                {
                    aMedia,
                    new GpsFiles_t(aMedia.GpsLogInfo.PairedFitPath, aMedia.GpsLogInfo.GpsLogPath)
                }
            };
        }

        public IDictionary<MediaIntf_t, GpsFiles_t> GetGpsFiles(IEnumerable<ClipIntf_t> aClips)
        {
            // Distinct collapses repeated media, so each media is loaded once however many clips
            // use it. Without it, ToDictionary would throw on the duplicate keys.
            return aClips
                .Select(aClip => aClip.Media)
                .Distinct()
                .ToDictionary(
                aMedia => aMedia,
                aMedia => new GpsFiles_t(aMedia.GpsLogInfo.PairedFitPath, aMedia.GpsLogInfo.GpsLogPath)
            );
        }

        public IDictionary<MediaIntf_t, Telemetry_t> LoadTelemetry(IDictionary<MediaIntf_t, GpsFiles_t> aMedia, CancellationToken aCancellationToken)
        {
            var theTelemetryDict = new Dictionary<MediaIntf_t, Telemetry_t>();
            try
            {
                // Cancellation is checked between media, and the token is also passed into each
                // read.
                foreach (var theMediaAndFilesPair in aMedia)
                {
                    aCancellationToken.ThrowIfCancellationRequested();

                    theTelemetryDict.Add(
                        theMediaAndFilesPair.Key,
                        TelemetryUtilities_t.ReadAndProcessTelemetryFromFiles(
                            aCancellationToken,
                            GetPathNamePairs(theMediaAndFilesPair).ToArray()
                        )
                    );
                }
            }
            catch (OutOfMemoryException)
            {
                // Zero or one loaded entries are returned as they are. Otherwise the entry reached
                // by Keys.Last() is disposed and removed to free memory, and the rest are
                // returned. The failing read never reached Add, so that entry is an earlier
                // media's completed load.
                if (theTelemetryDict.Count <= 1)
                {
                    return theTelemetryDict;
                }

                var theLastMedia = theTelemetryDict.Keys.Last();
                var theLastTelemetry = theTelemetryDict[theLastMedia];
                theLastTelemetry.Dispose();
                theTelemetryDict.Remove(theLastMedia);
            }
            catch (OperationCanceledException)
            {
                // Everything loaded so far is disposed before the rethrow. Distinct guards against
                // disposing one telemetry twice.
                theTelemetryDict
                    .Values
                    .Distinct()
                    .Where(aTelem => !ReferenceEquals(aTelem, null))
                    .ToList()
                    .ForEach(aTelem => aTelem.Dispose());

                throw;
            }

            return theTelemetryDict;
        }

        public IDictionary<SharedTelemetryDesc_t, SharedTelemetryData_t> GetSharedStartAndEndTimes(IEnumerable<ClipIntf_t> aClips,
																								 IDictionary<MediaIntf_t, Telemetry_t> aTelemetryData)
        {
			// Keyed by SharedTelemetryDesc_t, built from a telemetry and its log path. Clips whose
			// descriptors compare equal share one entry.
			var theSharedStartEndTimeMap = new Dictionary<SharedTelemetryDesc_t, SharedTelemetryData_t>();

            foreach (var theClip in aClips)
            {
                // Clips without a GPS log path are skipped, whatever their paired FIT path holds.
                if (string.IsNullOrEmpty(theClip.Media.GpsLogInfo.GpsLogPath))
                {
                    continue;
                }

                var thePlaybackSpeed = theClip.Media.PlaybackRateAdjustment.Value == 0.0f ? 1.0f : theClip.Media.PlaybackRateAdjustment.Value;

                Telemetry_t theTelemetry;
                aTelemetryData.TryGetValue(theClip.Media, out theTelemetry);

                if (theTelemetry == null)
                {
                    continue;
                }

                // theClipTelemStart and theClipTelemetryStart use the same formula, so both stored
                // starts track the earliest clip start.
                var theClipTelemStart = theClip.Media.GpsLogInfo.AbsoluteStartTime.AddMilliseconds(theClip.StartPosition.TotalMilliseconds * thePlaybackSpeed);
                var theClipTelemetryStart = theClip.Media.GpsLogInfo.AbsoluteStartTime.AddMilliseconds(theClip.StartPosition.TotalMilliseconds * thePlaybackSpeed);
                var theClipTelemetryEnd = theClip.Media.GpsLogInfo.AbsoluteStartTime.AddMilliseconds(theClip.EndPosition.TotalMilliseconds * thePlaybackSpeed);
                var theGpsLogPath = theClip.Media.GpsLogInfo.PairedFitPath;

                if (string.IsNullOrEmpty(theGpsLogPath))
                {
                    theGpsLogPath = theClip.Media.GpsLogInfo.GpsLogPath;
                }

                var theSharedDesc = SharedTelemetryDesc_t.Create(theTelemetry, theGpsLogPath);

                if (theSharedDesc == null)
                {
                    continue;
                }

                // The first clip seen for a descriptor seeds the entry with its own range.
                if (!theSharedStartEndTimeMap.ContainsKey(theSharedDesc))
                {
                    theSharedStartEndTimeMap.Add(theSharedDesc, new SharedTelemetryData_t(
                        theClipTelemStart,
                        theClipTelemetryStart,
                        theClipTelemetryEnd));
                    continue;
                }

                var theExistingStartEndTimes = theSharedStartEndTimeMap[theSharedDesc];

                var theModifiedClipStart = theExistingStartEndTimes.ClipStartTime;
                var theModifiedStart = theExistingStartEndTimes.ClipTelemetryStartTime;
                var theModifiedEnd = theExistingStartEndTimes.ClipTelemetryEndTime;

                // Later clips widen the entry: the earliest starts and the latest end win. For
                // example, clips covering 10–20 s and 15–40 s of the log give a window of 10–40 s.
                if (theClipTelemStart < theModifiedClipStart)
                {
                    theModifiedClipStart = theClipTelemStart;
                }
                if (theClipTelemetryStart < theModifiedStart)
                {
                    theModifiedStart = theClipTelemetryStart;
                }
                if (theClipTelemetryEnd > theModifiedEnd)
                {
                    theModifiedEnd = theClipTelemetryEnd;
                }

                // SharedTelemetryData_t has only private setters, so a new instance replaces the
                // stored one.
                theSharedStartEndTimeMap[theSharedDesc] = new SharedTelemetryData_t(theModifiedClipStart, theModifiedStart, theModifiedEnd);
            }

            return theSharedStartEndTimeMap;
        }

        public IEnumerable<NamedTelemetry_t> GetUniqueTelemetries(CancellationToken aCancellationToken, params string[] aFilePaths)
        {
            // Null or empty input returns an empty sequence rather than null.
            if (aFilePaths == null || !aFilePaths.Any())
            {
                return Enumerable.Empty<NamedTelemetry_t>();
            }

            var theNamedTelemetries = new List<NamedTelemetry_t>();

            try
            {
                // Names of telemetries already kept; the filter below consults it before a
                // telemetry is added.
                var theUniqueNames = new HashSet<string>();

                // Null or empty paths are skipped without a read.
                foreach (var theFilePath in aFilePaths.Where(aFilePath => !string.IsNullOrEmpty(aFilePath)))
                {
                    // Native and library exceptions for one file are swallowed, so the remaining
                    // files are still read.
                    try
                    {
                        var theTelemetries = TelemetryUtilities_t.ReadTelemetryFromGpsFile(theFilePath, aCancellationToken);

                        // If cancellation happened during the read, this file's telemetries are
                        // disposed before the throw. The outer catch disposes the ones already
                        // kept.
                        if (aCancellationToken.IsCancellationRequested)
                        {
                            theTelemetries.ToList().ForEach(aNamedTelemetry => aNamedTelemetry.Dispose());
                            aCancellationToken.ThrowIfCancellationRequested();
                        }

                        // Telemetries added here are owned by the returned list; the catch blocks
                        // below dispose them from it.
                        theTelemetries
                            .Where(aNamedTelemetry => !theUniqueNames.Contains(aNamedTelemetry.Name))
                            .ToList()
                            .ForEach(aNamedTelemetry =>
                            {
                                theNamedTelemetries.Add(aNamedTelemetry);
                                theUniqueNames.Add(aNamedTelemetry.Name);
                            });
                    }
                    catch (Cli.Infrastructure.Exceptions.NativeException_t)
                    {
                    }
                    catch (Cli.Infrastructure.Exceptions.Exception_t)
                    {
                        // silent exception
                    }
                }
            }
            catch (OutOfMemoryException)
            {
                // On out of memory, the most recently kept telemetry is disposed and removed and
                // the rest are returned. Files after the failure are not read.
                if (theNamedTelemetries.Any())
                {
                    var theLastNamedTelemetry = theNamedTelemetries.Last();
                    theNamedTelemetries.Remove(theLastNamedTelemetry);
                    theLastNamedTelemetry.Dispose();
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation disposes every kept telemetry before rethrowing.
                theNamedTelemetries.ForEach(aNamedTelemetry => aNamedTelemetry.Dispose());

                throw;
            }

            return theNamedTelemetries;
        }

        /// <summary>
        /// Builds the path-to-track-name map for one media. Null paths are dropped, and a path
        /// given twice keeps one entry, so equal FIT and GPS log paths yield a single pair. Every
        /// path gets the media's GPS log name.
        /// </summary>
        private static IDictionary<string, string> GetPathNamePairs(KeyValuePair<MediaIntf_t, GpsFiles_t> aMediaAndFilesPair)
        {
            var thePathNamePairs = new Dictionary<string, string>();

            foreach (var theFilePath in aMediaAndFilesPair.Value.GpsFiles.Where(aFilePath => aFilePath != null))
            {
                if (!thePathNamePairs.ContainsKey(theFilePath))
                {
                    thePathNamePairs.Add(theFilePath, aMediaAndFilesPair.Key.GpsLogInfo.GpsLogName);
                }
            }

            return thePathNamePairs;
        }
    }
}
