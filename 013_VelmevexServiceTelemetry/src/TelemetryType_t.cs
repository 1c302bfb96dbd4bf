namespace Velmevex.Service.Telemetry
{
    /// <summary>
    /// Where telemetry comes from: a GPS log, a FIT file or the video itself.
    /// </summary>
    public enum TelemetryType_t
    {
        eGpx,
        eFit,
        eVideo,
    }
}
