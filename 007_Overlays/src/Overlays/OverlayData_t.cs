namespace Overlays
{
    public partial class OverlayData_t
    {
    }
}
