/*
 * Tests the telemetry service and the track management service that uses it. The fixture has four
 * one-minute clips: two share log A (30 points, 10:00 to 10:04:50), one uses log B (10 points from
 * 11:00), and one has no log. xunit builds a fresh instance for each test, so every test gets new
 * log files, media and project. The tests cover reading logs, distances, polylines for clips and
 * windows, grouping clips that share a log, and building the overlay data provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Cli.Infrastructure.Exceptions;
using Units;
using Velmevex.Model;
using Velmevex.Service.Telemetry;
using Velmevex.Tests.DorlerenMediaMetadata;
using Velmevex.Tests.VelmevexServiceSerialization;
using Velmevex.Tests.VelmevexShared;
using VelmevexShared;
using Xunit;

namespace Velmevex.Tests.VelmevexServiceTelemetry
{
    public class TelemetryServicesTests
    {
        /// <summary>
        /// All media start times and expected times are offsets from this UTC base.
        /// </summary>
        private static readonly DateTime cTen = new DateTime(2024, 5, 1, 10, 0, 0, DateTimeKind.Utc);
        private readonly string mSharedLog = TelemetryTests.WriteGpx("A", 30, cTen);
        private readonly string mOwnLog = TelemetryTests.WriteGpx("B", 10, cTen.AddHours(1));
        private readonly List<RawMovieIntf_t> mMedia = new List<RawMovieIntf_t>();
        private readonly MovieProject_t mProject = new MovieProject_t(Guid.NewGuid(), "Trip", "", 1.0, DateTime.UtcNow);
        private readonly TelemetryService_t mTelemetryService = new TelemetryService_t();
        /// <summary>
        /// Assigned in the constructor because it is built on mTelemetryService.
        /// </summary>
        private readonly TrackManagementService_t mTrackService;

        public TelemetryServicesTests()
        {
            mTrackService = new TrackManagementService_t(mTelemetryService, new ExportDataProviderTimeStrategy_t(), new Units_t());
            var lVideo = VideoTests.MakeVideo("160x120", "30");
            // Two clips share log A (from 10:00 and from 10:02), one has log B, one has none.
            foreach (var lLog in new[] { Tuple.Create(mSharedLog, "A", 0), Tuple.Create(mSharedLog, "A", 2), Tuple.Create(mOwnLog, "B", 60), Tuple.Create("", "", 0) })
            {
                var lMedia = LibraryTests.MakeRawMovie(lVideo, "Ride", TimeSpan.FromMinutes(1));
                lMedia.GpsLogInfo.GpsLogPath = lLog.Item1;
                lMedia.GpsLogInfo.GpsLogName = lLog.Item2;
                lMedia.GpsLogInfo.AbsoluteStartTime = cTen.AddMinutes(lLog.Item3);
                mMedia.Add(lMedia);
                // Each clip keeps the whole 60 s of its one-minute media.
                var lClip = new VideoClip_t(Guid.NewGuid(), lMedia.Guid, true, TimeSpan.Zero, TimeSpan.FromSeconds(60), null, 1.0, 1.0f, "", false);
                lClip.RawMovie = lMedia;
                mProject.Clips.Add(lClip);
            }
        }

        [Fact]
        public void TelemetryServiceReadsLogsIntoDistancesAndPolylines()
        {
            var lTelemetry = mTelemetryService.CreateTelemetryFromFile(mSharedLog, CancellationToken.None);
            Assert.Equal(cTen, lTelemetry.StartTime());
            // 30 points are 29 gaps of 10 s, so the log ends at 290 s.
            Assert.Equal(cTen.AddSeconds(290), lTelemetry.EndTime());
            // 29 steps of about 111 m come to roughly 3220 m.
            Assert.InRange(mTelemetryService.CalculateTotalDistance(lTelemetry).Value, 3200.0, 3250.0);
            Assert.True(mTelemetryService.GetPolyline(lTelemetry).HasPoints());
            // Clip 1 starts at 10:02, inside log A's span, so its polyline has points.
            Assert.True(mTelemetryService.GetPolyline(lTelemetry, mProject.Clips[1], TimeSpan.Zero).HasPoints());
            // A window an hour past the log gives a polyline with no points, not null; only null
            // telemetry yields null.
            Assert.False(mTelemetryService.GetPolyline(lTelemetry, cTen.AddHours(2), cTen.AddHours(3), TimeSpan.Zero, 1.0).HasPoints());
            Assert.Null(mTelemetryService.GetPolyline(null));

            var lOwn = mTelemetryService.CreateTelemetryFromFile(mOwnLog, "B", CancellationToken.None);
            // The clip's 10-20 s end before log B, which begins 25 s into the media.
            var lTrimmed = new VideoClip_t(Guid.NewGuid(), mMedia[2].Guid, true, TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(20), null, 1.0, 1.0f, "", false) { RawMovie = mMedia[2] };
            // The trimmed span then runs 10:59:45 to 10:59:55, wholly before log B's first point
            // at 11:00.
            mMedia[2].GpsLogInfo.AbsoluteStartTime = cTen.AddHours(1).AddSeconds(-25);
            Assert.False(mTelemetryService.GetPolyline(lOwn, lTrimmed, TimeSpan.Zero).HasPoints());
            // Restored so the next calls use log B's real start again.
            mMedia[2].GpsLogInfo.AbsoluteStartTime = cTen.AddHours(1);
            // The map holds two media, each with telemetry, and exactly two polylines are expected
            // back.
            var lPolylines = mTelemetryService.GetPolylines(new Dictionary<MediaIntf_t, Telemetry_t> { { mMedia[0], lTelemetry }, { mMedia[2], lOwn } }, mProject.Clips).ToList();
            Assert.Equal(2, lPolylines.Count);
            Assert.All(lPolylines, aPolyline => Assert.True(aPolyline.HasPoints()));

            Assert.Equal("GPS log (GPX)", mTelemetryService.TelemetryTypeDisplayName(TelemetryType_t.eGpx));
            // Reading telemetry from this media file is expected to fail with a native exception.
            Assert.Throws<NativeException_t>(() => mTelemetryService.GetTelemetryFromMedia(mMedia[0], CancellationToken.None));
        }

        [Fact]
        public void TrackManagementMergesSharedLogsAndBuildsTheDataProvider()
        {
            // There is one entry per clip's media, including the media without a log.
            var lFiles = mTrackService.GetGpsFiles(mProject.Clips);
            Assert.Equal(4, lFiles.Count);
            Assert.Contains(mSharedLog, lFiles[mMedia[1]].GpsFiles);

            var lTelemetry = mTrackService.LoadTelemetry(lFiles, CancellationToken.None);
            // Media without a log still get an entry, and its value is null.
            Assert.Null(lTelemetry[mMedia[3]]);
            // Clips 0 and 1 merge under log A, and log B forms the other group. Clip 0 starts at
            // 10:00 and clip 1 ends at 10:02 + 60 s = 10:03, which gives the shared start and end.
            var lShared = mTrackService.GetSharedStartAndEndTimes(mProject.Clips, lTelemetry);
            Assert.Equal(2, lShared.Count);
            var lSharedA = lShared[SharedTelemetryDesc_t.Create(lTelemetry[mMedia[0]], mSharedLog)];
            Assert.Equal(cTen, lSharedA.ClipTelemetryStartTime);
            Assert.Equal(cTen.AddMinutes(3), lSharedA.ClipTelemetryEndTime);

            // The repeated path and the empty path are dropped, leaving names A and B in that
            // order.
            var lNames = mTrackService.GetUniqueTelemetries(CancellationToken.None, mSharedLog, mSharedLog, mOwnLog, "").Select(aNamed => aNamed.Name);
            Assert.Equal(new[] { "A", "B" }, lNames);

            using (var lProvider = mTrackService.LoadAndCreateDataProvider(mProject.ClipMovieTimes(), CancellationToken.None))
            {
                var lClips = lProvider.ClipMetadatas.ToList();
                Assert.Equal(4, lClips.Count);
                // Clip 2 has log B, so its telemetry is set; clip 3 has no log, so its telemetry
                // is null.
                Assert.NotNull(lClips[2].TelemetryInfo.Telemetry);
                Assert.Null(lClips[3].TelemetryInfo.Telemetry);
            }

            var lCancelled = new CancellationTokenSource();
            lCancelled.Cancel();
            // ThrowsAny also accepts types derived from OperationCanceledException.
            Assert.ThrowsAny<OperationCanceledException>(() => mTrackService.LoadAndCreateDataProvider(mProject.ClipMovieTimes(), lCancelled.Token));
        }
    }
}
