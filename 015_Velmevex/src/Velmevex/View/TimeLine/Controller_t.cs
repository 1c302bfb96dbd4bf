/*
 * Keeps a native copy of the managed video project and drives the native timeline from it.
 * ProjectBridge_t converts the whole project into a native buffer, caching one native object per
 * movie, photo and audio file, and rebuilds it once edits have been quiet for a short delay, then
 * raises ProjectChanged. Controller_t is a lazily created single instance that owns the native
 * timeline controller and one bridge, passes each new native copy to the timeline, and forwards
 * size, scale, time, play state, drags, mouse and keys to it. Native selection notifications come
 * back as native objects and are mapped to managed clips, transitions and tracks by their index in
 * the native copy. InitializeData and InitializeUserInput set the controller up, Shutdown takes it
 * down, and time, play state and selection set in between are stored and reapplied on the next
 * InitializeData.
 */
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
        /// <summary>
        /// Raised by SetProject, also when the new project is null, and after each delayed rebuild;
        /// the sender is always the bridge itself, which Controller_t's handler casts back to
        /// ProjectBridge_t.
        /// </summary>
        public event EventHandler ProjectChanged;

        /// <summary>
        /// Starts with no project. Edits of a project are gathered for mProjectChangeDelay before
        /// its native copy is rebuilt once.
        /// </summary>
        public ProjectBridge_t()
        {
            mNativeProject = new NativeBufferHandle();
            mRawMovieFiles = new Dictionary<Guid, Native.Movie_t>();
            mPhotoFiles = new Dictionary<Guid, Native.Photo_t>();
            mAudioFiles = new Dictionary<string, Native.Audio_t>();
            mProjectChangeDelay = TimeSpan.FromMilliseconds(200);
            // The parameterless DispatcherTimer ticks on the dispatcher of the thread that creates
            // the bridge, so each rebuild and its ProjectChanged run on that thread.
            mProjectChangeTimer = new System.Windows.Threading.DispatcherTimer();
            mProjectChangeTimer.Interval = mProjectChangeDelay;
            mProjectChangeTimer.Tick += HandleProjectChangeTimerTick;
        }

        public void SetProject(ProjectIntf_t aProject)
        {
            // Drops any pending rebuild before the project is swapped, so a tick cannot convert a
            // project that is no longer set, and with aProject null never passes null to
            // ConvertFullProject.
            mProjectChangeTimer.Stop();

            if (mManagedProject != null)
            {
                // Once these handlers are removed, edits of the old project no longer restart the
                // timer.
                mManagedProject.Clips.CollectionChanged -= HandleClipsCollectionChanged;
                mManagedProject.Clips.ChildPropertyChanged -= HandleClipPropertyChanged;
                mManagedProject.ClipTransitions.CollectionChanged -= HandleClipTransitionsCollectionChanged;
                mManagedProject.ClipTransitions.ChildPropertyChanged -= HandleClipTransitionPropertyChanged;
                mManagedProject.MusicTracks.CollectionChanged -= HandleMusicTracksCollectionChanged;
                mManagedProject.MusicTracks.ChildPropertyChanged -= HandleMusicTrackPropertyChanged;

                // Runs while mManagedProject is still the old project: its clips are needed to
                // find the movies and photos whose handlers must be removed. The emptied caches
                // make the next conversion build every file anew.
                ClearMediaFiles(mManagedProject.Clips);
                ClearAudioFiles(mManagedProject.MusicTracks);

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

                // The copy is built in a temporary handle and assigned into mNativeProject in
                // place, because that field is readonly; the finally releases the temporary even
                // when the assignment throws.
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

            // Listeners are told in both cases, with a new native copy or after the old one was
            // reset.
            OnProjectChanged();
        }

        public ProjectIntf_t ManagedProject => mManagedProject;

        public unsafe video.ProjectIntf_t* NativeProject => (video.ProjectIntf_t*)NativeBufferHandle.op_PointerDereference(mNativeProject);

        /// <summary>
        /// Removes the change handler from the movie or photo of each clip, then empties both
        /// caches. A movie shared by two clips is subscribed only once, and removing a handler that
        /// is no longer attached does nothing.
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
        /// Only the cache is emptied: ConvertFullProject attaches no handler to music tracks.
        /// </summary>
        private void ClearAudioFiles(IEnumerable<MusicTrack_t> aMusicTracks)
        {
            Cli.Infrastructure.Collections.Erase(mAudioFiles);
        }

        /// <summary>
        /// Gives each movie, photo and music file of the project its native metadata, once per
        /// file (two clips of one movie share it), and follows the changes of the movies and
        /// photos. The project is then converted with these files into aProjectIntf.
        /// </summary>
        private unsafe void ConvertFullProject(ref NativeBufferHandle aProjectIntf, ProjectIntf_t aProject)
        {
            // The caches outlive a rebuild and are emptied only in SetProject, so a rebuild
            // converts only files new to the project, and files whose clips were removed stay
            // cached until the next SetProject.
            foreach (var clip in aProject.Clips)
            {
                if (clip is VideoClipIntf_t video_clip)
                {
                    if (!mRawMovieFiles.ContainsKey(video_clip.RawMovie.Guid))
                    {
                        var movie = new Native.Movie_t();
                        mRawMovieFiles.Add(video_clip.RawMovie.Guid, movie);
                        // The native movie is filled in place through its pointer;
                        // HandleRawMoviePropertyChanged later rewrites the same cached object when
                        // the movie changes.
                        Module1.ConvertMovie(video_clip.RawMovie, Native.Movie_t.op_PointerDereference(movie));
                        video_clip.RawMovie.PropertyChanged += HandleRawMoviePropertyChanged;
                    }
                }
                else if (clip is PhotoClipIntf_t photo_clip)
                {
                    if (!mPhotoFiles.ContainsKey(photo_clip.Photo.Guid))
                    {
                        var photo = new Native.Photo_t();
                        mPhotoFiles.Add(photo_clip.Photo.Guid, photo);
                        Module1.ConvertPhoto(photo_clip.Photo, Native.Photo_t.op_PointerDereference(photo));
                        photo_clip.Photo.PropertyChanged += HandlePhotoPropertyChanged;
                    }
                }
            }

            foreach (var music_track in aProject.MusicTracks)
            {
                // Audio is keyed by FilePath, not by a Guid: two tracks of the same path share one
                // native audio. A track edit that keeps its path reconverts nothing here, while a
                // new path gets a new entry.
                if (!mAudioFiles.ContainsKey(music_track.FilePath))
                {
                    var audio = new Native.Audio_t();
                    mAudioFiles.Add(music_track.FilePath, audio);
                    Module1.ConvertAudio(music_track, Native.Audio_t.op_PointerDereference(audio));
                }
            }

            std.ProjectHandle project;
            // The three caches are passed along with the project, so the native project is built
            // from the already converted files.
            Module1.ConvertProject(&project, aProject, mRawMovieFiles, mPhotoFiles, mAudioFiles);
            aProjectIntf = new NativeBufferHandle(&project);

            // The handle took its own reference; the local one is released.
            uint count = *(uint*)((byte*)&project + 4);
            // A zero value leads to no DecrementReference call.
            if (count != 0)
            {
                Module1.DecrementReference(count);
            }
        }

        /// <summary>
        /// Replaces the native copy with a new conversion of the managed project.
        /// </summary>
        private void RebuildProject()
        {
            NativeBufferHandle project_intf = default(NativeBufferHandle);
            // Called only from the timer tick. mManagedProject is not null here because
            // SetProject(null) stops the timer and removes every handler that could restart it.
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

        /// <summary>
        /// Lets go of the project, its files and its native copy, and of the timer for good.
        /// </summary>
        private void OnDispose()
        {
            // SetProject(null) also stops the timer and raises ProjectChanged one last time.
            SetProject(null);
            mProjectChangeTimer.Tick -= HandleProjectChangeTimerTick;
        }

        private void OnProjectChanged()
        {
            EventHandler event_handler;
            EventArgs args = EventArgs.Empty;
            // The delegate is copied to a local first, so a handler removed between the null check
            // and the call cannot make Invoke fail.
            event_handler = ProjectChanged;
            event_handler?.Invoke(this, args);
        }

        /// <summary>
        /// Stopping before starting resets the countdown, so the rebuild follows the last edit of a
        /// burst: edits at 0, 150 and 300 ms with a 200 ms delay give one rebuild at about 500 ms.
        /// </summary>
        private void RestartProjectChangeTimer()
        {
            mProjectChangeTimer.Stop();
            mProjectChangeTimer.Start();
        }

        /// <summary>
        /// Every collection and child property change restarts the same wait. The rebuild converts
        /// the whole project, so which item changed is not needed.
        /// </summary>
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
        /// A movie's new metadata is written into its cached native movie at once, while the
        /// project rebuild still waits for the delay. A movie whose Guid is not cached is ignored.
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
        /// Same as for movies: the cached native photo is rewritten now and the rebuild is delayed.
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
            // Stopping makes each restart fire only once; a running DispatcherTimer would
            // otherwise rebuild every interval without any edit.
            mProjectChangeTimer.Stop();

            // The rebuild comes first, so listeners of ProjectChanged read the new NativeProject.
            RebuildProject();
            OnProjectChanged();
        }

        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                // The finally disposes the native handle even when OnDispose throws.
                try
                {
                    OnDispose();
                }
                finally
                {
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
        /// <summary>
        /// Only its contents change, through op_Assign and Reset; the handle object stays the same
        /// for the bridge's lifetime.
        /// </summary>
        private readonly NativeBufferHandle mNativeProject;
        /// <summary>
        /// One native movie per movie Guid, kept until the next SetProject or Dispose.
        /// </summary>
        private Dictionary<Guid, Native.Movie_t> mRawMovieFiles;
        private Dictionary<Guid, Native.Photo_t> mPhotoFiles;
        /// <summary>
        /// Native audio per music file path.
        /// </summary>
        private Dictionary<string, Native.Audio_t> mAudioFiles;
        private System.Windows.Threading.DispatcherTimer mProjectChangeTimer;
        private TimeSpan mProjectChangeDelay;
    }  // ProjectBridge_t

    internal unsafe partial class Controller_t : IDisposable
    {
        /// <summary>
        /// Guards the creation of mInstance in Instance.
        /// </summary>
        private static readonly object mSyncLock = new object();
        private static Controller_t mInstance;
        /// <summary>
        /// Empty from construction until InitializeData and again after Shutdown; every call that
        /// reaches the native timeline first checks Value for null.
        /// </summary>
        private readonly DesktopTimeLineControllerHandle mTimeLineRenderer;
        private readonly ProjectBridgeHandle mProjectBridge;
        /// <summary>
        /// The shared managed selection: native notifications write into it, and its Object changes
        /// are shown on the timeline.
        /// </summary>
        private SelectedObject_t mSelectedObject;
        private UIElement mUIElement;
        /// <summary>
        /// The project whose lists turn native indices into managed objects; set by InitializeData
        /// and SetProject.
        /// </summary>
        private ProjectIntf_t mProject;
        /// <summary>
        /// mIsPlaying and mCurrentTime are stored even without a timeline, so InitializeData can
        /// pass them to a new one.
        /// </summary>
        private bool mIsPlaying;
        private bool mDragging;
        private bool mMouseOutsideView;
        private TimeSpan mCurrentTime;
        private readonly RenderTimer_t mRenderTimer;

        /// <summary>
        /// Both handles start empty: InitializeData fills them and Shutdown empties them again.
        /// </summary>
        private Controller_t()
        {
            mTimeLineRenderer = new DesktopTimeLineControllerHandle();
            mProjectBridge = new ProjectBridgeHandle();
            mRenderTimer = new RenderTimer_t();
        }

        /// <summary>
        /// The timer of the native timeline's animations, which it starts and reads the time
        /// between ticks from; the control's rendering coordinator redraws on each tick.
        /// </summary>
        public RenderTimer_t RenderTimer
        {
            get
            {
                return mRenderTimer;
            }
        }

        public static Controller_t Instance
        {
            get
            {
                // The unlocked check skips the lock once the instance exists; the second check
                // inside the lock keeps two threads from both creating one. Nothing here sets
                // mInstance back to null, so after Shutdown the same object is initialized again.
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
        /// Lets callers test for the instance without Instance creating it.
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
                // Stored before the null check, so a value set while there is no timeline is
                // applied later by InitializeData.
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
                    // Passed as seconds, e.g. a TimeSpan of 1 min 2.5 s gives 62.5.
                    mTimeLineRenderer.Value->ShowPreviewAtTime(mCurrentTime.TotalSeconds);
                }
            }
        }

        private void OnDispose()
        {
        }

        /// <summary>
        /// Creates the native timeline with its slave, then the bridge giving it the native copy of
        /// aProject (through HandleProjectContentChanged), the listener of its changes to that
        /// project and the selection handlers; then the stored time, play state and selection.
        /// Shutdown undoes each of these.
        /// </summary>
        public void InitializeData(ProjectIntf_t aProject)
        {
            mProject = aProject;
            mTimeLineRenderer.Reset(Module1.CreateDesktopTimeLineController(Module1.GetNotifications().InitializeSlave(), mRenderTimer));

            // The handler is attached before SetProject, because SetProject raises ProjectChanged
            // at once, and the renderer is created first so that handler finds it and hands the
            // timeline the new copy.
            mProjectBridge.reset(new ProjectBridge_t());
            mProjectBridge.GetHandle().ProjectChanged += HandleProjectContentChanged;
            mProjectBridge.GetHandle().SetProject(aProject);

            // Needs the native project's Id, so it comes after SetProject has filled the native
            // copy.
            Module1.GetNotifications().InitializeNotifications(mTimeLineRenderer.Value, mProjectBridge.GetHandle().NativeProject->Id());
            RegisterForNotifications();

            // What was stored while there was no native timeline reaches the new one.
            CurrentTime = mCurrentTime;
            IsPlaying = mIsPlaying;
            // SetSelection reads mSelectedObject, so it runs only when a selection object was
            // given.
            if (mSelectedObject != null)
            {
                SetSelection();
            }
        }

        /// <summary>
        /// Separate from InitializeData; until a renderer exists each input handler ignores its
        /// event.
        /// </summary>
        public void InitializeUserInput(UIElement aControl)
        {
            mUIElement = aControl;
            RegisterForUiEvents();
        }

        public void Shutdown()
        {
            // Undoes the setup in this order: UI events, notifications and their system, the
            // renderer, then the bridge.
            UnregisterForUiEvents();
            mUIElement = null;
            UnregisterForNotifications();

            Module1.GetNotifications().Shutdown();

            mTimeLineRenderer.Reset(null);

            // The bridge is empty when Shutdown runs before InitializeData or a second time.
            if (mProjectBridge.GetHandle() != null)
            {
                mProjectBridge.GetHandle().ProjectChanged -= HandleProjectContentChanged;
                mProjectBridge.reset(null);
            }
        }

        /// <summary>
        /// mProject is kept even without a bridge; with one, the bridge converts the project and
        /// its ProjectChanged passes the new copy to the timeline.
        /// </summary>
        public void SetProject(ProjectIntf_t aProject)
        {
            mProject = aProject;
            if (mProjectBridge.GetHandle() != null)
            {
                mProjectBridge.GetHandle().SetProject(aProject);
            }
        }

        /// <summary>
        /// Only the handler moves: the timeline sees the new selection on its next Object change or
        /// on InitializeData.
        /// </summary>
        public void SetSelectedObject(SelectedObject_t aSelectedObject)
        {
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

        /// <summary>
        /// Scale and size are dropped while there is no renderer; unlike time and play state they
        /// are not stored for later.
        /// </summary>
        public void SetScale(float aScale)
        {
            if (mTimeLineRenderer.Value != null)
            {
                mTimeLineRenderer.Value->SetScale(aScale);
            }
        }

        public void SetSize(Size aSize)
        {
            if (mTimeLineRenderer.Value != null)
            {
                mTimeLineRenderer.Value->SetSize(aSize.Width, aSize.Height);
            }
        }

        /// <summary>
        /// The timeline follows an outside drag, such as media from the library, to show where it
        /// would be inserted.
        /// </summary>
        public void ExternalDragOver(Point aPoint)
        {
            if (mTimeLineRenderer.Value != null)
            {
                mTimeLineRenderer.Value->ExternalDragOver(aPoint.X, aPoint.Y);
            }
        }

        /// <summary>
        /// Ends the outside drag and returns the clip index a drop at aPoint inserts at; 0 while no
        /// renderer exists.
        /// </summary>
        public int CompleteExternalDragOver(Point aPoint)
        {
            if (mTimeLineRenderer.Value != null)
            {
                return mTimeLineRenderer.Value->CompleteExternalDragOver(aPoint.X, aPoint.Y);
            }
            return 0;
        }

        /// <summary>
        /// The coordinator's render function: draws aRect of the timeline with aRenderer.
        /// </summary>
        public void Render(graphics.RenderIntf_t* aRenderer, Rect aRect)
        {
            if (mTimeLineRenderer.Value != null)
            {
                mTimeLineRenderer.Value->Draw(aRenderer, aRect.X, aRect.Y, aRect.Width, aRect.Height);
            }
        }

        /// <summary>
        /// 0 without a renderer, so the control then has no content size.
        /// </summary>
        public double GetContentWidth()
        {
            if (mTimeLineRenderer.Value != null)
            {
                return mTimeLineRenderer.Value->GetContentWidth();
            }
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
            // Only the upper bound is checked: an index at or past Count, e.g. 5 in a project of 5
            // clips, gives null instead of throwing.
            if (aIndex < mProject.Clips.Count)
            {
                return mProject.Clips[aIndex];
            }
            return null;
        }

        /// <summary>
        /// The managed clip of the native one: the native copy keeps the managed project's order.
        /// </summary>
        public ClipIntf_t GetClip(ClipEventArgs_t aArgs)
        {
            return GetClip(mProjectBridge.GetHandle().NativeProject->IndexOf(aArgs.Clip));
        }

        public MusicTrack_t GetMusicTrack(int aIndex)
        {
            if (aIndex < mProject.MusicTracks.Count)
            {
                return mProject.MusicTracks[aIndex];
            }
            return null;
        }

        /// <summary>
        /// The six selection notifications of the native timeline, removed again in
        /// UnregisterForNotifications.
        /// </summary>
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

        /// <summary>
        /// Needs mUIElement set, as InitializeUserInput does just before.
        /// </summary>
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
            // Shutdown may run without InitializeUserInput having set a control.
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
            // Only a change of Object is shown on the timeline; mProject must be set because
            // SetSelection looks items up in its lists.
            if (aArgs.PropertyName == "Object")
            {
                if (mProject != null)
                {
                    SetSelection();
                }
            }
        }

        /// <summary>
        /// Shows the managed selection on the native timeline by its kind and its index in its
        /// list; a title by the index of the clip it overlaps, where the timeline shows it. Nothing
        /// selected gives -1.
        /// </summary>
        private void SetSelection()
        {
            if (mTimeLineRenderer.Value != null)
            {
                int lIndex;
                // IndexOf gives -1 for an item not in its list, the same index as nothing
                // selected.
                switch (mSelectedObject.Type)
                {
                    case SelectedObject_t.SelectionType_t.eClip:
                    // A MotionMetrix selection is shown on its clip, so the clip's index is used.
                    case SelectedObject_t.SelectionType_t.eMotionMetrix:
                        lIndex = mProject.Clips.IndexOf(mSelectedObject.Clip);
                        break;
                    case SelectedObject_t.SelectionType_t.eClipTransition:
                        lIndex = mProject.ClipTransitions.IndexOf(mSelectedObject.ClipTransition);
                        break;
                    case SelectedObject_t.SelectionType_t.eMusicTrack:
                        lIndex = mProject.MusicTracks.IndexOf(mSelectedObject.MusicTrack);
                        break;
                    case SelectedObject_t.SelectionType_t.eTitle:
                        lIndex = mProject.Clips.IndexOf(mProject.GetFirstOverlappingClip(mSelectedObject.Title));
                        break;
                    default:
                        lIndex = -1;
                        break;
                }
                // The kind goes over as the enum's numeric value together with the index.
                mTimeLineRenderer.Value->SetSelection((int)mSelectedObject.Type, lIndex);
            }
        }

        /// <summary>
        /// The bridge has a new native copy of the project, set or rebuilt: the timeline shows it.
        /// </summary>
        private void HandleProjectContentChanged(object aSender, EventArgs aArgs)
        {
            if (mTimeLineRenderer.Value != null)
            {
                // The copy is read from the bridge each time rather than kept here.
                mTimeLineRenderer.Value->SetProject(((ProjectBridge_t)aSender).NativeProject);
            }
        }

        /// <summary>
        /// These handlers find the managed object by the native object's index in the native copy.
        /// That copy reflects the project as of the last rebuild, so within the delay after an edit
        /// its indices may lag behind the managed lists.
        /// </summary>
        private void HandleSelectClip(object aSender, ClipEventArgs_t aArgs)
        {
            mSelectedObject.Clip = GetClip(aArgs);
        }

        private void HandleSelectMusic(object aSender, MusicEventArgs_t aArgs)
        {
            // GetMusicTrack gives null for an index past the music track list.
            mSelectedObject.MusicTrack = GetMusicTrack(mProjectBridge.GetHandle().NativeProject->IndexOf(aArgs.Music));
        }

        private void HandleSelectClipTransition(object aSender, ClipTransitionEventArgs_t aArgs)
        {
            mSelectedObject.ClipTransition = mProject.ClipTransitions[mProjectBridge.GetHandle().NativeProject->IndexOf(aArgs.ClipTransition)];
        }

        private void HandleSelectMotionMetrix(object aSender, ClipEventArgs_t aArgs)
        {
            mSelectedObject.MotionMetrix = GetClip(aArgs);
        }

        /// <summary>
        /// The timeline shows a title on the clip it overlaps, so the clip's first overlapping
        /// title is selected.
        /// </summary>
        private void HandleSelectTitle(object aSender, ClipEventArgs_t aArgs)
        {
            mSelectedObject.Title = mProject.GetFirstOverlappingTitle(GetClip(aArgs));
        }

        private void HandleClearSelection(object aSender, EventArgs aArgs)
        {
            mSelectedObject.Clear();
        }

        /// <summary>
        /// Entering the control starts the native scrolling and leaving it stops it.
        /// </summary>
        private void HandleMouseEnter(object aSender, System.Windows.Input.MouseEventArgs aArgs)
        {
            if (mTimeLineRenderer.Value != null)
            {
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

        /// <summary>
        /// The mouse handlers give the native timeline the pointer in this control's coordinates,
        /// which are the timeline's: the control is as large as its content.
        /// </summary>
        private void HandleMouseMove(object aSender, System.Windows.Input.MouseEventArgs aArgs)
        {
            if (mTimeLineRenderer.Value != null)
            {
                Point lPosition = aArgs.GetPosition(mUIElement);
                mTimeLineRenderer.Value->MouseMove(lPosition.X, lPosition.Y);
            }
        }

        private void HandleMouseLeftButtonDown(object aSender, System.Windows.Input.MouseButtonEventArgs aArgs)
        {
            if (mTimeLineRenderer.Value != null)
            {
                Point lPosition = aArgs.GetPosition(mUIElement);
                mTimeLineRenderer.Value->MouseLeftButtonDown(lPosition.X, lPosition.Y);
            }
        }

        private void HandleMouseLeftButtonUp(object aSender, System.Windows.Input.MouseButtonEventArgs aArgs)
        {
            if (mTimeLineRenderer.Value != null)
            {
                Point lPosition = aArgs.GetPosition(mUIElement);
                mTimeLineRenderer.Value->MouseLeftButtonUp(lPosition.X, lPosition.Y);
            }
        }

        private void HandleMouseRightButtonDown(object aSender, System.Windows.Input.MouseButtonEventArgs aArgs)
        {
            if (mTimeLineRenderer.Value != null)
            {
                Point lPosition = aArgs.GetPosition(mUIElement);
                mTimeLineRenderer.Value->MouseRightButtonDown(lPosition.X, lPosition.Y);
            }
        }

        private void HandleMouseRightButtonUp(object aSender, System.Windows.Input.MouseButtonEventArgs aArgs)
        {
        }

        private void HandleKeyUp(object aSender, System.Windows.Input.KeyEventArgs aArgs)
        {
            // Escape aborts the current native UI command; the key is marked handled only when a
            // renderer took it, so otherwise it goes on to other handlers.
            if (aArgs.Key == Key.Escape)
            {
                if (mTimeLineRenderer.Value != null)
                {
                    mTimeLineRenderer.Value->AbortUiCommand();
                    aArgs.Handled = true;
                }
            }
        }

        protected virtual void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                // The bridge is disposed before the renderer, each in its own finally, so a
                // failure in one still lets the other go.
                try
                {
                    OnDispose();
                }
                finally
                {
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
