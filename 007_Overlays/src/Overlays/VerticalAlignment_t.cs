/*
 * Vertical placement (top, center or bottom), with eBegin and eEnd marking the range.
 */
namespace Overlays
{
    public enum VerticalAlignment_t
    {
        eBegin = 0,
        eTop = eBegin,
        eCenter,
        eBottom,
        eEnd
    }
}
