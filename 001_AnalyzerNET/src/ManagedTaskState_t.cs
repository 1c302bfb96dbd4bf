namespace AnalyzerNET
{
    /// <summary>
    /// Where the analysis of one video stands, as the native analysis service reports it.
    /// </summary>
    public enum ManagedTaskState_t
    {
        eRunning,
        eComplete,
        eFailed,
        eCancelled,
    }
}
