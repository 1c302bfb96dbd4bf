using System;

namespace Render.Wpf
{
  /// <summary>
  /// What keeps a rendering controller drawing; Remove takes it off, so nothing is drawn any more.
  /// </summary>
  public interface ITimerIntf_t
  {
    void Remove();
  }

  /// <summary>
  /// A rendering controller's idle-time rendering: Timer keeps its layers drawn, and Shutdown ends
  /// the rendering, releasing the native renderer ahead of the controller's Dispose.
  /// </summary>
  public class Idle
  {
    public Idle(ITimerIntf_t aTimer, Action aShutdown)
    {
      Timer = aTimer;
      mShutdown = aShutdown;
    }

    public ITimerIntf_t Timer { get; }

    public void Shutdown()
    {
      mShutdown();
    }

    private readonly Action mShutdown;
  }
}
