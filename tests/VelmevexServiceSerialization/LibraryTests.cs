/*
 * Round-trip tests for the library's saving and loading services, run against a fresh folder under
 * the system temp path. xUnit builds a new LibraryTests instance for each test, so every test gets
 * its own TempPaths_t with a new GUID folder and its own service objects, and no test sees
 * another's records. The tests create real video files through VideoTests.MakeVideo, save or
 * hand-write records, then read them back through LoadingService_t or a Serializer and compare
 * them field by field. The project test also checks that clips are relinked to the same library
 * object after reading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorleren.Media.Metadata;
using Velmevex.Model;
using Velmevex.Serialization;
using Velmevex.Service.Serialization;
using Velmevex.Shared.Utilities;
using Velmevex.Tests.DorlerenMediaMetadata;
using Xunit;

namespace Velmevex.Tests.VelmevexServiceSerialization
{
    public class LibraryTests
    {
        /// <summary>
        /// The library's paths under a new temporary folder.
        /// </summary>
        public class TempPaths_t : Paths_t
        {
            public TempPaths_t()
            {
                // A new GUID under the temp path gives each instance a folder that no other test
                // shares.
                mAppPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            }
        }

        private readonly TempPaths_t mPaths = new TempPaths_t();
        private readonly ConversionService_t mConversion = new ConversionService_t();
        private readonly SavingService_t mSaving;
        private readonly LoadingService_t mLoading;

        /// <summary>
        /// Field initializers have already run, so mConversion and mPaths exist here. mSaving must
        /// be built before mLoading because the loading service takes it as a dependency.
        /// </summary>
        public LibraryTests()
        {
            mSaving = new SavingService_t(mConversion, mPaths);
            mLoading = new LoadingService_t(mPaths, mConversion, mSaving);
        }

        /// <summary>
        /// Reads the file twice, once for its hash via Video_t and once for its length via
        /// FileInfo, so the file must already exist or FileInfo.Length throws. The first fixed
        /// timestamp is the one the first test expects back as GpsLogInfo.AbsoluteStartTime.
        /// </summary>
        public static Velmevex.Model.RawMovie_t MakeRawMovie(string aFilePath, string aName, TimeSpan aDuration)
        {
            return new Velmevex.Model.RawMovie_t(Guid.NewGuid(), "1080p", 30.0, 30.0, aName, "", VideoSource.eNonVelmevex, aFilePath,
                Path.GetFileName(aFilePath), Video_t.FromFilePath(aFilePath).Hash, aDuration, "", "", "", new DateTime(2024, 5, 1, 10, 0, 0),
                new DateTime(2024, 5, 1), "", 320, 240, false, "", false, false, new FileInfo(aFilePath).Length,
                new Dictionary<TagSource_t, bool>(), new Velmevex.Model.RawMovieTag_t[0]);
        }

        [Fact]
        public void SavesListsAndLoadsVideosAndPhotos()
        {
            var lFirst = MakeRawMovie(VideoTests.MakeVideo("320x240", "30"), "Descent", TimeSpan.FromSeconds(1));
            var lSecond = MakeRawMovie(VideoTests.MakeVideo("320x240", "30"), "Climb", TimeSpan.FromSeconds(1));
            // Tags are added out of order, at 5 s then 2 s. The assertion below expects 2 then 5
            // after the round trip, so saving or loading must order them by start time.
            lFirst.AddTags(new[] { 5, 2 }.Select(aSeconds => new Velmevex.Model.RawMovieTag_t { Type = Velmevex.Model.RawMovieTag_t.TagType_t.eFace, StartTime = TimeSpan.FromSeconds(aSeconds) }));
            // No file is created at this photo path, which is why the loaded photo is expected to
            // report IsMissing.
            var lPhoto = new Velmevex.Model.Photo_t(Guid.NewGuid(), "Summit", "", "/tmp/summit.jpg", "summit.jpg", "abc", "", "", "",
                new DateTime(2024, 5, 1, 11, 0, 0), new DateTime(2024, 5, 1), "", 640, 480, false, "", false, true);
            mSaving.SaveVideo(lFirst);
            mSaving.SaveVideo(lSecond);
            mSaving.SavePhoto(lPhoto);
            // Adds an extra GUID-named folder with no record in it. After saving there are three
            // folders, and the assertions expect two videos and two folders, so GetRawMovies must
            // remove the empty one.
            Directory.CreateDirectory(Path.Combine(mPaths.VideosFolderPath(), Guid.NewGuid().ToString()));

            var lVideos = mLoading.GetRawMovies();
            Assert.Equal(2, lVideos.Count);
            Assert.Equal(2, Directory.GetDirectories(mPaths.VideosFolderPath()).Length);
            // GetRawMovies returns a dictionary keyed by Guid, so the saved movie's Guid looks it
            // up directly.
            var lLoaded = lVideos[lFirst.Guid];
            Assert.Equal("Descent", lLoaded.Name);
            Assert.Equal(lFirst.FilePath, lLoaded.FilePath);
            Assert.Equal(lFirst.HashValue, lLoaded.HashValue);
            Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0), lLoaded.GpsLogInfo.AbsoluteStartTime);
            // The video file from MakeVideo still exists, unlike the photo's path, so this movie
            // is not missing.
            Assert.False(lLoaded.IsMissing);
            Assert.Equal(new[] { 2.0, 5.0 }, lLoaded.Tags.Select(aTag => aTag.StartTime.TotalSeconds));
            Assert.Equal("Climb", mLoading.LoadRawMovie(lSecond.Guid).Name);

            var lPhotos = mLoading.GetPhotos();
            // Assert.Single fails unless exactly one photo was loaded; Value takes the photo out
            // of its key-value pair.
            var lLoadedPhoto = Assert.Single(lPhotos).Value;
            Assert.Equal("Summit", lLoadedPhoto.Name);
            Assert.Equal(640, lLoadedPhoto.Width);
            Assert.True(lLoadedPhoto.IsFlipped);
            Assert.True(lLoadedPhoto.IsMissing);
        }

        [Fact]
        public void AnOlderRecordIsUpgradedAndResaved()
        {
            var lVideoPath = VideoTests.MakeVideo("320x240", "30");
            var lGuid = Guid.NewGuid();
            var lFolder = Path.Combine(mPaths.VideosFolderPath(), lGuid.ToString());
            Directory.CreateDirectory(lFolder);
            // Writes a hand-made Version 2 record with only a few fields, including a Length of
            // 1000 that does not come from the file. The Guid is formatted the same way as the
            // folder name.
            File.WriteAllText(mPaths.VideoFullPath(lFolder),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><RawMovie_t><Guid>" + lGuid + "</Guid><Name>Old</Name>" +
                "<VideoFullPath>" + lVideoPath + "</VideoFullPath><HashValue>" + Video_t.FromFilePath(lVideoPath).Hash + "</HashValue>" +
                "<Length>1000</Length><Version>2</Version></RawMovie_t>");

            // Loading fills the missing fields from the video itself: width 320 comes from the
            // 320x240 file, and FileSize comes from the file's real length rather than the stored
            // 1000.
            var lVideo = mLoading.LoadRawMovie(lGuid);
            Assert.Equal(320, lVideo.Width);
            Assert.Equal(new FileInfo(lVideoPath).Length, lVideo.FileSize);
            Assert.Equal(Path.GetFileName(lVideoPath), lVideo.OriginalFileName);

            // Reading the record straight from disk with a Serializer, bypassing the loader, shows
            // that loading wrote back an upgraded record at Version 3 with Height 240.
            var lResaved = new Serializer<Velmevex.Serialization.RawMovie_t>().Read(mPaths.VideoFullPath(lFolder));
            Assert.Equal(3, lResaved.Version);
            Assert.Equal(240, lResaved.Height);
        }

        [Fact]
        public void AProjectGoesToAFileAndBack()
        {
            var lRawMovie = MakeRawMovie(VideoTests.MakeVideo("320x240", "30"), "Ride", TimeSpan.FromSeconds(10));
            var lProject = new MovieProject_t(Guid.NewGuid(), "Trip", "dock.xml", 1.5, new DateTime(2024, 5, 2));
            // Both clips point at the same raw movie by its Guid. The second clip's 5 s to 9 s
            // span and its 2.0 value are what the assertions check after reading.
            lProject.Clips.Add(new VideoClip_t(Guid.NewGuid(), lRawMovie.Guid, true, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(4), null, 1.0, 1.0, "", false));
            lProject.Clips.Add(new VideoClip_t(Guid.NewGuid(), lRawMovie.Guid, true, TimeSpan.FromSeconds(5), TimeSpan.FromSeconds(9), null, 0.5, 2.0, "", false));
            // Adds three transitions for two clips; only the middle one is a one-second
            // cross-fade, and that is the one checked after reading.
            lProject.ClipTransitions.Add(new Velmevex.Model.ClipTransition_t());
            lProject.ClipTransitions.Add(new Velmevex.Model.ClipTransition_t(Velmevex.Model.ClipTransition_t.TransitionType_t.eCrossFade, TimeSpan.FromSeconds(1)));
            lProject.ClipTransitions.Add(new Velmevex.Model.ClipTransition_t());
            lProject.MusicTracks.Add(new Velmevex.Model.MusicTrack_t { FilePath = "/tmp/song.mp3", Title = "Song", Duration = TimeSpan.FromSeconds(90), Volume = 0.8 });

            var lLibrary = new Dictionary<Guid, RawMovieIntf_t> { { lRawMovie.Guid, lRawMovie } };
            // Links each clip to its media from the library dictionary before serializing; the
            // null third argument is passed the same way after reading.
            mConversion.AssociateMediaWithClips(lProject.Clips, lLibrary, null);

            var lFile = Path.Combine(mPaths.VideosFolderPath(), "project.xml");
            // Write returns a bool, and asserting it true stops the test before the read if the
            // write failed.
            Assert.True(new Serializer<Velmevex.Serialization.Project_t>().Write(mConversion.GetSerializedProject(lProject), lFile));
            var lRead = mConversion.GetDeserializedProject(new Serializer<Velmevex.Serialization.Project_t>().Read(lFile));
            // Runs again on the read clips. Assert.Same below then requires each clip's Media to
            // be the very lRawMovie instance from the dictionary, not an equal copy.
            mConversion.AssociateMediaWithClips(lRead.Clips, lLibrary, null);

            Assert.Equal("Trip", lRead.Name);
            // Comparing the Guid sequences checks both that every clip survives and that clip
            // order is kept.
            Assert.Equal(lProject.Clips.Select(aClip => aClip.Guid), lRead.Clips.Select(aClip => aClip.Guid));
            Assert.Equal(TimeSpan.FromSeconds(5), lRead.Clips[1].StartPosition);
            Assert.Equal(TimeSpan.FromSeconds(9), lRead.Clips[1].EndPosition);
            Assert.Equal(2.0, lRead.Clips[1].PlaybackSpeed.Value);
            Assert.All(lRead.Clips, aClip => Assert.Same(lRawMovie, aClip.Media));
            Assert.Equal(Velmevex.Model.ClipTransition_t.TransitionType_t.eCrossFade, lRead.ClipTransitions[1].Type);
            Assert.Equal(TimeSpan.FromSeconds(1), lRead.ClipTransitions[1].Duration);
            // ProjectDuration is compared between the original and the read project, so the round
            // trip must preserve whatever values it is derived from.
            Assert.Equal(lProject.ProjectDuration, lRead.ProjectDuration);
            Assert.Equal("Song", Assert.Single(lRead.MusicTracks).Title);
        }
    }
}
