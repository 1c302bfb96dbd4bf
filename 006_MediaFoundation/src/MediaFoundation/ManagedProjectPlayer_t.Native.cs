/*
 * Links a managed project player to a native one. The constructor builds an observer holder and an
 * empty player holder, then makes the native player only if the rendering controller has started
 * and has not failed. Making the player first makes the native observer, lazily, around one
 * PlayerEvents_t, so native state changes come back as the PlayerStateChanged event. Drawing and
 * the playback calls go through ManagedPlayerPtr_t, which forwards its raw pointer to
 * Native_Methods_t.
 */
using System;
using System.Windows;
using Render.Wpf;

namespace MediaFoundation
{
  public partial class ManagedProjectPlayer_t
  {
    /// <summary>
    /// Both holders must exist before CreatePlayer runs, because it hands the observer holder to
    /// the player holder; if rendering has not started yet, the player stays unmade.
    /// </summary>
    public ManagedProjectPlayer_t(RenderingControllerIntf_t aRenderingController)
    {
      mRenderingController = aRenderingController;
      mPlayerObserver = new PlayerObserverPtr_t();
      mPlayer = new ManagedPlayerPtr_t();
      CreatePlayer();
    }

    /// <summary>
    /// Skips drawing while no native player exists, so a frame request before rendering starts, or
    /// after a fatal rendering error, does nothing.
    /// </summary>
    public virtual void Draw(Rect aRect, IntPtr aRenderSurface)
    {
      if (mPlayer.IsValid)
        mPlayer.RenderFrame(aRect, aRenderSurface);
    }

    // Makes the native player once rendering has started and while it has not failed; a player
    // already made is kept.
    private void CreatePlayer()
    {
      var state = mRenderingController.RenderingState;
      // Checking IsValid first matters because Create overwrites mPlayer without destroying a
      // player already held there.
      if (!mPlayer.IsValid && state != RenderingState_t.eUninitialized && state != RenderingState_t.eFatalError)
        mPlayer.Create(mPlayerObserver);
    }

    private void ReleaseResources()
    {
      UnloadVideos();
    }
  }

  public enum ManagedPlayerState_t
  {
    eLoading
  }

  public interface PlayerEventsIntf_t
  {
    event Action<ManagedPlayerState_t, ManagedPlayerState_t, ManagedVideoResult_t> PlayerStateChanged;
  }

  /// <summary>
  /// Receives the native player's events through its observer and raises them, on the native
  /// player's thread.
  /// </summary>
  public class PlayerEvents_t : PlayerEventsIntf_t
  {
    public event Action<ManagedPlayerState_t, ManagedPlayerState_t, ManagedVideoResult_t> PlayerStateChanged;

    public void OnPlayerStateChanged(ManagedPlayerState_t aOldState, ManagedPlayerState_t aNewState, ManagedVideoResult_t aResult)
    {
      // With no subscriber the event field is null and nothing is raised; subscribers run
      // synchronously on whatever thread calls this method.
      if (PlayerStateChanged != null)
        PlayerStateChanged(aOldState, aNewState, aResult);
    }
  }

  /// <summary>
  /// Owns the native observer that passes the player's events to a PlayerEvents_t.
  /// </summary>
  internal unsafe class PlayerObserverPtr_t : IDisposable
  {
    /// <summary>
    /// The single PlayerEvents_t that the native observer reports to; PlayerEvents() hands out this
    /// same instance, so subscribing to it catches events from every observer this holder makes.
    /// </summary>
    private readonly PlayerEvents_t mEvents = new PlayerEvents_t();
    private NativeVideoObserver_t* mObserver;

    public PlayerEventsIntf_t PlayerEvents()
    {
      return mEvents;
    }

    /// <summary>
    /// Makes the native observer on the first call and returns the same pointer afterwards; after
    /// Dispose the pointer is null again, so a later Get makes a fresh observer.
    /// </summary>
    public NativeVideoObserver_t* Get()
    {
      if (mObserver == null)
        mObserver = Native_Methods_t.ConstructVideoObserver(mEvents);
      return mObserver;
    }

    public void Dispose()
    {
      if (mObserver != null)
      {
        Native_Methods_t.DestroyVideoObserver(mObserver);
        mObserver = null;
      }
    }
  }

  /// <summary>
  /// Owns the native project player, once Create has made it.
  /// </summary>
  internal unsafe class ManagedPlayerPtr_t : IDisposable
  {
    private NativeProjectPlayer_t* mPlayer;

    /// <summary>
    /// True only between Create and Dispose; the forwarding methods below pass mPlayer to native
    /// code as it is.
    /// </summary>
    public bool IsValid { get { return mPlayer != null; } }

    public void Create(PlayerObserverPtr_t aObserver) { mPlayer = Native_Methods_t.ConstructProjectPlayer(aObserver.Get()); }
    public void Play() { Native_Methods_t.Play(mPlayer); }
    public void Stop() { Native_Methods_t.Stop(mPlayer); }
    public void Pause() { Native_Methods_t.Pause(mPlayer); }
    public void UnloadVideos() { Native_Methods_t.UnloadVideos(mPlayer); }
    public bool NeedsRedraw() { return Native_Methods_t.NeedsRedraw(mPlayer); }
    public double Position() { return Native_Methods_t.PlayerPosition(mPlayer); }
    public double SegmentPosition() { return Native_Methods_t.SegmentPosition(mPlayer); }
    public int IndexOfActiveSegment() { return Native_Methods_t.IndexOfActiveSegment(mPlayer); }
    public double Duration() { return Native_Methods_t.GetDuration(mPlayer); }
    public double Volume() { return Native_Methods_t.GetVolume(mPlayer); }
    public void Volume(double aVolume) { Native_Methods_t.SetVolume(mPlayer, aVolume); }
    /// <summary>
    /// Reads the state fresh from native code on every access; nothing is cached on the managed
    /// side.
    /// </summary>
    public ManagedPlayerState_t State { get { return Native_Methods_t.PlayerState(mPlayer); } }
    public void RenderFrame(Rect aRect, IntPtr aRenderSurface) { Native_Methods_t.RenderFrame(mPlayer, aRect, aRenderSurface); }

    public void Dispose()
    {
      if (mPlayer != null)
      {
        Native_Methods_t.DestroyProjectPlayer(mPlayer);
        mPlayer = null;
      }
    }
  }
}
