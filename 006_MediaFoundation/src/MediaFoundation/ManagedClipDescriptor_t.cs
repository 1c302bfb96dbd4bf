using System;

namespace MediaFoundation
{
    /// <summary>
    /// Descriptor to persist clips to.
    /// </summary>
    public class ManagedClipDescriptor_t : IDisposable
    {
        private readonly Video_Editing.ManagedClipDescriptor_t mClip;
        private bool mShowOverlays;
        private double m_playbackRateAdjustment;

        /// <summary>
        /// A video clip: the file between its start and end positions, played at aPlaybackSpeed.
        /// </summary>
        public ManagedClipDescriptor_t(string aFilePath, TimeSpan aStartPosition, TimeSpan aEndPosition, double aPlaybackSpeed)
        {
            mClip = new Video_Editing.ManagedClipDescriptor_t(Video_Editing.Native_Methods_t.ConstructClip(aFilePath, aStartPosition.TotalSeconds, aEndPosition.TotalSeconds, aPlaybackSpeed));
        }

        /// <summary>
        /// A photo shown for aDuration.
        /// </summary>
        public ManagedClipDescriptor_t(string aFilePath, TimeSpan aDuration)
        {
            mClip = new Video_Editing.ManagedClipDescriptor_t(Video_Editing.Native_Methods_t.ConstructPhotoClip(aFilePath, aDuration.TotalSeconds));
        }

        internal Int32 NativeClip()
        {
            return (Int32)mClip;
        }

        /// <summary>
        /// The clip's length in the movie, in seconds: its trimmed length divided by its speed.
        /// </summary>
        public double Duration
        {
            get { return Video_Editing.Native_Methods_t.ByRef_ManagedClipDescriptor_Duration((Int32)mClip); }
        }

        public Velmevex.Model.ClipTransition_t FadeIn
        {
            set { Video_Editing.Native_Methods_t.SetClipTransitionIn((Int32)mClip, value.Type, value.Duration.TotalSeconds); }
        }

        public Velmevex.Model.ClipTransition_t FadeOut
        {
            set { Video_Editing.Native_Methods_t.SetClipTransitionOut((Int32)mClip, value.Type, value.Duration.TotalSeconds); }
        }

        private void ResetState()
        {
        }

        /// <summary>
        /// The audio of this clip track has sound; i.e. track is not muted.
        /// </summary>
        /// <returns><c>True</c> if the audio track has sound; otherwise <c>false</c>.</returns>
        public unsafe bool AudioTrackHasSound()
        {
            // The value is read from the native clip on every call and is never cached here.
            return Video_Editing.Native_Methods_t.Get_ManagedClipDescriptor_mAudioTrackHasSound ((Int32) mClip);
        }

        public double PlaybackRateAdjustment
        {
            get
            {
                // This value lives only in this managed object and is never passed to the native
                // clip. It starts at 0 until it is set.
                return m_playbackRateAdjustment;
            }

            set
            {
                m_playbackRateAdjustment = value;
            }

        }

        public bool IsVideoFlipped
        {
            // Flip state is read and written straight on the native clip, so there is no managed
            // copy to keep in sync.
            get { return Video_Editing.Native_Methods_t.Get_ManagedClipDescriptor_mIsVideoFlipped ((Int32) mClip); }
            set { Video_Editing.Native_Methods_t.Set_ManagedClipDescriptor_mIsVideoFlipped ((Int32) mClip, value); }
        }

        /// <summary>
        ///  The clip overlay flag.
        /// </summary>
        public Boolean ShowOverlays
        {
            // Held only on the managed side, unlike the native-backed properties. It defaults to
            // false.
            get { return mShowOverlays; }
            set { mShowOverlays = value; }
        }

        #region IDisposable Members

        /// <summary>
        /// Called by the CLR when an object is garbage collected.
        /// </summary>
        /// <remarks>
        ///     Do not call this method directly.  See <see cref="IDisposable"/>
        /// </remarks>
        /// <param name="aDisposing"><c>True</c> if the object should be disposed.  <c>False</c> otherwise.</param>
        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                try
                {
                }
                finally
                {
                    // The native clip is released here. Each further Dispose call reaches
                    // mClip.Dispose again.
                    mClip.Dispose();
                }
            }
        }

        /// <summary>
        /// Call this method to dispose of an object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
