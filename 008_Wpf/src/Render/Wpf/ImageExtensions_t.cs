using System.Windows;
using System.Windows.Controls;

namespace Render.Wpf
{
  internal static class ImageExtensions_t
  {
    /// <summary>
    /// The image's desired size in device pixels, at the origin.
    /// </summary>
    public static Rect ToViewportRect(this Image aImage)
    {
      return Module1.DevicePixelBounds(aImage);
    }
  }
}
