/*
 * Origin of footage held in RawMovieIntf_t.Source, with eUnknown when undetermined.
 */
using Common.Utilities;

namespace Velmevex.Model
{
    public enum VideoSource
    {
        eUnknown,
        eVelmevex,
        eNonVelmevex
    }
}
