using Overlays;

namespace Velmevex.Serialization.Widget
{
    public interface WidgetDockLoadingServiceIntf_t
    {
        WidgetDockIntf_t LoadDock(string aDockFile);
    }

    /// <summary>
    /// Loads a dock from its dock file, with no unsaved changes.
    /// </summary>
    public class WidgetDockLoadingService_t : WidgetDockLoadingServiceIntf_t
    {
        public WidgetDockIntf_t LoadDock(string aDockFile)
        {
            return WidgetDock_t.MakeDockFromFile(aDockFile);
        }
    }
}
