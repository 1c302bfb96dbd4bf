/*
 * Frame-rate presets and broadcast standards; eUnkown and eUnknown mark values that match no
 * preset or standard.
 */
namespace Velmevex.Service.Playable
{
    public enum FrameRatePreset_t
    {
        eUnkown,
        e60Fps,
        e48Fps,
        e30Fps,
        e50Fps,
        e25Fps,
        e24Fps
    };

    public enum FrameRateStandard_t
    {
        eUnknown,
        eNTSC,
        ePAL,
        eFilm
    };
}
