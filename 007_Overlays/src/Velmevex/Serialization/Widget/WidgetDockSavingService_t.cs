using Overlays;

namespace Velmevex.Serialization.Widget
{
    public interface WidgetDockSavingServiceIntf_t
    {
        void SaveDock(WidgetDockIntf_t aDock, string aDockFile);
    }

    /// <summary>
    /// Saves a dock to a dock file, which leaves it with no unsaved changes.
    /// </summary>
    public class WidgetDockSavingService_t : WidgetDockSavingServiceIntf_t
    {
        public void SaveDock(WidgetDockIntf_t aDock, string aDockFile)
        {
            aDock.Save(aDockFile);
        }
    }
}
