namespace Overlays
{
    /// <summary>
    /// Which parts of a value an auto text shows, or that it marks an interval.
    /// </summary>
    public enum AutoTextType_t
    {
        eValue,
        eUnit,
        eLabel,
        eValueAndUnit,
        eLabelAndValue,
        eLabelAndUnit,
        eLabelValueUnit,
        eIntervalMarking,
        eEnd
    }
}
