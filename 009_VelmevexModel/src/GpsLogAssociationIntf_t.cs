using System;

namespace Velmevex.Model
{
    /// <summary>
    /// Links a media item to its GPS log, both the cached copy and the original location, which may
    /// no longer exist.
    /// </summary>
    public interface GpsLogAssociationIntf_t
    {
        /// <summary>
        ///  The cached path to the GPS file (GPS.gpx).  Persisted in project and if the imported file is deleted by the user the system
        ///  will extract the gps data in the meta file.
        /// </summary>
        string GpsLogPath { get; set; }

        /// <summary>
        /// Return the original path to the GPS file before it was cached.  The file may not exist.  If it does not then the 
        /// the gps data has already been extracted in the meta file.
        /// </summary>
        string OriginalVelmevexGpsLogPath { get; set; }

        string PairedFitPath { get; set; }
        /// <summary>
        /// Absolute wall-clock start of the recording, as opposed to the offsets within the movie
        /// used elsewhere.
        /// </summary>
        DateTime AbsoluteStartTime { get; set; }
        bool IsGForceFlipped { get; set; }
        string GpsLogName { get; set; }
    }
}
