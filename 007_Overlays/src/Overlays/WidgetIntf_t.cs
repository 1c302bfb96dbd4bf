/*
 * Describes a single widget: its colors, size, chosen type among the supported types, graph flag
 * and file path, with change notification. UpdateData refreshes its data, and Draw renders through
 * a native renderer, either on its own or into a given rectangle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;

namespace Overlays
{
    public interface WidgetIntf_t : INotifyPropertyChanged, INotifyPropertyChanging
    {
        string SelectedType { get; set; }

        Color AccentColor { get; set; }

        Color Accent2Color { get; set; }

        Color BackgroundColor { get; set; }

        int Width { get; }

        int Height { get; }

        bool HasGraph { get; }
        bool NeedsDisplay { get; set; }
        IEnumerable<String> SupportedTypes { get; }
        string WidgetFilePath { get; }

        void UpdateData();
        unsafe hud.View_t* NativeWidget();
        unsafe void Draw( graphics.RenderIntf_t* aRenderer, @base.graphics.Rect_t* aRect );

        unsafe void Draw( graphics.RenderIntf_t* aRenderer );
    }
}
