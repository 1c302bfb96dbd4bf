/*
 * Exposes three read-only colors: accent, second accent and background.
 */
using System.Windows.Media;

namespace Overlays
{
    public interface IWidgetColors
    {
        Color WidgetAccentColor { get; }
        Color WidgetAccent2Color { get; }
        Color WidgetBackgroundColor { get; }
    }
}
