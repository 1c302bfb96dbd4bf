/*
 * Declares the horizontal alignments, with eLeft sharing its value with eBegin.
 */
namespace Overlays
{
    public enum HorizontalAlignment_t
    {
        eBegin = 0,
        eLeft = eBegin,
        eCenter,
        eRight,
        eEnd
    }
}
