using System;
using System.ComponentModel;
using Common.Utilities;

namespace Velmevex.Model
{
    /// <summary>
    /// Media interface required for application to consume.
    /// </summary>
    public interface MediaIntf_t : UniqueIdIntf_t, INotifyPropertyChanged, INotifyPropertyChanging
    {
        /// <summary>
        /// Required display name; settable, unlike the path and identity members below.
        /// </summary>
        string Name { get; set; } // required
        /// <summary>
        /// Absolute full path and file name of the media even if the calling applications only needs the filename with extension.
        /// </summary>
        string FilePath { get; }
        /// <summary>
        /// Original file path where the file can be found. It might not be there anymore if the user deleted it.
        /// </summary>
        /// <value>The file path.</value>
        string OriginalFileName { get; set; }
        /// <summary>
        /// Universal identifier of the real media.  This guid stays with the media until the media is deleted.
        /// </summary>
        string VelmevexUuid { get; }
        string Thumbnail { get; }
        DateTime CreateDate { get; }
        TimeSpan Duration { get; }
        /// <summary>
        /// Read-only content hash, separate from Guid and VelmevexUuid as a third identity for the
        /// media.
        /// </summary>
        string HashValue { get; }
        bool RecentlyImported { get; set; }
        bool IsFlipped { get; set; }
        int Width { get; }
        int Height { get; }
        /// <summary>
        /// Only getters are declared, so callers cannot replace the association, only edit the
        /// members it exposes.
        /// </summary>
        GpsLogAssociationIntf_t GpsLogInfo { get; }
        /// <summary>
        /// Return the playback frame rate. This would be no different than framerate unless the PlaybackRateAdjustment has modified the time.
        /// </summary>
        double PlaybackFrameRate { get; }
        /// <summary>
        /// Settable because a missing file is found at run time, not when the media is loaded.
        /// </summary>
        bool IsMissing { get; set; }
        /// <summary>
        /// Adjustment that makes PlaybackFrameRate differ from the recorded rate.
        /// </summary>
        TimeModifier_t PlaybackRateAdjustment { get; }
        double FileSize { get; }
    }
}
