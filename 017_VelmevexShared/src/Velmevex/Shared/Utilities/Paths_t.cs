using System;
using System.IO;
using Velmevex.Model;

namespace Velmevex.Shared.Utilities
{
    /// <summary>
    /// The library lives under mAppPath: Videos/&lt;guid&gt;/video.xml and Photos/&lt;guid&gt;/photo.xml,
    /// a media's GPS logs beside its record, and the exporter's settings file. The folders are made
    /// when missing.
    /// </summary>
    public class Paths_t : PathsIntf_t
    {
        private const string cVideoRecordName = "video.xml";
        private const string cPhotoRecordName = "photo.xml";

        protected string mAppPath;

        public string VideosFolderPath()
        {
            return MadeFolderPath(mAppPath, "Videos");
        }

        public string PhotosFolderPath()
        {
            return MadeFolderPath(mAppPath, "Photos");
        }

        /// <summary>
        /// The record file in a media folder; null for no folder.
        /// </summary>
        public string VideoFullPath(string aFolder)
        {
            return aFolder == null ? null : Path.Combine(aFolder, cVideoRecordName);
        }

        public string VideoFullPath(RawMovieIntf_t aRawMovie)
        {
            return VideoFullPath(VideoFolderPath(aRawMovie));
        }

        public string PhotoFullPath(string aFolder)
        {
            return aFolder == null ? null : Path.Combine(aFolder, cPhotoRecordName);
        }

        public string PhotoFullPath(PhotoIntf_t aPhoto)
        {
            return PhotoFullPath(MadeFolderPath(PhotosFolderPath(), aPhoto.Guid.ToString()));
        }

        /// <summary>
        /// The media's folder in the videos folder, made when missing.
        /// </summary>
        public string VideoFolderPath(MediaIntf_t aMedia)
        {
            return MadeFolderPath(VideosFolderPath(), aMedia.Guid.ToString());
        }

        public string ExporterSettingsPath()
        {
            return Path.Combine(mAppPath, "ExportSettings.xml");
        }

        /// <summary>
        /// Where videos brought in from a camera are kept.
        /// </summary>
        public virtual string VelmevexVideosPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyVideos), "VELMEVEX");
        }

        /// <summary>
        /// Where stills brought in from a camera are kept.
        /// </summary>
        public virtual string VelmevexStillsPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "VELMEVEX");
        }

        /// <summary>
        /// The folder aName in aFolder, made when missing.
        /// </summary>
        private static string MadeFolderPath(string aFolder, string aName)
        {
            var lPath = Path.Combine(aFolder, aName);
            Directory.CreateDirectory(lPath);
            return lPath;
        }
    }
}
