/*
 * Connects a native timeline controller to managed view code through one shared instance. That
 * instance owns two native objects, a controller slave and a notifications listener;
 * InitializeSlave and InitializeNotifications build them and pass this object to their
 * constructors. Each *Callback method turns its arguments into event args and raises one event for
 * the subscribed view code. Mute and Unmute hand the listener to Module1's disable and enable
 * calls, and Shutdown or Dispose release both handles.
 */
using System;
using System.Windows;

namespace Velmevex.View.TimeLine
{
    /// <summary>
    /// None of the callbacks catch exceptions, so an exception thrown by a handler passes straight
    /// back to whoever called the callback.
    /// </summary>
    class Notifications_t : DataChangeObserverIntf_t, SelectionObserverIntf_t, SlaveIntf_t, IDisposable
    {
        public event EventHandler RedrawNeeded;
        public event EventHandler PausePlayer;
        public event RectEventHandler_t ScrollToRect;
        public event RequestRectEventHandler_t RequestVisibleRect;
        public event EventHandler UpdateSize;
        public event TimeEventHandler_t CurrentTimeChanged;
        public event TimeEventHandler_t PreviewTimeChanged;
        public event ClipEventHandler_t ShowClipContextMenu;
        public event MusicEventHandler_t ShowMusicContextMenu;
        public event EventHandler BeginInternalDrag;
        public event EventHandler EndInternalDrag;
        public event ClipEventHandler_t SelectClip;
        public event MusicEventHandler_t SelectMusic;
        public event ClipTransitionEventHandler_t SelectClipTransition;
        public event ClipEventHandler_t SelectMotionMetrix;
        public event ClipEventHandler_t SelectTitle;
        public event EventHandler ClearSelection;
        public event ChangeIndexEventHandler_t ChangeClipIndex;
        public event ChangeIndexEventHandler_t ChangeMusicIndex;
        public event UuidEventHandler_t ShowPhotoTagContextMenu;

        /// <summary>
        /// mSyncLock guards only the creation of mInstance; reads after that take no lock.
        /// </summary>
        private static readonly object mSyncLock = new object();
        private static Notifications_t mInstance;

        static public Notifications_t Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists. The inner check, made
                // under the lock, stops two threads that both saw null from each creating an
                // instance.
                if (null == mInstance)
                {
                    lock (mSyncLock)
                    {
                        if (null == mInstance)
                        {
                            mInstance = new Notifications_t();
                        }
                    }
                }

                return mInstance;
            }
        }

        /// <summary>
        /// Lets callers ask whether the instance exists without the side effect of Instance, which
        /// creates it on first read.
        /// </summary>
        static public bool InstanceExists
        {
            get { return mInstance != null; }
        }

        /// <summary>
        /// Both handles are readonly and made once in the constructor; InitializeSlave,
        /// InitializeNotifications and Shutdown only change what they hold, through Reset.
        /// </summary>
        private readonly Native.DesktopTimeLineControllerSlaveHandle mSlave;
        private readonly Native.NotificationsListenerHandle mNotifications;

        /// <summary>
        /// Both handles start empty: Controller_t.InitializeData fills them through InitializeSlave
        /// and InitializeNotifications.
        /// </summary>
        private Notifications_t()
        {
            mSlave = new Native.DesktopTimeLineControllerSlaveHandle();
            mNotifications = new Native.NotificationsListenerHandle();
        }

        /// <summary>
        /// Erzeugt das Slaveobjekt, das die native C++ TimeLineController Instanz ansteuert
        /// </summary>
        public unsafe video.DesktopTimeLineControllerSlaveIntf_t* InitializeSlave()
        {
            // Raw native memory is allocated first and the slave is constructed in it, with this
            // object passed in. If construction throws, the memory is deleted and the exception
            // rethrown. If the allocation yields null, lSlave stays null and mSlave is reset to
            // empty.
            DesktopTimeLineControllerSlave_t* lMemory = (DesktopTimeLineControllerSlave_t*)Module1.@new(8u);
            DesktopTimeLineControllerSlave_t* lSlave = null;

            if (null != lMemory)
            {
                try
                {
                    lSlave = Module1.ConstructDesktopTimeLineControllerSlave(lMemory, this);
                }
                catch
                {
                    Module1.delete(lMemory);
                    throw;
                }
            }

            mSlave.Reset(lSlave);

            // The returned pointer comes from the handle rather than from lSlave, so the caller
            // gets whatever mSlave now holds, cast to the controller-slave interface.
            return (video.DesktopTimeLineControllerSlaveIntf_t*)Native.DesktopTimeLineControllerSlaveHandle.op_PointerDereference(mSlave);
        }

        public unsafe void InitializeNotifications(video.DesktopTimeLineController_t* aTimeLine, std.NativeString* aProjectId)
        {
            // This follows the same allocate, construct and delete-on-throw steps as
            // InitializeSlave. This object goes in two argument positions; the class implements
            // both observer interfaces, so one object serves for each.
            NotificationsListener_t* lMemory = (NotificationsListener_t*)Module1.@new(44u);
            NotificationsListener_t* lNotifications = null;

            if (null != lMemory)
            {
                try
                {
                    lNotifications = Module1.ConstructNotificationsListener(lMemory, aTimeLine, aProjectId, this, this);
                }
                catch
                {
                    Module1.delete(lMemory);
                    throw;
                }
            }

            mNotifications.Reset(lNotifications);
        }

        /// <summary>
        /// Gibt den TimeLineController frei
        /// </summary>
        public unsafe void Shutdown()
        {
            // The listener is emptied before the slave, the same order Dispose uses. The handle
            // objects themselves remain, so the Initialize methods can fill them again.
            mNotifications.Reset(null);
            mSlave.Reset(null);
        }

        public unsafe void Mute()
        {
            // Mute and Unmute reach the listener through mNotifications, so they depend on
            // InitializeNotifications having filled it and Shutdown not yet having emptied it.
            Module1.DisableNotifications(mNotifications.op_MemberSelection());
        }

        public unsafe void Unmute()
        {
            Module1.EnableNotifications(mNotifications.op_MemberSelection());
        }

        public virtual unsafe void RenderChangedCallback(@base.graphics.DirtyState_t* aDirty)
        {
            // Only a nonzero dirty state raises RedrawNeeded, and zero is ignored. aDirty is
            // dereferenced here, so it must not be null.
            if (0 != *aDirty)
            {
                // The event is copied into a local before the null check, so a handler removed on
                // another thread between the check and the call can't make the call hit null.
                // Every callback in this class uses this pattern.
                System.EventHandler lEvent = this.RedrawNeeded;
                System.EventArgs lEventArgs = System.EventArgs.Empty;

                if (null != lEvent)
                {
                    lEvent(this, lEventArgs);
                }
            }
        }

        public virtual void PauseCallback()
        {
            EventHandler lEvent = this.PausePlayer;
            EventArgs lEventArgs = EventArgs.Empty;

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual void ScrollRendererRectToVisibleCallback(Rect aRect)
        {
            RectEventHandler_t lEvent = this.ScrollToRect;
            RectEventArgs_t lEventArgs = new RectEventArgs_t(aRect);

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual Rect VisibleRendererRectCallback()
        {
            RequestRectEventHandler_t lEvent = this.RequestVisibleRect;
            // The args start with whatever Rect RequestRectEventArgs_t holds by default, and a
            // handler fills it in. With no handler, that default is returned. With several
            // handlers, each runs in turn on the same args, so the last one to write wins.
            RequestRectEventArgs_t lEventArg = new RequestRectEventArgs_t();

            if (null != lEvent)
            {
                lEvent(this, lEventArg);
            }

            return lEventArg.Rect;
        }

        public virtual void RefreshRendererViewSizeCallback()
        {
            EventHandler lEvent = this.UpdateSize;
            EventArgs lEventArgs = EventArgs.Empty;

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual void ChangeTimeForCurrentCallback(TimeSpan aTime)
        {
            TimeEventHandler_t lEvent = this.CurrentTimeChanged;
            // CurrentTimeChanged and PreviewTimeChanged carry the same kind of args, a
            // TimeEventArgs_t around the given TimeSpan; only the event raised differs.
            TimeEventArgs_t lEventArgs = new TimeEventArgs_t(aTime);

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual void ChangeTimeForPreviewedCallback(TimeSpan aTime)
        {
            TimeEventHandler_t lEvent = this.PreviewTimeChanged;
            TimeEventArgs_t lEventArgs = new TimeEventArgs_t(aTime);

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual unsafe void ShowContextMenuForClipCallback(video.ClipIntf_t* aClip)
        {
            ClipEventHandler_t lEvent = this.ShowClipContextMenu;
            ClipEventArgs_t lEventArgs = new ClipEventArgs_t(aClip);

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual unsafe void ShowContextMenuForMusicCallback(video.MusicIntf_t* aMusic)
        {
            MusicEventHandler_t lEvent = this.ShowMusicContextMenu;
            MusicEventArgs_t lEventArgs = new MusicEventArgs_t(aMusic);

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        /// <summary>
        /// The tag is passed on by its Uuid, which the photo tag commands take.
        /// </summary>
        public virtual unsafe void ShowContextMenuForTagCallback(video.Tag_t* aTag)
        {
            UuidEventHandler_t lEvent = this.ShowPhotoTagContextMenu;
            // aTag is dereferenced and its Uuid converted to a managed string before the handler
            // check, so this runs even when nobody listens and needs a non-null aTag.
            UuidEventArgs_t lEventArgs = new UuidEventArgs_t(Module1.ToManagedString(aTag->Uuid()));

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual void BeginInternalDragCallback()
        {
            EventHandler lEvent = this.BeginInternalDrag;
            EventArgs lEventArgs = EventArgs.Empty;

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual void EndInternalDragCallback()
        {
            System.EventHandler lEvent = this.EndInternalDrag;
            System.EventArgs lEventArgs = EventArgs.Empty;

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual unsafe void SelectClipCallback(video.ClipIntf_t* aClip)
        {
            ClipEventHandler_t lEvent = this.SelectClip;
            ClipEventArgs_t lEventArgs = new ClipEventArgs_t(aClip);

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual unsafe void SelectMusicCallback(video.MusicIntf_t* aMusic)
        {
            MusicEventHandler_t lEvent = this.SelectMusic;
            MusicEventArgs_t lEventArgs = new MusicEventArgs_t(aMusic);

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual unsafe void SelectClipTransitionCallback(video.ClipTransitionIntf_t* aTransition)
        {
            ClipTransitionEventHandler_t lEvent = this.SelectClipTransition;
            ClipTransitionEventArgs_t lEventArgs = new ClipTransitionEventArgs_t(aTransition);

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual unsafe void SelectMotionMetrixForClipCallback(video.ClipIntf_t* aClip)
        {
            // The motion and title callbacks reuse ClipEventArgs_t, so handlers tell them apart
            // only by which event they subscribed to.
            ClipEventHandler_t lEvent = this.SelectMotionMetrix;
            ClipEventArgs_t lEventArgs = new ClipEventArgs_t(aClip);

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual unsafe void SelectTitleForClipCallback(video.ClipIntf_t* aClip)
        {
            ClipEventHandler_t lEvent = this.SelectTitle;
            ClipEventArgs_t lEventArgs = new ClipEventArgs_t(aClip);

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual void ClearAllSelectionCallback()
        {
            EventHandler lEvent = this.ClearSelection;
            EventArgs lEventArgs = EventArgs.Empty;

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual void ChangeClipIndexCallback(int aOldIndex, int aNewIndex)
        {
            ChangeIndexEventHandler_t lEvent = this.ChangeClipIndex;
            // The two indexes are passed on unchanged: a clip moved from index 2 to index 5 gives
            // args with old 2 and new 5.
            ChangeIndexEventArgs_t lEventArgs = new ChangeIndexEventArgs_t(aOldIndex, aNewIndex);

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        public virtual void ChangeMusicIndexCallback(int aOldIndex, int aNewIndex)
        {
            ChangeIndexEventHandler_t lEvent = this.ChangeMusicIndex;
            ChangeIndexEventArgs_t lEventArgs = new ChangeIndexEventArgs_t(aOldIndex, aNewIndex);

            if (null != lEvent)
            {
                lEvent(this, lEventArgs);
            }
        }

        protected virtual void Dispose(bool aDisposing)
        {
            // Only an explicit Dispose releases the handles; Dispose(false) does nothing.
            if (aDisposing)
            {
                // The finally makes sure mSlave is disposed even when disposing mNotifications
                // throws.
                try
                {
                    mNotifications.Dispose();
                }
                finally
                {
                    mSlave.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    };
};
