namespace Velmevex.Model
{
    /// <summary>
    /// Project interface required for application to consume: its timeline, titles, transitions,
    /// music, overlay dock and summary together.
    /// </summary>
    public interface ProjectIntf_t : ProjectDataIntf_t, TitlesDataIntf_t, TransitionsDataIntf_t, MusicDataIntf_t, OverlaysDataIntf_t, ProjectMetadataIntf_t
    {
    }
}
