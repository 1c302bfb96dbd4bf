/*
 * Exposes an observable list of music tracks and a has-music flag.
 */
using Common.Collections;

namespace Velmevex.Model
{
    public interface MusicDataIntf_t
    {
        ObservableCollectionExt_t<MusicTrack_t> MusicTracks { get; }
        bool HasMusic { get; }
    }
}
