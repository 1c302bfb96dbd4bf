using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Native;
using NativeSupport;
using Velmevex.Model;

namespace Velmevex.View.TimeLine
{
    internal partial class ProjectBridge_t : IDisposable
    {
        public event EventHandler ProjectChanged;

        public void SetProject(ProjectIntf_t aProject)
        {
            // Stopping first keeps a rebuild queued for the old project from firing after the
            // native copy has been reset or replaced.
            mProjectChangeTimer.Stop();

            if (mManagedProject != null)
            {
                // Detach from the old collections before swapping, or edits to the old project
                // would keep restarting the rebuild timer.
                mManagedProject.Clips.CollectionChanged -= HandleClipsCollectionChanged;
                mManagedProject.Clips.ChildPropertyChanged -= HandleClipPropertyChanged;
                mManagedProject.ClipTransitions.CollectionChanged -= HandleClipTransitionsCollectionChanged;
                mManagedProject.ClipTransitions.ChildPropertyChanged -= HandleClipTransitionPropertyChanged;
                mManagedProject.MusicTracks.CollectionChanged -= HandleMusicTracksCollectionChanged;
                mManagedProject.MusicTracks.ChildPropertyChanged -= HandleMusicTrackPropertyChanged;

                ClearMediaFiles(mManagedProject.Clips);
                ClearAudioFiles(mManagedProject.MusicTracks);

                // The native copy is reset only when an old project existed. A null aProject then
                // leaves it empty.
                mNativeProject.Reset();
            }
            mManagedProject = aProject;
            if (aProject != null)
            {
                mManagedProject.Clips.CollectionChanged += HandleClipsCollectionChanged;
                mManagedProject.Clips.ChildPropertyChanged += HandleClipPropertyChanged;
                mManagedProject.ClipTransitions.CollectionChanged += HandleClipTransitionsCollectionChanged;
                mManagedProject.ClipTransitions.ChildPropertyChanged += HandleClipTransitionPropertyChanged;
                mManagedProject.MusicTracks.CollectionChanged += HandleMusicTracksCollectionChanged;
                mManagedProject.MusicTracks.ChildPropertyChanged += HandleMusicTrackPropertyChanged;

                // ConvertFullProject fills a temporary native buffer. The finally releases it even
                // if the assignment throws.
                NativeBufferHandle project_intf = default(NativeBufferHandle);
                ConvertFullProject(ref project_intf, mManagedProject);
                try
                {
                    mNativeProject.op_Assign(project_intf);
                }
                finally
                {
                    project_intf.Dispose();
                }
            }

            // This fires for a null project too, so listeners see the cleared state at once
            // instead of after the delay.
            OnProjectChanged();
        }

        public ProjectIntf_t ManagedProject => mManagedProject;

        /// <summary>
        /// The pointer refers into mNativeProject, so it should not be held across SetProject, a
        /// rebuild or Dispose.
        /// </summary>
        public unsafe video.ProjectIntf_t* NativeProject => (video.ProjectIntf_t*)NativeBufferHandle.op_PointerDereference(mNativeProject);

        /// <summary>
        /// Detaches the per-file handlers of every video and photo clip before the file maps are
        /// erased. Other clip kinds have no file handler.
        /// </summary>
        private void ClearMediaFiles(IEnumerable<ClipIntf_t> aClips)
        {
            foreach (var clip in aClips)
            {
                if (clip is VideoClipIntf_t video_clip)
                {
                    video_clip.RawMovie.PropertyChanged -= HandleRawMoviePropertyChanged;
                }
                else if (clip is PhotoClipIntf_t photo_clip)
                {
                    photo_clip.Photo.PropertyChanged -= HandlePhotoPropertyChanged;
                }
            }

            Cli.Infrastructure.Collections.Erase(mRawMovieFiles);
            Cli.Infrastructure.Collections.Erase(mPhotoFiles);
        }

        /// <summary>
        /// aMusicTracks is not read. Only the audio map is erased.
        /// </summary>
        private void ClearAudioFiles(IEnumerable<MusicTrack_t> aMusicTracks)
        {
            Cli.Infrastructure.Collections.Erase(mAudioFiles);
        }

        private void OnProjectChanged()
        {
            // A local copy keeps a handler that unsubscribes meanwhile from turning the call into
            // a null dereference.
            EventHandler event_handler;
            EventArgs args = EventArgs.Empty;
            event_handler = ProjectChanged;
            event_handler?.Invoke(this, args);
        }

        /// <summary>
        /// Stop then Start restarts the full delay, so a burst of edits leads to one rebuild. With
        /// a 200 ms delay, edits at 0, 100 and 250 ms give a single rebuild at 450 ms.
        /// </summary>
        private void RestartProjectChangeTimer()
        {
            mProjectChangeTimer.Stop();
            mProjectChangeTimer.Start();
        }

        private void HandleClipsCollectionChanged(object aObject, System.Collections.Specialized.NotifyCollectionChangedEventArgs aArgs)
        {
            RestartProjectChangeTimer();
        }

        private void HandleClipPropertyChanged(object aObject, PropertyChangedEventArgs aArgs)
        {
            RestartProjectChangeTimer();
        }

        private void HandleClipTransitionsCollectionChanged(object aObject, System.Collections.Specialized.NotifyCollectionChangedEventArgs aArgs)
        {
            RestartProjectChangeTimer();
        }

        private void HandleClipTransitionPropertyChanged(object aObject, PropertyChangedEventArgs aArgs)
        {
            RestartProjectChangeTimer();
        }

        private void HandleMusicTracksCollectionChanged(object aObject, System.Collections.Specialized.NotifyCollectionChangedEventArgs aArgs)
        {
            RestartProjectChangeTimer();
        }

        private void HandleMusicTrackPropertyChanged(object aObject, PropertyChangedEventArgs aArgs)
        {
            RestartProjectChangeTimer();
        }

        /// <summary>
        /// Only movies tracked in mRawMovieFiles are handled. The changed movie is converted into
        /// its native entry right away, and the full rebuild is still scheduled.
        /// </summary>
        private unsafe void HandleRawMoviePropertyChanged(object aObject, PropertyChangedEventArgs aArgs)
        {
            if (aObject is RawMovieIntf_t raw_movie_intf)
            {
                if (mRawMovieFiles.ContainsKey(raw_movie_intf.Guid))
                {
                    Module1.ConvertMovie(raw_movie_intf, Native.Movie_t.op_PointerDereference(mRawMovieFiles[raw_movie_intf.Guid]));
                    RestartProjectChangeTimer();
                }
            }
        }

        /// <summary>
        /// Same rule as for movies: untracked photos are ignored.
        /// </summary>
        private unsafe void HandlePhotoPropertyChanged(object aObject, PropertyChangedEventArgs aArgs)
        {
            if (aObject is PhotoIntf_t photo_intf)
            {
                if (mPhotoFiles.ContainsKey(photo_intf.Guid))
                {
                    Module1.ConvertPhoto(photo_intf, Native.Photo_t.op_PointerDereference(mPhotoFiles[photo_intf.Guid]));
                    RestartProjectChangeTimer();
                }
            }
        }

        private void HandleProjectChangeTimerTick(object aSender, EventArgs aArgs)
        {
            // A DispatcherTimer repeats until stopped. Stopping here makes each burst of edits
            // rebuild once.
            mProjectChangeTimer.Stop();

            // Rebuild before notifying, so ProjectChanged listeners read the new native project.
            RebuildProject();
            OnProjectChanged();
        }

        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                try
                {
                    OnDispose();
                }
                finally
                {
                    // The native project is released even if OnDispose throws.
                    mNativeProject.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private ProjectIntf_t mManagedProject;
        private readonly NativeBufferHandle mNativeProject;
        private Dictionary<Guid, Native.Movie_t> mRawMovieFiles;
        private Dictionary<Guid, Native.Photo_t> mPhotoFiles;
        private Dictionary<string, Native.Audio_t> mAudioFiles;
        private System.Windows.Threading.DispatcherTimer mProjectChangeTimer;
        private TimeSpan mProjectChangeDelay;
    }  // ProjectBridge_t

    internal unsafe partial class Controller_t : IDisposable
    {
        private static readonly object mSyncLock = new object();
        private static Controller_t mInstance;
        private readonly DesktopTimeLineControllerHandle mTimeLineRenderer;
        private readonly ProjectBridgeHandle mProjectBridge;
        private SelectedObject_t mSelectedObject;
        private UIElement mUIElement;
        private ProjectIntf_t mProject;
        private bool mIsPlaying;
        private bool mDragging;
        private bool mMouseOutsideView;
        private TimeSpan mCurrentTime;

        /// <summary>
        /// Lazily created singleton. The second null check inside the lock stops two threads that
        /// both saw null from each creating an instance.
        /// </summary>
        public static Controller_t Instance
        {
            get
            {
                if (mInstance == null)
                {
                    lock (mSyncLock)
                    {
                        if (mInstance == null)
                        {
                            mInstance = new Controller_t();
                        }
                    }
                }

                return mInstance;
            }
        }

        /// <summary>
        /// Unlike Instance, this never creates the controller.
        /// </summary>
        public static bool InstanceExists
        {
            get
            {
                return mInstance != null;
            }
        }

        public bool IsPlaying
        {
            get
            {
                return mIsPlaying;
            }
            set
            {
                // The flag is stored even without a renderer. Only the native call is skipped.
                mIsPlaying = value;
                if (mTimeLineRenderer.Value != null)
                {
                    if (mIsPlaying)
                    {
                        mTimeLineRenderer.Value->StartPlaying();
                    }
                    else
                    {
                        mTimeLineRenderer.Value->PausePlaying();
                    }
                }
            }
        }

        public TimeSpan CurrentTime
        {
            get
            {
                return mCurrentTime;
            }
            set
            {
                mCurrentTime = value;
                if (mTimeLineRenderer.Value != null)
                {
                    // The renderer takes seconds as a double. 1 min 30.5 s is passed as 90.5.
                    mTimeLineRenderer.Value->ShowPreviewAtTime(mCurrentTime.TotalSeconds);
                }
            }
        }

        private void OnDispose()
        {
        }

        public void InitializeUserInput(UIElement aControl)
        {
            mUIElement = aControl;
            RegisterForUiEvents();
        }

        public void Shutdown()
        {
            // UI input is detached before anything native is torn down, so no mouse or key event
            // reaches a renderer being reset.
            UnregisterForUiEvents();
            mUIElement = null;
            UnregisterForNotifications();

            // Subscriptions are removed before the notifications object is shut down.
            Module1.GetNotifications().Shutdown();

            mTimeLineRenderer.Reset(null);

            if (mProjectBridge.GetHandle() != null)
            {
                // Unsubscribe before releasing the bridge so it cannot call back into this
                // controller.
                mProjectBridge.GetHandle().ProjectChanged -= HandleProjectContentChanged;
                mProjectBridge.reset(null);
            }
        }

        public void SetProject(ProjectIntf_t aProject)
        {
            // The project is kept even without a bridge. GetClip, GetMusicTrack and selection rely
            // on mProject.
            mProject = aProject;
            if (mProjectBridge.GetHandle() != null)
            {
                mProjectBridge.GetHandle().SetProject(aProject);
            }
        }

        public void SetSelectedObject(SelectedObject_t aSelectedObject)
        {
            // Detach from the previous selection so its changes no longer drive SetSelection.
            if (mSelectedObject != null)
            {
                mSelectedObject.PropertyChanged -= HandleSelectedObjectPropertyChanged;
            }
            mSelectedObject = aSelectedObject;
            if (aSelectedObject != null)
            {
                mSelectedObject.PropertyChanged += HandleSelectedObjectPropertyChanged;
            }
        }

        public void SetScale(float aScale)
        {
            if (mTimeLineRenderer.Value != null)
            {
                mTimeLineRenderer.Value->SetScale(aScale);
            }
        }

        public double GetContentWidth()
        {
            if (mTimeLineRenderer.Value != null)
            {
                return mTimeLineRenderer.Value->GetContentWidth();
            }
            // Zero is returned while no renderer exists.
            return 0;
        }

        public double GetContentHeight()
        {
            if (mTimeLineRenderer.Value != null)
            {
                return mTimeLineRenderer.Value->GetContentHeight();
            }
            return 0;
        }

        public ClipIntf_t GetClip(int aIndex)
        {
            // An index at or past the end yields null instead of throwing.
            if (aIndex < mProject.Clips.Count)
            {
                return mProject.Clips[aIndex];
            }
            return null;
        }

        public MusicTrack_t GetMusicTrack(int aIndex)
        {
            if (aIndex < mProject.MusicTracks.Count)
            {
                return mProject.MusicTracks[aIndex];
            }
            return null;
        }

        private void RegisterForNotifications()
        {
            Module1.GetNotifications().SelectClip += HandleSelectClip;
            Module1.GetNotifications().SelectMusic += HandleSelectMusic;
            Module1.GetNotifications().SelectClipTransition += HandleSelectClipTransition;
            Module1.GetNotifications().SelectMotionMetrix += HandleSelectMotionMetrix;
            Module1.GetNotifications().SelectTitle += HandleSelectTitle;
            Module1.GetNotifications().ClearSelection += HandleClearSelection;
        }

        private void UnregisterForNotifications()
        {
            Module1.GetNotifications().SelectClip -= HandleSelectClip;
            Module1.GetNotifications().SelectMusic -= HandleSelectMusic;
            Module1.GetNotifications().SelectClipTransition -= HandleSelectClipTransition;
            Module1.GetNotifications().SelectMotionMetrix -= HandleSelectMotionMetrix;
            Module1.GetNotifications().SelectTitle -= HandleSelectTitle;
            Module1.GetNotifications().ClearSelection -= HandleClearSelection;
        }

        private void RegisterForUiEvents()
        {
            mUIElement.MouseEnter += HandleMouseEnter;
            mUIElement.MouseLeave += HandleMouseLeave;
            mUIElement.MouseMove += HandleMouseMove;
            mUIElement.MouseLeftButtonDown += HandleMouseLeftButtonDown;
            mUIElement.MouseLeftButtonUp += HandleMouseLeftButtonUp;
            mUIElement.MouseRightButtonDown += HandleMouseRightButtonDown;
            mUIElement.MouseRightButtonUp += HandleMouseRightButtonUp;
            mUIElement.KeyUp += HandleKeyUp;
        }

        private void UnregisterForUiEvents()
        {
            if (mUIElement != null)
            {
                mUIElement.MouseEnter -= HandleMouseEnter;
                mUIElement.MouseLeave -= HandleMouseLeave;
                mUIElement.MouseMove -= HandleMouseMove;
                mUIElement.MouseLeftButtonDown -= HandleMouseLeftButtonDown;
                mUIElement.MouseLeftButtonUp -= HandleMouseLeftButtonUp;
                mUIElement.MouseRightButtonDown -= HandleMouseRightButtonDown;
                mUIElement.MouseRightButtonUp -= HandleMouseRightButtonUp;
                mUIElement.KeyUp -= HandleKeyUp;
            }
        }

        private void HandleSelectedObjectPropertyChanged(object aSender, PropertyChangedEventArgs aArgs)
        {
            // Only a change of the selected object itself updates the renderer, and only once a
            // project is set.
            if (aArgs.PropertyName == "Object")
            {
                if (mProject != null)
                {
                    SetSelection();
                }
            }
        }

        private void HandleClearSelection(object aSender, EventArgs aArgs)
        {
            mSelectedObject.Clear();
        }

        private void HandleMouseEnter(object aSender, System.Windows.Input.MouseEventArgs aArgs)
        {
            if (mTimeLineRenderer.Value != null)
            {
                // The renderer scrolls only while the pointer is inside the view. MouseLeave stops
                // it again.
                mTimeLineRenderer.Value->StartScrolling();
            }
        }

        private void HandleMouseLeave(object aSender, System.Windows.Input.MouseEventArgs aArgs)
        {
            if (mTimeLineRenderer.Value != null)
            {
                mTimeLineRenderer.Value->StopScrolling();
            }
        }

        private void HandleMouseRightButtonUp(object aSender, System.Windows.Input.MouseButtonEventArgs aArgs)
        {
        }

        private void HandleKeyUp(object aSender, System.Windows.Input.KeyEventArgs aArgs)
        {
            if (aArgs.Key == Key.Escape)
            {
                if (mTimeLineRenderer.Value != null)
                {
                    mTimeLineRenderer.Value->AbortUiCommand();
                    // Escape is marked handled only when a renderer took it. Otherwise it keeps
                    // routing to other elements.
                    aArgs.Handled = true;
                }
            }
        }

        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                try
                {
                    OnDispose();
                }
                finally
                {
                    // The nested finally releases the renderer even if disposing the bridge
                    // throws.
                    try
                    {
                        mProjectBridge.Dispose();
                    }
                    finally
                    {
                        mTimeLineRenderer.Dispose();
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }  // Controller_t
}  // Velmevex.View.TimeLine
