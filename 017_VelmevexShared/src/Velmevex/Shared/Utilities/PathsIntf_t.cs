using Velmevex.Model;

namespace Velmevex.Shared.Utilities
{
    /// <summary>
    /// Where the program keeps its library: one folder per video and per photo, each holding the
    /// media's record file.
    /// </summary>
    public interface PathsIntf_t
    {
        string VideosFolderPath();
        string PhotosFolderPath();
        string VideoFullPath(string aFolder);
        string VideoFullPath(RawMovieIntf_t aRawMovie);
        string PhotoFullPath(string aFolder);
        string PhotoFullPath(PhotoIntf_t aPhoto);
        string VideoFolderPath(MediaIntf_t aMedia);
        string ExporterSettingsPath();
    }
}
