/*
 * Builds a native project from managed clips, music tracks and transitions, and exposes the native
 * settings an export reads. The constructor creates the native project with its size and
 * destination and registers each clip and music track with it in list order. It then applies the
 * transitions: the first and last become fades on the first and last clips, and the inner ones are
 * placed on the project at computed times. The instance owns the two docks and releases them on
 * Dispose, before the native project.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using Overlays;
using Velmevex.Model;

namespace MediaFoundation
{
    /// <summary>
    /// Descriptor to persist clips to.
    /// </summary>
    public class ManagedProjectDescriptor_t : IDisposable
    {
        private readonly Video_Editing.ManagedProjectDescriptor_t mProjectDescriptor;
        private IList<ManagedClipDescriptor_t> mClips;
        private IList<ManagedClipDescriptor_t> mMusicTracks;
        private IList<Velmevex.Model.ClipTransition_t> mTransitions;
        private Overlays.ManagedOverlayDataProvider_t mProvider;
        private WidgetDockIntf_t mTitleDock;
        private WidgetDockIntf_t mGaugeDock;
        /// <summary>
        /// Reset to 0 whenever either frame-rate setter runs.
        /// </summary>
        private UInt64 mEstimatedFileSize;

        /// <summary>
        /// The clips in their order, with the project's transitions (one more than the clips:
        /// fade-in, those between clips, fade-out), to be written at aWidth by aHeight to
        /// aDestinationFilePath. The descriptor takes the docks, and disposes them with itself.
        /// </summary>
        public ManagedProjectDescriptor_t(IList<ManagedClipDescriptor_t> aClips, IList<ManagedClipDescriptor_t> aMusicTracks, IList<Velmevex.Model.ClipTransition_t> aTransitions,
            Overlays.ManagedOverlayDataProvider_t aProvider, WidgetDockIntf_t aTitleDock, WidgetDockIntf_t aGaugeDock, int aWidth, int aHeight, string aDestinationFilePath)
        {
            // The native project must exist before the loops below register clip and music handles
            // with it.
            mProjectDescriptor = new Video_Editing.ManagedProjectDescriptor_t(Video_Editing.Native_Methods_t.ConstructProject(aWidth, aHeight, aDestinationFilePath));
            mClips = aClips;
            mMusicTracks = aMusicTracks;
            mTransitions = aTransitions;
            mProvider = aProvider;
            mTitleDock = aTitleDock;
            mGaugeDock = aGaugeDock;
            // Both lists must be non-null here. Clips are added in list order, which
            // SetClipTransitions relies on when it pairs transitions with clip indexes.
            foreach (var lClip in mClips)
                Video_Editing.Native_Methods_t.AddClip((Int32)mProjectDescriptor, lClip.NativeClip());
            foreach (var lTrack in mMusicTracks)
                Video_Editing.Native_Methods_t.AddMusicTrack((Int32)mProjectDescriptor, lTrack.NativeClip());
            SetClipTransitions();
        }

        internal Int32 NativeDescriptor()
        {
            return (Int32)mProjectDescriptor;
        }

        public string DestinationFilePath
        {
            get { return Video_Editing.Native_Methods_t.Get_ManagedProjectDescriptor_mDestinationFilePath((Int32)mProjectDescriptor); }
        }

        /// <summary>
        /// Each dock is set to null after disposal, so a repeated Dispose skips it.
        /// </summary>
        private void DisposeDocks()
        {
            if (mTitleDock != null)
            {
                mTitleDock.Dispose();
                mTitleDock = null;
            }

            if (mGaugeDock != null)
            {
                mGaugeDock.Dispose();
                mGaugeDock = null;
            }
        }

        public double Duration() { return Video_Editing.Native_Methods_t.ByRef_ManagedProjectDescriptor_Duration((Int32)mProjectDescriptor); }

        public double BitRate
        {
            get { return Video_Editing.Native_Methods_t.Get_ManagedProjectDescriptor_mBitRate((Int32)mProjectDescriptor); }
            set { Video_Editing.Native_Methods_t.Set_ManagedProjectDescriptor_mBitRate((Int32)mProjectDescriptor, (UInt32)value); }
        }

        public UInt32 UserFrameRate
        {
            get { return Video_Editing.Native_Methods_t.Get_ManagedProjectDescriptor_mUserFrameRate((Int32)mProjectDescriptor); }
            // A changed frame rate clears the estimated size.
            set { Video_Editing.Native_Methods_t.Set_ManagedProjectDescriptor_mUserFrameRate((Int32)mProjectDescriptor, value); mEstimatedFileSize = 0; }
        }

        public UInt32 UserFrameRateDenominator
        {
            get { return Video_Editing.Native_Methods_t.Get_ManagedProjectDescriptor_mUserFrameRateDenominator((Int32)mProjectDescriptor); }
            set { Video_Editing.Native_Methods_t.Set_ManagedProjectDescriptor_mUserFrameRateDenominator((Int32)mProjectDescriptor, value); mEstimatedFileSize = 0; }
        }

        public Overlays.ManagedOverlayDataProvider_t DataProvider { get { return mProvider; } }

        public bool HasAudio { get { return Video_Editing.Native_Methods_t.Get_ManagedProjectDescriptor_mHasAudio((Int32)mProjectDescriptor); } }

        unsafe private void SetClipTransitions()
        {
            // Transitions are applied only when there is at least one clip and exactly one more
            // transition than clips. For example, 3 clips need 4 transitions; any other count sets
            // none.
            if (mClips != null && mTransitions != null && mClips.Count > 0 && mTransitions.Count > 0 && ((mClips.Count + 1) == mTransitions.Count))
            {
                // eNone leaves the clip's native fade unset.
                if (mTransitions[0].Type != ClipTransition_t.TransitionType_t.eNone)
                    mClips[0].FadeIn = mTransitions[0];
                if (mTransitions[mTransitions.Count - 1].Type != ClipTransition_t.TransitionType_t.eNone)
                    mClips[mClips.Count - 1].FadeOut = mTransitions[mTransitions.Count - 1];
                // The running position, in seconds like the clips' durations, starts at the end
                // of the first clip and advances by each following clip's duration.
                double lEstimatedDuration = mClips[0].Duration;
                for (int i = 1; i < (mTransitions.Count - 1); ++i)
                {
                    Velmevex.Model.ClipTransition_t lTransition = mTransitions[i];
                    if (lTransition.Type != Velmevex.Model.ClipTransition_t.TransitionType_t.eNone)
                    {
                        // A zero-length transition is skipped, but the clip's duration is still
                        // added below.
                        if (lTransition.Duration.Ticks != 0)
                        {
                            // The transition starts its own length before the running end of clip
                            // i-1, so the two clips overlap by that much. Trace with clips of 10 s
                            // and 8 s and a 2 s transition: 10 becomes 8, the transition is set at
                            // 8 for 2 s, then adding 8 gives 16, the end of clip 1 after the
                            // overlap.
                            lEstimatedDuration -= lTransition.Duration.TotalSeconds;
                            Video_Editing.Native_Methods_t.SetClipTransition((Int32)mProjectDescriptor, lTransition.Type, lEstimatedDuration, lTransition.Duration.TotalSeconds);
                        }
                    }
                    // Runs for every inner index, so the running end follows clip i whether or not
                    // a transition was placed.
                    lEstimatedDuration += mClips[i].Duration;
                }
            }
        }

        #region IDisposable Members

        /// <summary>
        /// The docks are disposed first; the finally still releases the native project if a dock's
        /// Dispose throws.
        /// </summary>
        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                try
                {
                    DisposeDocks();
                }
                finally
                {
                    mProjectDescriptor.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
