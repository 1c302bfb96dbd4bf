/*
 * Keys for RawMovieIntf_t.AnalysisFlags: eTelemetry for telemetry, eVideo for images.
 */
namespace Velmevex.Model
{
    public enum TagSource_t
    {
        eTelemetry,
        eVideo
    }

}
