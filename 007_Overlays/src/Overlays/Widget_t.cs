using System;
using System.Windows.Media;

namespace Overlays
{
    /// <summary>
    /// The managed side of a native widget, which belongs to its dock. Its colours are those of the
    /// widget's group.
    /// </summary>
    public class Widget_t : IDisposable
    {
        private unsafe hud.Widget_t* mNativeWidget;

        internal unsafe Widget_t(hud.Widget_t* aNativeWidget)
        {
            mNativeWidget = aNativeWidget;
        }

        public unsafe Color AccentColor { get { return Module1.ToColor(Module1.GetWidgetColorPrimary(mNativeWidget)); } }

        public unsafe Color Accent2Color { get { return Module1.ToColor(Module1.GetWidgetColorSecondary(mNativeWidget)); } }

        public unsafe Color BackgroundColor { get { return Module1.ToColor(Module1.GetWidgetColorTertiary(mNativeWidget)); } }

        /// <summary>
        /// Applies the edits of the widget's components to the native widget.
        /// </summary>
        public virtual unsafe void UpdateData()
        {
            Module1.UpdateWidgetData(mNativeWidget);
        }

        /// <summary>
        /// The native widget stays with its dock; only this wrapper lets go of it.
        /// </summary>
        protected virtual unsafe void Dispose(bool aDisposing)
        {
            mNativeWidget = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
