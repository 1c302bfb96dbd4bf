/*
 * Numbered options for a 2.x dock layout and for a clip's kind.
 */
namespace Velmevex.Serialization
{
    public enum DockType2_X_t
    {
        eNone = 0,
        eClassic = 1,
        eNormal = 2
    }

    public enum ClipType_t
    {
        eVideo = 0,
        ePhoto = 1
    }
}
