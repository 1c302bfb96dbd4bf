using System;

namespace Render.Wpf
{
  /// <summary>
  /// Draws its layers, in ascending z-order, into one texture shown by a Direct3DControl_t.
  /// </summary>
  public interface RenderingControllerIntf_t : IDisposable
  {
    delegate void RenderStateChangedHandler(RenderingState_t aRenderingState);

    event RenderStateChangedHandler RenderStateChanged;

    RenderingState_t RenderingState { get; set; }

    void AddOrReplaceLayer(uint aZOrder, RenderedLayerIntf_t aRenderedLayer);

    void RemoveLayer(RenderedLayerIntf_t aRenderedLayer);

    uint TextureWidth();

    uint TextureHeight();

    void SetTextureSize(uint aWidth, uint aHeight);

    /// <summary>
    /// The controller's idle-time rendering, for shutting it down explicitly before Dispose.
    /// </summary>
    Idle Idle { get; }
  }
}
