/*
 * Hosts the timeline as a Direct3D-drawn WPF control that connects WPF bindings to the shared
 * timeline controller reached through Module1. Dependency properties carry project, scale, playing
 * state, current time and selection down to that controller through one static change callback.
 * Events from Module1.GetNotifications() come back up as property writes, opened context menus,
 * scrolling, mouse capture and bound command calls. Rendering is built on Loaded and torn down on
 * Unloaded, on main-window close or in Dispose, and the mRenderingInitialized flag gates the
 * handlers that need the coordinator. The control's minimum size gives a parent ScrollViewer its
 * extent, while the drawn image stays viewport-sized and follows scrolling through its margin and
 * the coordinator's translation.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using GongSolutions.Wpf.DragDrop;
using Velmevex.Model;
using Render.Wpf;
using NativeSupport;


namespace Velmevex.View.TimeLine
{
    public partial class Control_t : Direct3DControl_t, IDropTarget
    {
        /// <summary>
        /// Property key(s)
        /// </summary>
        public const string ProjectPropertyName = "Project";
        /// <summary>
        /// These names are used both to register the properties in the static constructor and to
        /// pick a handler in HandleDependencyPropertyChanged, so a renamed constant changes both
        /// places at once.
        /// </summary>
        public const string ScalePropertyName = "Scale";
        public const string IsPlayingPropertyName = "IsPlaying";
        public const string CurrentTimePropertyName = "CurrentTime";
        public const string PreviewTimePropertyName = "PreviewTime";
        public const string SelectedObjectPropertyName = "SelectedObject";

        /// <summary>
        /// The menus are opened by the notification handlers below. None of them has a change
        /// callback, so setting one only stores it until a show request arrives.
        /// </summary>
        public const string VideoContextMenuPropertyName = "VideoContextMenu";
        public const string PhotoContextMenuPropertyName = "PhotoContextMenu";
        public const string MusicContextMenuPropertyName = "MusicContextMenu";
        public const string PhotoTagContextMenuPropertyName = "PhotoTagContextMenu";

        /// <summary>
        /// Each command is checked for null and CanExecute before use, so an unbound command simply
        /// turns its action off.
        /// </summary>
        public const string PauseCommandPropertyName = "PauseCommand";
        public const string StopPreviewCommandPropertyName = "StopPreviewCommand";
        public const string InsertClipCommandPropertyName = "InsertClipCommand";
        public const string MoveClipCommandPropertyName = "MoveClipCommand";
        public const string MoveMusicTrackCommandPropertyName = "MoveMusicTrackCommand";
        public const string PhotoTagChangedCommandPropertyName = "PhotoTagChangedCommand";

        #region Data members

        /// <summary>
        /// Created on the first load and kept across unload and reload. HandleMainWindowClosed
        /// resets it to empty, so a later load would build a new one, and Dispose releases it.
        /// </summary>
        readonly ComObjectWrapper<RenderingControllerIntf_t> mRenderingController;
        /// <summary>
        /// The drawing layer placed at index 0 of the rendering controller. It is rebuilt on every
        /// SetupRendering and emptied by TearDownRendering.
        /// </summary>
        readonly ComObjectWrapper<RenderingCoordinator_t> mRenderingCoordinator;

        /// <summary>
        /// True between SetupRendering and TearDownRendering. The scale, size and scroll handlers
        /// check it before using the coordinator, and the Project callback uses it to choose
        /// InitializeData over SetProject.
        /// </summary>
        bool mRenderingInitialized;
        /// <summary>
        /// Set by the first parent LayoutUpdated after a load and cleared on unload.
        /// InitializeViewPort sizes the texture and image only once this is true, because the
        /// parent has no size before layout.
        /// </summary>
        bool mParentSizeInitialized;

        /// <summary>
        /// The parent, kept only when it is a ScrollViewer, and null otherwise and after unload.
        /// The scroll-rect and visible-rect handlers use it without a null check, so those
        /// notifications expect a ScrollViewer parent.
        /// </summary>
        ScrollViewer mScrollViewer;
        #endregion

        #region Public Interface

        #region Properties

        /// <summary>
        /// Setting this runs HandleProjectDependencyPropertyChanged, which hands a non-null project
        /// to the timeline controller. The getter uses "as", so any non-project value reads back as
        /// null.
        /// </summary>
        public ProjectIntf_t Project
        {
            get
            {
                return GetValue(ProjectProperty) as ProjectIntf_t;
            }

            set
            {
                SetValue(ProjectProperty, value);
            }
        }

        /// <summary>
        /// Pushed to the timeline controller as a float on every change and again in
        /// SetupRendering. The registered default is 25.0.
        /// </summary>
        public double Scale
        {
            get
            {
                return (double)GetValue(ScaleProperty);
            }

            set
            {
                SetValue(ScaleProperty, value);
            }
        }

        public bool IsPlaying
        {
            get
            {
                return (bool) GetValue(IsPlayingProperty);
            }

            set
            {
                SetValue(IsPlayingProperty, value);
            }
        }

        /// <summary>
        /// This works both ways: a set here is pushed to the controller, and the controller's
        /// CurrentTimeChanged notification writes back here.
        /// </summary>
        public System.TimeSpan CurrentTime
        {
            get
            {
                return (System.TimeSpan) GetValue(CurrentTimeProperty);
            }

            set
            {
                SetValue(CurrentTimeProperty, value);
            }
        }

        /// <summary>
        /// Filled only from the controller's PreviewTimeChanged notification. It has no change
        /// callback, so a value set from outside never reaches the controller.
        /// </summary>
        public System.TimeSpan PreviewTime
        {
            get
            {
                return (System.TimeSpan)GetValue(PreviewTimeProperty);
            }

            set
            {
                SetValue(PreviewTimeProperty, value);
            }
        }

        /// <summary>
        /// Each change is forwarded to the controller's SetSelectedObject.
        /// </summary>
        public SelectedObject_t SelectedObject
        {
            get
            {
                return (SelectedObject_t)GetValue(SelectedObjectProperty);
            }

            set
            {
                SetValue(SelectedObjectProperty, value);
            }
        }

        public System.Windows.Controls.ContextMenu VideoContextMenu
        {
            get
            {
                return (System.Windows.Controls.ContextMenu)GetValue(VideoContextMenuProperty);
            }

            set
            {
                SetValue(VideoContextMenuProperty, value);
            }
        }

        public System.Windows.Controls.ContextMenu PhotoContextMenu
        {
            get
            {
                return (System.Windows.Controls.ContextMenu)GetValue(PhotoContextMenuProperty);
            }

            set
            {
                SetValue(PhotoContextMenuProperty, value);
            }
        }

        public System.Windows.Controls.ContextMenu MusicContextMenu
        {
            get
            {
                return (System.Windows.Controls.ContextMenu)GetValue(MusicContextMenuProperty);
            }

            set
            {
                SetValue(MusicContextMenuProperty, value);
            }
        }

        public System.Windows.Controls.ContextMenu PhotoTagContextMenu
        {
            get
            {
                return (System.Windows.Controls.ContextMenu)GetValue(PhotoTagContextMenuProperty);
            }

            set
            {
                SetValue(PhotoTagContextMenuProperty, value);
            }
        }

        /// <summary>
        /// Run when the controller raises PausePlayer.
        /// </summary>
        public System.Windows.Input.ICommand PauseCommand
        {
            get
            {
                return GetValue(PauseCommandProperty) as System.Windows.Input.ICommand;
            }

            set
            {
                SetValue(PauseCommandProperty, value);
            }
        }

        /// <summary>
        /// Run when the mouse leaves the control.
        /// </summary>
        public System.Windows.Input.ICommand StopPreviewCommand
        {
            get
            {
                return GetValue(StopPreviewCommandProperty) as System.Windows.Input.ICommand;
            }
            set
            {
                SetValue(StopPreviewCommandProperty, value);
            }
        }

        /// <summary>
        /// Run on Drop with an InsertMediaEventArgs_t that holds the dropped media list and the
        /// index the controller computed.
        /// </summary>
        public System.Windows.Input.ICommand InsertClipCommand
        {
            get
            {
                return (System.Windows.Input.ICommand)GetValue(InsertClipCommandProperty);
            }

            set
            {
                SetValue(InsertClipCommandProperty, value);
            }
        }

        /// <summary>
        /// Run when the controller reports a reordered clip, with a Move collection-change
        /// argument.
        /// </summary>
        public System.Windows.Input.ICommand MoveClipCommand
        {
            get
            {
                return (System.Windows.Input.ICommand)GetValue(MoveClipCommandProperty);
            }

            set
            {
                SetValue(MoveClipCommandProperty, value);
            }
        }

        public System.Windows.Input.ICommand MoveMusicTrackCommand
        {
            get
            {
                return (System.Windows.Input.ICommand)GetValue(MoveMusicTrackCommandProperty);
            }

            set
            {
                SetValue(MoveMusicTrackCommandProperty, value);
            }
        }

        /// <summary>
        /// Given the photo tag's Uuid, and only a successful run opens PhotoTagContextMenu.
        /// </summary>
        public System.Windows.Input.ICommand PhotoTagChangedCommand
        {
            get
            {
                return (System.Windows.Input.ICommand)GetValue(PhotoTagChangedCommandProperty);
            }
            set
            {
                SetValue(PhotoTagChangedCommandProperty, value);
            }
        }

        #endregion

        #endregion

        #region Drag and drop event handlers
        /// <summary>
        /// Called repeatedly while an external drag moves over the control. The controller gets
        /// every position, whatever the data, so it can follow the pointer.
        /// </summary>
        public virtual void DragOver(IDropInfo aDropInfo)
        {
            System.Windows.Point aPoint = aDropInfo.DropPosition;

            Module1.GetTimeLineController().ExternalDragOver(aPoint);

            // Only a List<MediaIntf_t> is accepted, and it is shown as a copy with an insert
            // marker. Any other payload, including a single media item, is refused with Effects
            // None.
            if (aDropInfo.Data is List<MediaIntf_t>)
            {
                aDropInfo.DropTargetAdorner = DropTargetAdorners.Insert;
                aDropInfo.Effects = System.Windows.DragDropEffects.Copy;
            }
            else
            {
                aDropInfo.Effects = System.Windows.DragDropEffects.None;
            }
        }

        public virtual void Drop(IDropInfo aDropInfo)
        {
            System.Windows.Point aPoint = aDropInfo.DropPosition;
            // The controller finishes the drag and returns the insert index before the data type
            // is checked, so this call happens even when nothing is inserted.
            int aIndex = Module1.GetTimeLineController().CompleteExternalDragOver(aPoint);
            var aMedia = aDropInfo.Data as List<MediaIntf_t>;
            // CanExecute is asked with null, while Execute receives the real arguments.
            if (InsertClipCommand != null && InsertClipCommand.CanExecute(null) && aMedia != null)
            {
                InsertClipCommand.Execute(new InsertMediaEventArgs_t(aMedia, aIndex));
            }
        }
        #endregion

        /// <summary>
        /// Leaving the control ends any hover preview before WPF's own leave handling runs.
        /// </summary>
        protected override void OnMouseLeave(System.Windows.Input.MouseEventArgs aArgs)
        {
            if (StopPreviewCommand != null && StopPreviewCommand.CanExecute(null))
            {
                StopPreviewCommand.Execute(null);
            }
            base.OnMouseLeave(aArgs);
        }

        /// <summary>
        /// Any mouse button release gives the control keyboard focus, which the Focusable setting
        /// in the constructor allows.
        /// </summary>
        protected override void OnMouseUp(System.Windows.Input.MouseButtonEventArgs aArgs)
        {
            Keyboard.Focus(this);
            base.OnMouseUp(aArgs);
        }

        #region Data members

        #region Data properties
        /// <summary>
        /// Backing stores for the registered properties. Each is assigned once in the static
        /// constructor and read through the public getter-only properties below.
        /// </summary>
        static DependencyProperty mProjectProperty
        {
            get;

            set;
        }

        static DependencyProperty mScaleProperty
        {
            get;

            set;
        }

        static DependencyProperty mIsPlayingProperty
        {
            get;

            set;
        }

        static DependencyProperty mCurrentTimeProperty
        {
            get;

            set;
        }

        static DependencyProperty mPreviewTimeProperty
        {
            get;

            set;
        }

        static DependencyProperty mSelectedObjectProperty
        {
            get;

            set;
        }

        static DependencyProperty mVideoContextMenuProperty
        {
            get;

            set;
        }

        static DependencyProperty mPhotoContextMenuProperty
        {
            get;

            set;
        }

        static DependencyProperty mMusicContextMenuProperty
        {
            get;

            set;
        }

        static DependencyProperty mPhotoTagContextMenuProperty
        {
            get;

            set;
        }

        static DependencyProperty mPauseCommandProperty
        {
            get;

            set;
        }

        static DependencyProperty mStopPreviewCommandProperty
        {
            get;

            set;
        }

        static DependencyProperty mInsertClipCommandProperty
        {
            get;

            set;
        }

        static DependencyProperty mMoveClipCommandProperty
        {
            get;

            set;
        }

        static DependencyProperty mMoveMusicTrackCommandProperty
        {
            get;

            set;
        }

        static DependencyProperty mPhotoTagChangedCommandProperty
        {
            get;

            set;
        }
        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// Exposed without a setter, so callers can bind to or GetValue/SetValue the property but
        /// cannot replace its registration.
        /// </summary>
        public static DependencyProperty ProjectProperty
        {
            get
            {
                return mProjectProperty;
            }
        }

        public static DependencyProperty ScaleProperty
        {
            get
            {
                return mScaleProperty;
            }
        }

        public static DependencyProperty IsPlayingProperty
        {
            get
            {
                return mIsPlayingProperty;
            }
        }

        public static DependencyProperty CurrentTimeProperty
        {
            get
            {
                return mCurrentTimeProperty;
            }
        }

        public static DependencyProperty PreviewTimeProperty
        {
            get
            {
                return mPreviewTimeProperty;
            }
        }

        public static DependencyProperty SelectedObjectProperty
        {
            get
            {
                return mSelectedObjectProperty;
            }
        }

        public static DependencyProperty VideoContextMenuProperty
        {
            get
            {
                return mVideoContextMenuProperty;
            }
        }

        public static DependencyProperty PhotoContextMenuProperty
        {
            get
            {
                return mPhotoContextMenuProperty;
            }
        }

        public static DependencyProperty MusicContextMenuProperty
        {
            get
            {
                return mMusicContextMenuProperty;
            }
        }

        public static DependencyProperty PhotoTagContextMenuProperty
        {
            get
            {
                return mPhotoTagContextMenuProperty;
            }
        }

        public static DependencyProperty PauseCommandProperty
        {
            get
            {
                return mPauseCommandProperty;
            }
        }

        public static DependencyProperty StopPreviewCommandProperty
        {
            get
            {
                return mStopPreviewCommandProperty;
            }
        }

        public static DependencyProperty InsertClipCommandProperty
        {
            get
            {
                return mInsertClipCommandProperty;
            }
        }

        public static DependencyProperty MoveClipCommandProperty
        {
            get
            {
                return mMoveClipCommandProperty;
            }
        }

        public static DependencyProperty MoveMusicTrackCommandProperty
        {
            get
            {
                return mMoveMusicTrackCommandProperty;
            }
        }

        public static DependencyProperty PhotoTagChangedCommandProperty
        {
            get
            {
                return mPhotoTagChangedCommandProperty;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Registers every property once for the type. Only Project, Scale, IsPlaying, CurrentTime
        /// and SelectedObject get HandleDependencyPropertyChanged; PreviewTime, the menus and the
        /// commands are plain stored values.
        /// </summary>
        static Control_t()
        {
            mProjectProperty = DependencyProperty.Register(ProjectPropertyName,
                typeof(ProjectIntf_t), typeof(Control_t),
                new PropertyMetadata(null, new PropertyChangedCallback(HandleDependencyPropertyChanged)));

            mScaleProperty = DependencyProperty.Register(ScalePropertyName,
                typeof(double), typeof(Control_t),
                new PropertyMetadata(25.0, new PropertyChangedCallback(HandleDependencyPropertyChanged)));

            mIsPlayingProperty = DependencyProperty.Register(IsPlayingPropertyName,
                typeof(bool), typeof(Control_t),
                new PropertyMetadata(false, new PropertyChangedCallback(HandleDependencyPropertyChanged)));

            mCurrentTimeProperty = DependencyProperty.Register(CurrentTimePropertyName,
                typeof(System.TimeSpan), typeof(Control_t),
                new PropertyMetadata(System.TimeSpan.Zero, new PropertyChangedCallback(HandleDependencyPropertyChanged)));

            // No change callback here, unlike CurrentTime, so PreviewTime flows only from the
            // controller to bindings.
            mPreviewTimeProperty = DependencyProperty.Register(PreviewTimePropertyName,
                typeof(System.TimeSpan), typeof(Control_t),
                new PropertyMetadata(System.TimeSpan.Zero));

            mSelectedObjectProperty = DependencyProperty.Register(SelectedObjectPropertyName,
                typeof(SelectedObject_t), typeof(Control_t),
                new PropertyMetadata(null, new PropertyChangedCallback(HandleDependencyPropertyChanged)));

            // Registered without metadata, so the menus and commands default to null.
            mVideoContextMenuProperty = DependencyProperty.Register(VideoContextMenuPropertyName,
                typeof(System.Windows.Controls.ContextMenu), typeof(Control_t));

            mPhotoContextMenuProperty = DependencyProperty.Register(PhotoContextMenuPropertyName,
                typeof(System.Windows.Controls.ContextMenu), typeof(Control_t));

            mMusicContextMenuProperty = DependencyProperty.Register(MusicContextMenuPropertyName,
                typeof(System.Windows.Controls.ContextMenu), typeof(Control_t));

            mPhotoTagContextMenuProperty = DependencyProperty.Register(PhotoTagContextMenuPropertyName,
                typeof(System.Windows.Controls.ContextMenu), typeof(Control_t));

            mPauseCommandProperty = DependencyProperty.Register(PauseCommandPropertyName,
                typeof(System.Windows.Input.ICommand), typeof(Control_t));

            mStopPreviewCommandProperty = DependencyProperty.Register(StopPreviewCommandPropertyName,
                typeof(System.Windows.Input.ICommand), typeof(Control_t));

            mInsertClipCommandProperty = DependencyProperty.Register(InsertClipCommandPropertyName,
                typeof(System.Windows.Input.ICommand), typeof(Control_t));

            mMoveClipCommandProperty = DependencyProperty.Register(MoveClipCommandPropertyName,
                typeof(System.Windows.Input.ICommand), typeof(Control_t));

            mMoveMusicTrackCommandProperty = DependencyProperty.Register(MoveMusicTrackCommandPropertyName,
                typeof(System.Windows.Input.ICommand), typeof(Control_t));

            mPhotoTagChangedCommandProperty = DependencyProperty.Register(PhotoTagChangedCommandPropertyName,
                typeof(System.Windows.Input.ICommand), typeof(Control_t));
        }

        /// <summary>
        /// The wrappers start empty; SetupRendering fills them once the control is loaded. A click
        /// gives the control the keyboard focus (OnMouseUp), so it is focusable.
        /// </summary>
        public Control_t()
        {
            mRenderingController = new ComObjectWrapper<RenderingControllerIntf_t>();
            mRenderingCoordinator = new ComObjectWrapper<RenderingCoordinator_t>();
            Focusable = true;

            Loaded += new RoutedEventHandler(HandleLoaded);
            Unloaded += new RoutedEventHandler(HandleUnloaded);
            // This subscription lasts for the control's whole life and is removed only in Dispose,
            // so a window close reaches the control even while it is unloaded.
            MainWindowClosed.Completed += new System.EventHandler(HandleMainWindowClosed);
        }

        /// <summary>
        /// In .NET Framework this attribute lets this method's exception clauses see
        /// corrupted-state exceptions such as access violations, so the cleanup chain below can
        /// still run after a native fault.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                try
                {
                    // Idle and its Timer are read before TearDownRendering, so they are still
                    // reachable for the shutdown below.
                    RenderingControllerIntf_t aIntf
                        = mRenderingController.get();
                    Idle aIdle = aIntf != null ? aIntf.Idle : null;
                    ITimerIntf_t aTimer = aIdle != null ? aIdle.Timer : null;

                    // Teardown runs first, so the layer is removed and the notifications are
                    // dropped before the idle loop stops.
                    TearDownRendering();

                    MainWindowClosed.Completed
                        -= new System.EventHandler(HandleMainWindowClosed);

                    //
                    // In Velmevex Pro we want to explicitly shutdown rendering.
                    // Sometime after this call we will get an assert and
                    // that's fine. In the future well will add a flag
                    // to avoid the assert.
                    //
                    if (aTimer != null)
                    {
                        aTimer.Remove();
                    }
                    if (aIdle != null)
                    {
                        aIdle.Shutdown();
                    }
                }
                finally
                {
                    // Each finally level makes sure the base disposal, then the coordinator, then
                    // the controller are all released even if an earlier step throws.
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            mRenderingCoordinator.Dispose();
                        }
                        finally
                        {
                            mRenderingController.Dispose();
                        }
                    }
                }
            }
            else
            {
                // Finalizer path: only the base class cleans up, and the managed wrappers are left
                // alone.
                base.Dispose(false);
            }
        }
        #endregion

        #region Private Interface

        #region Methods

        /// <summary>
        /// The counterpart of TearDownRendering. The rendering controller is made on the first
        /// load and kept; the coordinator, its one layer, draws through the timeline controller on
        /// that controller's render timer. The timeline controller then takes this control's input
        /// and, once there is a project, its data.
        /// </summary>
        private unsafe void SetupRendering()
        {
            // The controller is made only when the wrapper is empty, so a reload reuses it, while
            // HandleMainWindowClosed empties it.
            if (mRenderingController.get() == null)
            {
                mRenderingController.reset(new RenderingController_t(this));
            }

            Controller_t aController = Module1.GetTimeLineController();
            // The coordinator draws on the controller's RenderTimer by calling the controller's
            // Render method.
            mRenderingCoordinator.reset(new RenderingCoordinator_t(aController.RenderTimer,
                new RenderingCoordinator_t.RenderFunc_t(aController.Render)));
            // Layer 0 is replaced rather than added, so a fresh coordinator on reload takes the
            // slot of the previous one.
            mRenderingController.op_MemberSelection()
                .AddOrReplaceLayer(0, mRenderingCoordinator.get());

            // Input and notifications are wired before the flag is set, and the flag is set before
            // the project is loaded, so a Project change from here on takes the InitializeData
            // branch.
            aController.InitializeUserInput(this);
            RegisterForNotifications();
            mRenderingInitialized = true;

            // When Project is already set before load, it is loaded here; otherwise the Project
            // callback does it later. The scale is pushed again because the controller may have
            // been shut down since the last set.
            if (Project != null)
            {
                aController.InitializeData(Project);
                aController.SetScale((float) Scale);
                InitializeViewPort();
            }
        }

        private void TearDownRendering()
        {
            // The flag is cleared first, so scale, size and scroll handlers stop using the
            // coordinator during and after teardown.
            mRenderingInitialized = false;

            // Removing handlers that are not attached does nothing in C#, so teardown can run
            // again after an earlier unload or close.
            UnregisterForNotifications();

            Module1.GetTimeLineController().Shutdown();

            // After an earlier teardown the coordinator is already empty, and this check skips the
            // layer removal.
            if (mRenderingCoordinator.get() != null)
            {
                mRenderingController.op_MemberSelection()
                    .RemoveLayer(mRenderingCoordinator.get());
            }

            mRenderingCoordinator.reset(null);
        }

        /// <summary>
        /// Resets the view to the start of the timeline. Sizing needs both a project and a known
        /// parent size, but scrolling to the left end happens whenever a ScrollViewer parent is
        /// kept.
        /// </summary>
        private void InitializeViewPort()
        {
            if (Project != null && mParentSizeInitialized)
            {
                // The control's minimum size is set to the content size, so the scroll viewer gets
                // its extent, and the texture is grown to at least the visible area.
                Size aParentSize = GetParentSize();
                UpdateRenderedSize(aParentSize);

                SetTextureSize((uint)aParentSize.Width, (uint)aParentSize.Height);
                Image.MaxWidth = aParentSize.Width;
                Image.MaxHeight = aParentSize.Height;

                // A zero margin and zero translation match the left-end scroll position set below,
                // so the image and the drawing both start at the origin.
                System.Windows.Thickness aThickness
                    = new System.Windows.Thickness(0.0, 0.0, 0.0, 0.0);

                Image.Margin = aThickness;

                Size aSize = new Size(0.0, 0.0);
                mRenderingCoordinator.op_MemberSelection().Translation = aSize;
            }

            ScrollViewer aViewer = mScrollViewer;

            if (aViewer != null)
            {
                aViewer.ScrollToLeftEnd();
            }
        }

        /// <summary>
        /// Each dimension is the larger of the controller's content size and the parent's visible
        /// size. For example, content 3000 wide in an 800-wide viewport gives MinWidth 3000, and
        /// content 500 wide gives 800, so the timeline always fills the viewport.
        /// </summary>
        private void UpdateRenderedSize(Size aParentSize)
        {
            double aWidth = Module1.GetTimeLineController().GetContentWidth();
            double aHeight;

            aWidth = System.Math.Max(aWidth, aParentSize.Width);
            aHeight = System.Math.Max(Module1.GetTimeLineController().GetContentHeight(), aParentSize.Height);

            MinWidth = aWidth;
            MinHeight = aHeight;

            Size aSize = new Size(aWidth, aHeight);
            // The controller gets the same size that WPF gets, so its drawing area matches the
            // scrollable extent.
            Module1.GetTimeLineController().SetSize(aSize);
        }

        /// <summary>
        /// Called after a scale change, which can shrink the content. If the view is scrolled past
        /// the new end, it is pulled back so the right edge lines up with the end. For example,
        /// content 1000, viewport 400 and offset 800 give 1000 &lt; 1200, so the view scrolls to
        /// 600. At offset 0 nothing moves.
        /// </summary>
        private void UpdateViewPortScrolledPosition() {
            var aContentWidth = Module1.GetTimeLineController().GetContentWidth();
            var aViewer = mScrollViewer;
            if (aViewer != null
                && aViewer.HorizontalOffset != 0.0
                && aContentWidth < aViewer.HorizontalOffset + aViewer.ViewportWidth)
            {
                mScrollViewer.ScrollToHorizontalOffset(aContentWidth - mScrollViewer.ViewportWidth);
            }
        }

        /// <summary>
        /// Returns the scroll viewer's visible area when one is kept. Otherwise it returns the
        /// parent's Width and Height, and without a FrameworkElement parent it returns an empty
        /// Size.
        /// </summary>
        Size GetParentSize()
        {
            Size aSize = new Size();
            ScrollViewer aViewer = mScrollViewer;

            if (aViewer != null)
            {
                aSize.Width = aViewer.ViewportWidth;
                aSize.Height = mScrollViewer.ViewportHeight;
            }
            else
            {
                var aContainer = Parent as FrameworkElement;
                if (aContainer != null)
                {
                    aSize.Width = aContainer.Width;
                    aSize.Height = aContainer.Height;
                }
            }
            return aSize;
        }

        /// <summary>
        /// The texture only grows. Each grown side gets extra room, 64 wide and 32 tall, so small
        /// resizes do not reallocate, and SetTextureSize is called only when a side grows. For
        /// example, a texture of 800x400 asked for 900x300 becomes 964x400 in one call; asked for
        /// 700x500 it becomes 800x532.
        /// </summary>
        void SetTextureSize(uint aDesiredWidth, uint aDesiredHeight) {
            var aWidth = mRenderingController.op_MemberSelection().TextureWidth();
            var aIsWider = false;
            if (aDesiredWidth > aWidth)
            {
                aWidth = aDesiredWidth + 64;
                aIsWider = true;
            }

            var aHeight = mRenderingController.op_MemberSelection().TextureHeight();
            if (aDesiredHeight > aHeight)
            {
                aHeight = aDesiredHeight + 32;
                mRenderingController.op_MemberSelection().SetTextureSize(aWidth, aHeight);
            }
            else if (aIsWider)
            {
                mRenderingController.op_MemberSelection().SetTextureSize(aWidth, aHeight);
            }
        }

        /// <summary>
        /// Each handler is wrapped in a new delegate. Removal in UnregisterForNotifications still
        /// matches, because delegates compare equal by target and method.
        /// </summary>
        private void RegisterForNotifications()
        {
            Module1.GetNotifications().RedrawNeeded
                += new System.EventHandler(HandleRedrawNeeded);

            Module1.GetNotifications().PausePlayer
                += new System.EventHandler(HandlePausePlayer);

            Module1.GetNotifications().ScrollToRect
                += new RectEventHandler_t(HandleScrollToRect);

            Module1.GetNotifications().RequestVisibleRect
                += new RequestRectEventHandler_t(HandleRequestVisibleRect);

            Module1.GetNotifications().UpdateSize
                += new System.EventHandler(HandleUpdateSize);

            Module1.GetNotifications().CurrentTimeChanged
                += new TimeEventHandler_t(HandleCurrentTimeChanged);

            Module1.GetNotifications().PreviewTimeChanged
                += new TimeEventHandler_t(HandlePreviewTimeChanged);

            Module1.GetNotifications().ShowClipContextMenu
                += new ClipEventHandler_t(HandleShowClipContextMenu);

            Module1.GetNotifications().ShowMusicContextMenu
                += new MusicEventHandler_t(HandleShowMusicContextMenu);

            Module1.GetNotifications().BeginInternalDrag
                += new System.EventHandler(HandleBeginInternalDrag);

            Module1.GetNotifications().EndInternalDrag
                += new System.EventHandler(HandleEndInternalDrag);

            Module1.GetNotifications().ChangeClipIndex
                += new ChangeIndexEventHandler_t(HandleChangeClipIndex);

            Module1.GetNotifications().ChangeMusicIndex
                += new ChangeIndexEventHandler_t(HandleChangeMusicIndex);

            Module1.GetNotifications().ShowPhotoTagContextMenu
                += new UuidEventHandler_t(HandleShowPhotoTagContextMenu);
        }

        private void UnregisterForNotifications()
        {
            Module1.GetNotifications().RedrawNeeded
                -= new System.EventHandler(HandleRedrawNeeded);

            Module1.GetNotifications().PausePlayer
                -= new System.EventHandler(HandlePausePlayer);

            Module1.GetNotifications().ScrollToRect
                -= new RectEventHandler_t(HandleScrollToRect);

            Module1.GetNotifications().RequestVisibleRect
                -= new RequestRectEventHandler_t(HandleRequestVisibleRect);

            Module1.GetNotifications().UpdateSize
                -= new System.EventHandler(HandleUpdateSize);

            Module1.GetNotifications().CurrentTimeChanged
                -= new TimeEventHandler_t(HandleCurrentTimeChanged);

            Module1.GetNotifications().PreviewTimeChanged
                -= new TimeEventHandler_t(HandlePreviewTimeChanged);

            Module1.GetNotifications().ShowClipContextMenu
                -= new ClipEventHandler_t(HandleShowClipContextMenu);

            Module1.GetNotifications().ShowMusicContextMenu
                -= new MusicEventHandler_t(HandleShowMusicContextMenu);

            Module1.GetNotifications().BeginInternalDrag
                -= new System.EventHandler(HandleBeginInternalDrag);

            Module1.GetNotifications().EndInternalDrag
                -= new System.EventHandler(HandleEndInternalDrag);

            Module1.GetNotifications().ChangeClipIndex
                -= new ChangeIndexEventHandler_t(HandleChangeClipIndex);

            Module1.GetNotifications().ChangeMusicIndex
                -= new ChangeIndexEventHandler_t(HandleChangeMusicIndex);

            Module1.GetNotifications().ShowPhotoTagContextMenu
                -= new UuidEventHandler_t(HandleShowPhotoTagContextMenu);
        }

        /// <summary>
        /// One static callback serves every registered property. It finds the instance and
        /// dispatches by property name, and properties it does not list are ignored.
        /// </summary>
        private static void HandleDependencyPropertyChanged(DependencyObject aObject,
            DependencyPropertyChangedEventArgs aArgs)
        {
            Control_t aTimeLine = aObject as Control_t;

            if (aTimeLine != null)
            {
                if (aArgs.Property.Name == ProjectPropertyName)
                {
                    aTimeLine.HandleProjectDependencyPropertyChanged(aArgs);
                }
                else if (aArgs.Property.Name == ScalePropertyName)
                {
                    aTimeLine.HandleScaleDependencyPropertyChanged(aArgs);
                }
                else if (aArgs.Property.Name == IsPlayingPropertyName)
                {
                    aTimeLine.HandleIsPlayingDependencyPropertyChanged(aArgs);
                }
                else if (aArgs.Property.Name == CurrentTimePropertyName)
                {
                    aTimeLine.HandleCurrentTimeDependencyPropertyChanged(aArgs);
                }
                else if (aArgs.Property.Name == SelectedObjectPropertyName)
                {
                    aTimeLine.HandleSelectedObjectDependencyPropertyChanged(aArgs);
                }
            }
        }

        /// <summary>
        /// A first project after rendering is set up goes through InitializeData. Every other
        /// non-null project goes through SetProject, including a first project set before load and
        /// any project that replaces another. Setting Project to null leaves the controller
        /// unchanged.
        /// </summary>
        private void HandleProjectDependencyPropertyChanged(DependencyPropertyChangedEventArgs aArgs)
        {
            if (aArgs.OldValue == null && aArgs.NewValue != null
                && mRenderingInitialized)
            {
                Module1.GetTimeLineController().InitializeData(Project);
                InitializeViewPort();
            }
            else if (aArgs.NewValue != null)
            {
                Module1.GetTimeLineController().SetProject(Project);
                InitializeViewPort();
            }
        }

        /// <summary>
        /// The scale is pushed even before setup, but scroll clamping needs the scroll viewer and
        /// content size that exist only while rendering is set up.
        /// </summary>
        private void HandleScaleDependencyPropertyChanged(DependencyPropertyChangedEventArgs aArgs)
        {
            Module1.GetTimeLineController().SetScale((float) Scale);
            if (mRenderingInitialized)
            {
                UpdateViewPortScrolledPosition();
            }
        }

        private void HandleIsPlayingDependencyPropertyChanged(DependencyPropertyChangedEventArgs aArgs)
        {
            Module1.GetTimeLineController().IsPlaying = IsPlaying;
        }

        /// <summary>
        /// The new value is read from the property itself rather than from aArgs.
        /// </summary>
        private void HandleCurrentTimeDependencyPropertyChanged(DependencyPropertyChangedEventArgs aArgs)
        {
            System.TimeSpan aTime = CurrentTime;
            Module1.GetTimeLineController().CurrentTime = aTime;
        }

        private void HandleSelectedObjectDependencyPropertyChanged(DependencyPropertyChangedEventArgs aArgs)
        {
            Module1.GetTimeLineController().SetSelectedObject(SelectedObject);
        }

        /// <summary>
        /// Rendering is set up only when the parent is a FrameworkElement. The LayoutUpdated
        /// subscription is one-shot and marks when the parent size becomes usable.
        /// </summary>
        private void HandleLoaded(object aSender, RoutedEventArgs aArgs)
        {
            var aContainer = Parent as FrameworkElement;
            if (aContainer != null)
            {
                aContainer.LayoutUpdated += new System.EventHandler(HandleParentLayoutUpdated);
                var aViewer = aContainer as ScrollViewer;

                if (aViewer != null)
                {
                    // With a ScrollViewer parent, the image is kept at its own pixel size and
                    // pinned top-left, so the margin set on scrolling decides where it appears.
                    mScrollViewer = aViewer;
                    mScrollViewer.ScrollChanged += new ScrollChangedEventHandler(HandleParentScrollChanged);

                    Image.Stretch = System.Windows.Media.Stretch.None;
                    Image.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    Image.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                }

                SetupRendering();
            }
        }

        /// <summary>
        /// The parent-size flag is cleared, so a reload waits for a new layout pass before sizing
        /// the viewport.
        /// </summary>
        private void HandleUnloaded(object aSender, RoutedEventArgs aArgs)
        {
            TearDownRendering();
            mParentSizeInitialized = false;

            if (mScrollViewer != null)
            {
                mScrollViewer.ScrollChanged
                    -= new ScrollChangedEventHandler(HandleParentScrollChanged);

                mScrollViewer = null;
            }
        }

        /// <summary>
        /// Same shutdown as Dispose. In addition, it empties the controller wrapper, so a later
        /// Dispose finds no Idle and only repeats the teardown.
        /// </summary>
        private void HandleMainWindowClosed(object aSender, System.EventArgs aArgs)
        {
            RenderingControllerIntf_t aIntf = mRenderingController.get();
            Idle aIdle = aIntf != null ? aIntf.Idle : null;
            ITimerIntf_t aTimer = aIdle != null ? aIdle.Timer : null;

            TearDownRendering();

            if (aTimer != null)
            {
                aTimer.Remove();
            }
            if (aIdle != null)
            {
                aIdle.Shutdown();
            }
            mRenderingController.reset(null);
        }

        /// <summary>
        /// Runs on the first layout pass after a load, removes itself, and then sizes the viewport
        /// now that the parent has a size.
        /// </summary>
        private void HandleParentLayoutUpdated(object aSender, System.EventArgs aArgs)
        {
            var aContainer = Parent as FrameworkElement;
            if (aContainer != null)
            {
                aContainer.LayoutUpdated -= new System.EventHandler(HandleParentLayoutUpdated);
                mParentSizeInitialized = true;
                InitializeViewPort();
            }
        }

        /// <summary>
        /// Marks the coordinator dirty, so it redraws on its next render timer tick.
        /// </summary>
        private void HandleRedrawNeeded(object aSender, System.EventArgs aArgs)
        {
            mRenderingCoordinator.op_MemberSelection().SetDirty();
        }

        /// <summary>
        /// The controller asks the owner to pause through the bound command, if there is one.
        /// </summary>
        private void HandlePausePlayer(object aSender, System.EventArgs aArgs)
        {
            if (PauseCommand != null && PauseCommand.CanExecute(null))
            {
                PauseCommand.Execute(null);
            }
        }

        /// <summary>
        /// Scrolls only when the rectangle is not fully inside the visible horizontal range, and
        /// then aligns its left edge with the viewport. For example, offset 100, viewport 500 and a
        /// rect at X 550 with width 100 give 650 &gt; 600, so the view scrolls to 550.
        /// </summary>
        private void HandleScrollToRect(object aSender, RectEventArgs_t aArgs)
        {
            if (aArgs.Rect.X < mScrollViewer.HorizontalOffset ||
                aArgs.Rect.Width + aArgs.Rect.X > (mScrollViewer.HorizontalOffset + mScrollViewer.ViewportWidth))
            {
                mScrollViewer.ScrollToHorizontalOffset(aArgs.Rect.X);
            }
        }

        /// <summary>
        /// Returns the visible area in content coordinates: the scroll offsets as origin and the
        /// viewport as size.
        /// </summary>
        private void HandleRequestVisibleRect(object aSender, RequestRectEventArgs_t aArgs)
        {
            System.Windows.Rect aRect
                = new System.Windows.Rect(mScrollViewer.HorizontalOffset,
                    mScrollViewer.VerticalOffset, mScrollViewer.ViewportWidth,
                    mScrollViewer.ViewportHeight);
            aArgs.Rect = aRect;
        }

        /// <summary>
        /// After the controller changes its content size, the control's minimum size and the
        /// controller's size are recomputed and a redraw is requested.
        /// </summary>
        private void HandleUpdateSize(object aSender, System.EventArgs aArgs)
        {
            if (mRenderingInitialized)
            {
                Size aParentSize = GetParentSize();
                UpdateRenderedSize(aParentSize);
                mRenderingCoordinator.op_MemberSelection().SetDirty();
            }
        }

        /// <summary>
        /// The time from the controller is written only when it differs from the bound value, so an
        /// unchanged time causes no property write and no callback back to the controller.
        /// </summary>
        private void HandleCurrentTimeChanged(object aSender, TimeEventArgs_t aArgs)
        {
            System.TimeSpan aOldTime = aArgs.Time;
            System.TimeSpan aNewTime = CurrentTime;

            if (aNewTime != aOldTime)
            {
                System.TimeSpan aTime = aArgs.Time;
                CurrentTime = aTime;
            }
        }

        /// <summary>
        /// The same equality guard as for CurrentTime, but with no callback, so the write only
        /// updates bindings.
        /// </summary>
        private void HandlePreviewTimeChanged(object aSender, TimeEventArgs_t aArgs)
        {
            System.TimeSpan aOldTime = aArgs.Time;
            System.TimeSpan aNewTime = PreviewTime;

            if (aNewTime != aOldTime)
            {
                System.TimeSpan aTime = aArgs.Time;
                PreviewTime = aTime;
            }
        }

        /// <summary>
        /// A photo clip opens the photo menu, any other clip the video menu.
        /// </summary>
        private void HandleShowClipContextMenu(object aSender, ClipEventArgs_t aArgs)
        {
            System.Windows.Controls.ContextMenu aMenu
                = Module1.GetTimeLineController().GetClip(aArgs) is PhotoClipIntf_t ? PhotoContextMenu : VideoContextMenu;
            if (aMenu != null)
            {
                aMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// The music track in aArgs is not used here; the menu's own bindings decide what it acts
        /// on.
        /// </summary>
        private void HandleShowMusicContextMenu(object aSender, MusicEventArgs_t aArgs)
        {
            if (MusicContextMenu != null) {
                MusicContextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// Capturing the mouse keeps move and up events coming to the control while an internal
        /// drag leaves its bounds. A disabled control does not capture.
        /// </summary>
        private void HandleBeginInternalDrag(object aSender, System.EventArgs aArgs)
        {
            if(IsEnabled)
            {
                CaptureMouse();
            }
        }

        private void HandleEndInternalDrag(object aSender, System.EventArgs aArgs)
        {
            ReleaseMouseCapture();
        }

        /// <summary>
        /// The clip is looked up at its old index, before any move. CanExecute gets the clip, while
        /// Execute gets a Move change naming the clip, its new index and its old index.
        /// </summary>
        private void HandleChangeClipIndex(object aSender, ChangeIndexEventArgs_t aArgs)
        {
            var aClip = Module1.GetTimeLineController().GetClip(aArgs.OldIndex);
            if (aClip != null && MoveClipCommand != null && MoveClipCommand.CanExecute(aClip))
            {
                MoveClipCommand.Execute(new NotifyCollectionChangedEventArgs(
                    NotifyCollectionChangedAction.Move, aClip, aArgs.NewIndex, aArgs.OldIndex));
            }
        }

        /// <summary>
        /// Same pattern as clip moves, for music tracks.
        /// </summary>
        private void HandleChangeMusicIndex(object aSender, ChangeIndexEventArgs_t aArgs)
        {
            var aMusicTrack = Module1.GetTimeLineController().GetMusicTrack(aArgs.OldIndex);
            if (aMusicTrack != null && MoveMusicTrackCommand != null && MoveMusicTrackCommand.CanExecute(aMusicTrack))
            {
                MoveMusicTrackCommand.Execute(new NotifyCollectionChangedEventArgs(
                    NotifyCollectionChangedAction.Move, aMusicTrack, aArgs.NewIndex, aArgs.OldIndex));
            }
        }
        
        /// <summary>
        /// The command runs first with the tag's Uuid, so the menu opens with that tag already set.
        /// If the command is missing or refuses, the menu stays closed.
        /// </summary>
        private void HandleShowPhotoTagContextMenu(object aSender, UuidEventArgs_t aArgs)
        {
            if(PhotoTagChangedCommand != null && PhotoTagChangedCommand.CanExecute(aArgs.Uuid))
            {
                PhotoTagChangedCommand.Execute(aArgs.Uuid);
                if(PhotoTagContextMenu != null)
                {
                    PhotoTagContextMenu.IsOpen = true;
                }
            }
        }

        /// <summary>
        /// The image is only viewport-sized, so scrolling moves it instead of letting it scroll
        /// away.
        /// </summary>
        private void HandleParentScrollChanged(object aSender, ScrollChangedEventArgs aArgs)
        {
            if (mRenderingInitialized)
            {
                // An offset change shifts the image by the same offsets through its margin, which
                // keeps it over the visible area, and the coordinator's translation draws the
                // matching part of the timeline.
                if (aArgs.HorizontalChange != 0.0 || aArgs.VerticalChange != 0.0)
                {
                    System.Windows.Thickness aMargin
                        = new System.Windows.Thickness(aArgs.HorizontalOffset,
                            aArgs.VerticalOffset, 0.0, 0.0);

                    Image.Margin = aMargin;
                    Size aTranlsation
                        = new Size(aArgs.HorizontalOffset, aArgs.VerticalOffset);

                    mRenderingCoordinator.op_MemberSelection()
                        .Translation = aTranlsation;
                }

                // A viewport resize caps the image at the new size, grows the texture if needed,
                // and redraws.
                if (aArgs.ViewportWidthChange != 0.0
                    || aArgs.ViewportHeightChange != 0.0)
                {
                    Image.MaxWidth = aArgs.ViewportWidth;
                    Image.MaxHeight = aArgs.ViewportHeight;

                    SetTextureSize((uint)aArgs.ViewportWidth,
                        (uint)aArgs.ViewportHeight);
                    mRenderingCoordinator.op_MemberSelection().SetDirty();
                }
            }
        }

        #endregion

        #endregion
    }
}
