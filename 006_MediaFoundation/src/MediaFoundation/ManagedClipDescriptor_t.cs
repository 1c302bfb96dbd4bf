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
