using System;
using System.Windows;

namespace Render.Wpf
{
  public interface RenderedLayerIntf_t
  {
    bool NeedsRedraw { get; }

    uint ZOrder { get; set; }

    /// <summary>
    /// aRect covers the whole texture; aRenderSurface is the native renderer to draw with.
    /// </summary>
    void Draw(Rect aRect, IntPtr aRenderSurface);

    void RenderingStateChanged(RenderingState_t aOldRenderingState, RenderingState_t aNewRenderingState);
  }
}
