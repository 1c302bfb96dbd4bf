/*
 * Exposes a media player as a rendered layer and forwards playback commands and queries to the
 * mPlayer handle, but only while its IsValid check passes. When the handle is not valid, each
 * query returns a fixed default such as zero time, index -1, volume 0.0 or eLoading. Player events
 * come from the separate observer handle. The current project descriptor is owned here and
 * disposed whenever it is replaced. Disposal releases resources first, then the observer, then the
 * player, and each step runs even if an earlier one throws.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Render.Wpf;
using Velmevex.Model;

namespace MediaFoundation
{

  public partial class ManagedProjectPlayer_t : RenderedLayerIntf_t, IDisposable
  {
    // -------------------------------------
    // OVERHEAD -- CONSTRUCTOR, DESTRUCTOR, ETC.
    // -------------------------------------

    public void Dispose()
    {
      Dispose(true);
      // Once Dispose(true) has released everything, the runtime is told not to finalize this
      // object.
      GC.SuppressFinalize(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool disposing)
    {
      // A call with disposing false does nothing, so neither handle is touched from a finalizer
      // path.
      if (disposing)
      {
        try
        {
          ReleaseResources();
        }
        finally
        {
          // The nested finally blocks ensure the player handle is still disposed if disposing the
          // observer throws.
          try
          {
            ((IDisposable) this.mPlayerObserver).Dispose();
          }
          finally
          {
            ((IDisposable) this.mPlayer).Dispose();
          }
        }
      }
    }

    // -------------------------------------
    // PUBLIC INSTANCE METHODS
    // -------------------------------------

    public virtual void Play()
    {
      if (mPlayer.IsValid)
        mPlayer.Play();
    }

    public virtual void Stop()
    {
      if (mPlayer.IsValid)
        mPlayer.Stop();
    }

    public virtual void Pause()
    {
      if (mPlayer.IsValid)
        mPlayer.Pause();
    }

    // Unloads the videos associated with the current project.
    public virtual void UnloadVideos()
    {
      if (mPlayer.IsValid)
        mPlayer.UnloadVideos();
      // The project is cleared even when the player is not valid, and the Project setter disposes
      // the old descriptor.
      Project = null;
    }

    public virtual void ClipVolumeChanged(ClipIntf_t aClip)
    {
    }

    public virtual void PlaybackSpeedChanged(ClipIntf_t aClip)
    {
    }

    // -------------------------------------
    // PUBLIC / PROTECTED PROPERTIES
    // -------------------------------------

    // -------------------------------------
    // RenderedLayerIntf_t PROPERTIES
    // -------------------------------------

    public virtual bool NeedsRedraw
    {
      [return: MarshalAs(UnmanagedType.U1)] 
      get
      {
        var isRedrawNeeded = false;

        // While Frozen is true, no redraw is requested, so the last-rendered frame stays on
        // screen.
        if (mPlayer.IsValid && !Frozen)
        {
          isRedrawNeeded = mPlayer.NeedsRedraw();
        }

        return isRedrawNeeded;
      }
    }

    public virtual uint ZOrder
    {
      get { return mZOrder;  }
      set {  mZOrder = value; }
    }

    public virtual void RenderingStateChanged(RenderingState_t aOldRenderingState, RenderingState_t aNewRenderingState)
    {
      // The player is recreated on every rendering-state change, whatever the old and new states
      // are.
      this.CreatePlayer();
    }

    // -------------------------------------
    // ManagedProjectPlayer_t PROPERTIES
    // -------------------------------------

    public virtual PlayerEventsIntf_t PlayerEvents
    {
      get { return mPlayerObserver.PlayerEvents(); }
    }

    // Should this layer freeze the last-rendered video frame?
    public virtual bool Frozen
    {
      [return: MarshalAs(UnmanagedType.U1)] 
      get { return mFrozen;  }
      [param: MarshalAs(UnmanagedType.U1)] 
      set {  mFrozen = value; }
    }

    // Get the playback position in managed TimeSpan format.
    public virtual TimeSpan Position
    {
      get
      {
        long position = 0L;

        if (mPlayer.IsValid)
          position = (long)mPlayer.Position();

        // TimeSpan(long) counts 100-nanosecond ticks, so the native value is read as ticks;
        // 10,000,000 becomes one second.
        return new TimeSpan(position);
      }
    }

    // Get the position of the video file currently playing
    // (relative to the beginning of the current segment).
    public virtual TimeSpan SegmentPosition
    {
      get
      {
        long position = 0L;

        if (mPlayer.IsValid)
          position = (long)mPlayer.SegmentPosition();

        return new TimeSpan(position);
      }
    }

    // Get the index of the currently-active segment.
    public virtual int IndexOfActiveSegment
    {
      get
      {
        // The value -1 means no active segment, which is reported whenever the player is not
        // valid.
        var index = -1;

        if (mPlayer.IsValid)
          index = mPlayer.IndexOfActiveSegment();

        return index;
      }
    }

    // Get the total duration of the current media file(s).
    public virtual TimeSpan Duration
    {
      get
      {
        long duration = 0L;

        if (mPlayer.IsValid)
          duration = (long)mPlayer.Duration();

        return new TimeSpan(duration);
      }
    }

    // Get the current volume of the managed player.
    public virtual double Volume
    {
      get
      {
        var volume = 0.0;

        if (mPlayer.IsValid)
          volume = mPlayer.Volume();

        return volume;
      }
      set
      {
        if (mPlayer.IsValid)
        {
          mPlayer.Volume(value);
        }
      }
    }

    // Get the current state of the managed player.
    public ManagedPlayerState_t State
    {
      // A player that is not valid is reported as still loading.
      get { return (mPlayer.IsValid ? mPlayer.State : ManagedPlayerState_t.eLoading); }
    }

    protected ManagedProjectDescriptor_t Project
    {
      get { return mProject; }
      set
      {
        // The previous descriptor is disposed before the new one is stored, because this class
        // owns whichever descriptor it holds.
        var oldProject = mProject;
        if (oldProject != null)
        {
          ((IDisposable) oldProject).Dispose();
        }
        mProject = value;
      }
    }

    private ManagedProjectDescriptor_t mProject;

    private RenderingControllerIntf_t mRenderingController;

    /// <summary>
    /// This field is readonly, so the handle itself is never replaced after construction, and
    /// validity is checked through IsValid on each use.
    /// </summary>
    private readonly ManagedPlayerPtr_t mPlayer;

    private readonly PlayerObserverPtr_t mPlayerObserver;
    private uint mZOrder;
    private bool mFrozen;
  }
}
