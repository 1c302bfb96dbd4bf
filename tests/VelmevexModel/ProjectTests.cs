/*
 * Tests the movie project's timing model. It covers where clips start and end in movie time once
 * transitions overlap them, conversion between movie time and absolute (summed clip) time,
 * playback speed limits, and forwarding of clip property changes. MakeProject builds the shared
 * fixture of three clips and four transitions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Utilities;
using Velmevex.Model;
using Velmevex.Tests.DorlerenMediaMetadata;
using Velmevex.Tests.VelmevexServiceSerialization;
using Xunit;

namespace Velmevex.Tests.VelmevexModel
{
    public class ProjectTests
    {
        private static TimeSpan S(double aSeconds) { return TimeSpan.FromSeconds(aSeconds); }

        /// <summary>
        /// The clip is trimmed from zero to aEnd seconds and plays at aSpeed.
        /// </summary>
        private static VideoClip_t Video(double aEnd, TimeModifier_t aSpeed)
        {
            return new VideoClip_t(Guid.NewGuid(), Guid.NewGuid(), true, TimeSpan.Zero, S(aEnd), null, 0.5, aSpeed, null, false);
        }

        private static ClipTransition_t Cross(double aSeconds)
        {
            return new ClipTransition_t(ClipTransition_t.TransitionType_t.eCrossFade, S(aSeconds));
        }

        // A 10 s clip, 22 s at double speed (11 s) and a 3 s photo; a 1 s cross-fade joins the
        // first two, a cut the last two, with a fade in and out at the ends.
        private static MovieProject_t MakeProject()
        {
            var lProject = new MovieProject_t(Guid.NewGuid(), "trip", null, 1.0, DateTime.UtcNow);
            lProject.Clips.Add(Video(10, 1));
            lProject.Clips.Add(Video(22, 2.0));
            lProject.Clips.Add(new PhotoClip_t(Guid.NewGuid(), Guid.NewGuid(), true, null, null, S(3)));
            // The list holds one more transition than there are clips: a fade-in, the cross-fade
            // between clips 0 and 1, a cut, then a fade-out.
            lProject.ClipTransitions.Add(Cross(0.5));
            lProject.ClipTransitions.Add(Cross(1));
            lProject.ClipTransitions.Add(new ClipTransition_t());
            lProject.ClipTransitions.Add(Cross(0.5));
            return lProject;
        }

        [Fact]
        public void ClipsOverlapByTheirTransitionsInMovieTime()
        {
            var lProject = MakeProject();
            var lTimes = lProject.ClipMovieTimes().Values
                .Select(aTime => new[] { aTime.StartTime, aTime.StartTransitionEnd, aTime.EndTransitionStart, aTime.EndTime }.Select(aSpan => aSpan.TotalSeconds))
                .ToList();

            // Clip 0 runs 0–10. Its fade-in ends at 0.5, and the 1 s cross-fade starts at 10 − 1 =
            // 9. Clip 1 starts at 9 and plays 22 / 2 = 11 s, ending at 20; the cut gives it no end
            // transition. Clip 2 runs 20–23, fading out from 22.5.
            Assert.Equal(new double[] { 0, 0.5, 9, 10 }, lTimes[0]);
            Assert.Equal(new double[] { 9, 10, 20, 20 }, lTimes[1]);
            Assert.Equal(new double[] { 20, 20, 22.5, 23 }, lTimes[2]);
            // Only the cross-fade overlaps clips; the end fades do not. That gives 10 + 11 + 3 − 1
            // = 23 s.
            Assert.Equal(S(1), lProject.TransitionsDuration);
            Assert.Equal(S(23), lProject.ProjectDuration);
            // At 9.5 s both clips are inside the cross-fade. At 20 s only clip 2 plays, and at 23
            // s none does, so a clip's end time is excluded.
            Assert.Equal(new[] { lProject.Clips[0], lProject.Clips[1] }, lProject.ClipsAtMovieTime(S(9.5)));
            Assert.Equal(new[] { lProject.Clips[2] }, lProject.ClipsAtMovieTime(S(20)));
            Assert.Empty(lProject.ClipsAtMovieTime(S(23)));

            // A transition list that is not one longer than the clips overlaps nothing.
            lProject.ClipTransitions.RemoveAt(3);
            // With three transitions for three clips nothing overlaps, so the length becomes 10 +
            // 11 + 3 = 24 s.
            Assert.Equal(S(24), lProject.ProjectDuration);
        }

        [Fact]
        public void MovieTimeAndAbsoluteTimeConvertBothWays()
        {
            var lProject = MakeProject();

            // Absolute time runs through the clips without overlap. Up to the cross-fade both
            // times agree. Past it, movie time is 1 s less: 12 → 11, 23 → 22, and 30 → 29 even
            // beyond the end, with no clamping.
            Assert.Equal(S(5), lProject.GetMovieTime(S(5)));
            Assert.Equal(S(11), lProject.GetMovieTime(S(12)));
            Assert.Equal(S(12), lProject.GetAbsoluteTime(S(11)));
            Assert.Equal(S(22), lProject.GetMovieTime(S(23)));
            Assert.Equal(S(23), lProject.GetAbsoluteTime(S(22)));
            // Inside the cross-fade the first clip is taken.
            Assert.Equal(S(9.5), lProject.GetAbsoluteTime(lProject.GetMovieTime(S(9.5))));
            Assert.Equal(S(29), lProject.GetMovieTime(S(30)));
        }

        [Fact]
        public void ClipSpeedIsClampedAndDividesTheTrimmedLength()
        {
            // Speed is held between 0.125 and 8. With speed 16 clamped to 8, the clip lasts 10 / 8
            // = 1.25 s. With 0.1 clamped to 0.125, it lasts 10 / 0.125 = 80 s instead of 100.
            var lFast = Video(10, 16);
            Assert.True(lFast.PlaybackSpeed == 8);
            Assert.Equal(S(1.25), lFast.PlaybackDuration);
            Assert.Equal(S(80), Video(10, 0.1).PlaybackDuration);
            Assert.Equal((TimeModifier_t)2.0, Video(10, 2).PlaybackSpeed);
            // Multiplying a TimeSpan by a TimeModifier_t scales it: 10 × 30 / 120 = 2.5 s. eNone
            // scales to zero.
            Assert.Equal(S(2.5), S(10) * (TimeModifier_t)(30.0 / 120.0));
            Assert.Equal(TimeSpan.Zero, S(10) * TimeModifier_t.eNone);

            var lChanging = new List<string>();
            var lProject = MakeProject();
            // The clip collection passes on each clip's PropertyChanging as ChildPropertyChanging.
            lProject.Clips.ChildPropertyChanging += (aSender, aArgs) => lChanging.Add(aArgs.PropertyName);
            ((VideoClip_t)lProject.Clips[1]).PlaybackSpeed = 4;
            Assert.Equal(new[] { VideoClip_t.PlaybackSpeedPropertyName }, lChanging);
            // At speed 4 clip 1 lasts 22 / 4 = 5.5 s, giving 10 + 5.5 + 3 − 1 = 17.5 s.
            Assert.Equal(S(17.5), lProject.ProjectDuration);
        }

        [Fact]
        public void AClipPassesOnEachChangeOfItsCurrentMovieOnce()
        {
            var lVideo = VideoTests.MakeVideo("160x120", "30");
            var lMovie = LibraryTests.MakeRawMovie(lVideo, "Ride", S(1));
            var lClip = VideoClip_t.MakeFromVideo(lMovie);
            var lChanged = new List<string>();
            lClip.PropertyChanged += (aSender, aArgs) => lChanged.Add(aArgs.PropertyName);

            // Toggling IsMissing on the clip's current movie must raise MediaMissing on the clip
            // exactly once.
            lMovie.IsMissing = !lMovie.IsMissing;
            Assert.Equal(new[] { VideoClip_t.MediaMissingPropertyName }, lChanged);

            // Assigning RawMovie can raise events of its own, which is why the list is cleared
            // only afterwards. After the swap, the old movie's changes must no longer reach the
            // clip.
            lClip.RawMovie = LibraryTests.MakeRawMovie(lVideo, "Climb", S(1));
            lChanged.Clear();
            lMovie.IsMissing = !lMovie.IsMissing;
            Assert.Empty(lChanged);
        }
    }
}
