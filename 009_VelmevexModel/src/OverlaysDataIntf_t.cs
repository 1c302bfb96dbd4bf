/*
 * Exposes a widget dock file path and a settable current dock.
 */
using Velmevex.Model;

namespace Velmevex.Model
{
    public interface OverlaysDataIntf_t
    {
        string WidgetDockFile { get; }
        DockInfo_t CurrentDock { get; set; }
    }
}
