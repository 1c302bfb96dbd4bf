using System;
using System.Collections.Generic;
using System.Linq;
using Common.Collections;

namespace Velmevex.Model
{
    /// <summary>
    /// A project: clips in timeline order with ClipTransitions holding one more entry than Clips.
    /// Entry 0 fades the first clip in, the last entry fades the last clip out, and entry i sits
    /// between clips i-1 and i, where clip i starts the transition's Duration before clip i-1 ends.
    /// A transition of type eNone, or a list of any other length, overlaps nothing.
    /// Absolute time lays the clips end to end; movie time is the edited movie with the overlaps.
    /// Titles are placed in movie time.
    /// </summary>
    public class MovieProject_t : ProjectIntf_t
    {
        public MovieProject_t(Guid aGuid, string aName, string aWidgetDockFile, double aTimeLineScale, DateTime aCreationTimeUtc)
        {
            Guid = aGuid;
            Name = aName;
            WidgetDockFile = aWidgetDockFile;
            TimeLineScale = aTimeLineScale;
            CreationTimeUtc = aCreationTimeUtc;
        }

        public Guid Guid { get; private set; }
        public string Name { get; private set; }
        public DateTime CreationTimeUtc { get; private set; }
        public string WidgetDockFile { get; private set; }
        public DockInfo_t CurrentDock { get; set; } = DockInfo_t.CreateNoneDock();
        public double TimeLineScale { get; private set; }

        public ObservableCollectionExt_t<ClipIntf_t> Clips { get; } = new ObservableCollectionExt_t<ClipIntf_t>();
        public ObservableCollectionExt_t<ClipTransition_t> ClipTransitions { get; } = new ObservableCollectionExt_t<ClipTransition_t>();
        public ObservableCollectionExt_t<MusicTrack_t> MusicTracks { get; } = new ObservableCollectionExt_t<MusicTrack_t>();
        public ObservableCollectionExt_t<TitleIntf_t> Titles { get; } = new ObservableCollectionExt_t<TitleIntf_t>();

        public bool HasMusic { get { return MusicTracks.Count > 0; } }

        /// <summary>
        /// The first clip gives the project's thumbnail.
        /// </summary>
        public string Thumbnail { get { return Clips.Count > 0 ? Clips[0].Thumbnail : null; } }
        public bool IsThumbnailFlipped { get { return Clips.Count > 0 && Clips[0].IsFlipped; } }
        public bool HasMissingClips { get { return Clips.Any(aClip => aClip.MediaMissing); } }
        public TimeSpan PlaybackDuration { get { return ProjectDuration; } }

        /// <summary>
        /// The overlaps of the transitions between clips; the fade-in and fade-out take no time
        /// from the movie.
        /// </summary>
        public TimeSpan TransitionsDuration
        {
            get
            {
                TimeSpan lDuration = TimeSpan.Zero;
                for (int i = 1; i < Clips.Count; ++i)
                {
                    lDuration += TransitionDuration(i);
                }
                return lDuration;
            }
        }

        /// <summary>
        /// The clips' playback durations less the overlaps: 10 s and 11 s with a 1 s transition
        /// between them give 20 s.
        /// </summary>
        public TimeSpan ProjectDuration
        {
            get { return Clips.Aggregate(TimeSpan.Zero, (aSum, aClip) => aSum + aClip.PlaybackDuration) - TransitionsDuration; }
        }

        /// <summary>
        /// Takes off the overlaps of the transitions up to the clip holding aAbsoluteTime; past the
        /// end, all of them.
        /// </summary>
        public TimeSpan GetMovieTime(TimeSpan aAbsoluteTime)
        {
            TimeSpan lAbsoluteEnd = TimeSpan.Zero;
            TimeSpan lOverlap = TimeSpan.Zero;
            for (int i = 0; i < Clips.Count && aAbsoluteTime >= lAbsoluteEnd; ++i)
            {
                lOverlap += i > 0 ? TransitionDuration(i) : TimeSpan.Zero;
                lAbsoluteEnd += Clips[i].PlaybackDuration;
            }
            return aAbsoluteTime - lOverlap;
        }

        /// <summary>
        /// Inside a transition the earlier clip is taken, so a time in the tail of a clip goes back
        /// to where GetMovieTime took it from.
        /// </summary>
        public TimeSpan GetAbsoluteTime(TimeSpan aMovieTime)
        {
            TimeSpan lMovieEnd = TimeSpan.Zero;
            TimeSpan lOverlap = TimeSpan.Zero;
            for (int i = 0; i < Clips.Count && aMovieTime >= lMovieEnd; ++i)
            {
                TimeSpan lTransition = i > 0 ? TransitionDuration(i) : TimeSpan.Zero;
                lOverlap += lTransition;
                lMovieEnd += Clips[i].PlaybackDuration - lTransition;
            }
            return aMovieTime + lOverlap;
        }

        public IEnumerable<ClipIntf_t> ClipsAtMovieTime(TimeSpan aMovieTime)
        {
            return ClipMovieTimes().Where(aEntry => aEntry.Value.StartTime <= aMovieTime && aMovieTime < aEntry.Value.EndTime)
                                   .Select(aEntry => aEntry.Key).ToList();
        }

        /// <summary>
        /// In timeline order. A clip's incoming transition ends at StartTransitionEnd and its
        /// outgoing one starts at EndTransitionStart, which is where the next clip starts.
        /// </summary>
        public IDictionary<ClipIntf_t, ClipMovieTime_t> ClipMovieTimes()
        {
            var lTimes = new Dictionary<ClipIntf_t, ClipMovieTime_t>();
            TimeSpan lStart = TimeSpan.Zero;
            for (int i = 0; i < Clips.Count; ++i)
            {
                lStart -= i > 0 ? TransitionDuration(i) : TimeSpan.Zero;
                TimeSpan lEnd = lStart + Clips[i].PlaybackDuration;
                lTimes.Add(Clips[i], new ClipMovieTime_t(lStart, lStart + TransitionDuration(i), lEnd - TransitionDuration(i + 1), lEnd));
                lStart = lEnd;
            }
            return lTimes;
        }

        /// <summary>
        /// Null when aClip is not in the project or no title shares any of its movie time.
        /// </summary>
        public TitleIntf_t GetFirstOverlappingTitle(ClipIntf_t aClip)
        {
            ClipMovieTime_t lTime;
            if (aClip == null || !ClipMovieTimes().TryGetValue(aClip, out lTime))
            {
                return null;
            }
            return Titles.FirstOrDefault(aTitle => Overlaps(aTitle, lTime));
        }

        public ClipIntf_t GetFirstOverlappingClip(TitleIntf_t aTitle)
        {
            return ClipMovieTimes().Where(aEntry => Overlaps(aTitle, aEntry.Value)).Select(aEntry => aEntry.Key).FirstOrDefault();
        }

        private static bool Overlaps(TitleIntf_t aTitle, ClipMovieTime_t aTime)
        {
            return aTitle.StartTime < aTime.EndTime && aTime.StartTime < aTitle.StartTime + aTitle.Duration;
        }

        /// <summary>
        /// The length of transition aIndex, or zero where it overlaps nothing.
        /// </summary>
        private TimeSpan TransitionDuration(int aIndex)
        {
            if (ClipTransitions.Count != Clips.Count + 1 || ClipTransitions[aIndex].Type == ClipTransition_t.TransitionType_t.eNone)
            {
                return TimeSpan.Zero;
            }
            return ClipTransitions[aIndex].Duration;
        }
    }
}
