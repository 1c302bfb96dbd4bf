/*
 * Builds a detached snapshot of a project's contents. Each clip and music track is wrapped in a
 * ClipSummary_t, and each transition is copied into a new ClipTransition_t holding only Type,
 * Duration and UserDuration. Both constructors fill the same three lists in source order; one
 * reads from a project, the other from separate sequences.
 */
using System;
using System.Collections.Generic;
using Velmevex.Model;

namespace Velmevex.Service.Playable
{
    public class ProjectSummary_t
    {
        public ProjectSummary_t(ProjectIntf_t aProject)
        {
            // A null project is rejected up front, but a null Clips, MusicTracks or
            // ClipTransitions sequence on a non-null project would instead fail in its foreach.
            if (aProject == null)
            {
                throw new ArgumentNullException("aProject");
            }

            Clips = new List<ClipSummary_t>();
            foreach (ClipIntf_t theClip in aProject.Clips)
            {
                Clips.Add(new ClipSummary_t(theClip));
            }

            MusicTracks = new List<ClipSummary_t>();
            foreach (MusicTrack_t theTrack in aProject.MusicTracks)
            {
                MusicTracks.Add(new ClipSummary_t(theTrack));
            }

            ClipTransitions = new List<ClipTransition_t>();
            foreach (ClipTransition_t theTransition in aProject.ClipTransitions)
            {
                // New instances are created, so later changes to the project's transition objects
                // do not alter the summary.
                ClipTransitions.Add(new ClipTransition_t() { Type = theTransition.Type, Duration = theTransition.Duration, UserDuration = theTransition.UserDuration });
            }
        }

        public ProjectSummary_t(IEnumerable<ClipIntf_t> aClips, IEnumerable<MusicTrack_t> aMusicTracks, IEnumerable<ClipTransition_t> aTransitions)
        {
            // All three sequences are required; an empty sequence is accepted and gives an empty
            // list.
            if (aClips == null || aMusicTracks == null || aTransitions == null)
            {
                throw new ArgumentNullException("aProject");
            }

            Clips = new List<ClipSummary_t>();
            foreach (ClipIntf_t theClip in aClips)
            {
                Clips.Add(new ClipSummary_t(theClip));
            }

            MusicTracks = new List<ClipSummary_t>();
            foreach (MusicTrack_t theTrack in aMusicTracks)
            {
                MusicTracks.Add(new ClipSummary_t(theTrack));
            }

            ClipTransitions = new List<ClipTransition_t>();
            foreach (ClipTransition_t theTransition in aTransitions)
            {
                ClipTransitions.Add(new ClipTransition_t() { Type = theTransition.Type, Duration = theTransition.Duration, UserDuration = theTransition.UserDuration });
            }
        }

        /// <summary>
        /// The setter is private, but the list itself is mutable, so callers can still add or
        /// remove items.
        /// </summary>
        public IList<ClipSummary_t> Clips
        {
            get;
            private set;
        }

        public IList<ClipSummary_t> MusicTracks
        {
            get;
            private set;
        }

        public IList<ClipTransition_t> ClipTransitions
        {
            get;
            private set;
        }
    }
}
