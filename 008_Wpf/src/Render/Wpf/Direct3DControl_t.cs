/*
 * Hosts a D3DImage inside a WPF user control: the constructor wraps it in an Image as that Image's
 * source and makes the Image the control's content. Both are exposed so that a rendering adapter
 * can subscribe to their events.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;

namespace Render.Wpf
{
  public class Direct3DControl_t : UserControl, IDisposable
  {
    public Direct3DControl_t()
    {
      mImage = new System.Windows.Controls.Image();
      mD3DImage = new System.Windows.Interop.D3DImage();
      // Fill scales the surface to the Image's layout size on both axes without keeping its aspect
      // ratio.
      mImage.Stretch = Stretch.Fill;
      mImage.Source = mD3DImage;
      Content = mImage;
    }

    #region Dispose support

    protected virtual void Dispose(bool aDisposing)
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion

    public System.Windows.Controls.Image Image
    {
      get
      {
        return mImage;
      }
    }

    public System.Windows.Interop.D3DImage D3DImage
    {
      get
      {
        return mD3DImage;
      }
    }

    private System.Windows.Controls.Image mImage;
    private System.Windows.Interop.D3DImage mD3DImage;
  }
}
