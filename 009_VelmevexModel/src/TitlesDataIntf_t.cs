/*
 * Holds the titles and finds the first title overlapping a clip, or the first clip overlapping a
 * title.
 */
using Common.Collections;
using Velmevex.Model;



namespace Velmevex.Model
{
    public interface TitlesDataIntf_t 
    {
        ObservableCollectionExt_t<TitleIntf_t> Titles { get; }

        TitleIntf_t GetFirstOverlappingTitle(ClipIntf_t aClip);

        ClipIntf_t GetFirstOverlappingClip(TitleIntf_t aTitle);
    }
}
