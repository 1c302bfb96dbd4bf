using System;
using System.ComponentModel;
using Common.Utilities;

namespace Velmevex.Model
{
    /// <summary>
    /// Clip that plays a section of a raw movie, starting at StartPosition.
    /// </summary>
    public interface VideoClipIntf_t : ClipIntf_t, UniqueIdIntf_t, INotifyPropertyChanged, INotifyPropertyChanging
    {
        RawMovieIntf_t RawMovie{get;}  // RawMovie containing the orignal movie file information
        /// <summary>
        /// Represents the offset into the RawMovie that this clip begins.
        /// </summary>
        /// <value>The start position.</value>
        TimeSpan StartPosition {get; set;}
        /// <summary>
        /// Copy of this clip that uses the given thumbnail path, with the same kind of argument as
        /// ClonePhotoClip.
        /// </summary>
        VideoClipIntf_t CloneVideoClip(string aThumbnailPath);
  
        /// <summary>
        /// Used for snapshots
        /// </summary>
        /// <param name="aStartPosition"></param>
        /// <param name="aEndPosition"></param>
        /// <returns></returns>
        VideoClipIntf_t Clone(TimeSpan aStartPosition, TimeSpan aEndPosition);

        /// <summary>
        /// Creates a clone of the clip using the given new raw movie along with other settings
        /// </summary>
        /// <param name="aNewRawMovie">The new movie to be used</param>
        /// <param name="aStartPosition">The start position</param>
        /// <param name="aEndPosition">The end position</param>
        /// <param name="aMultiCamIndex">Multicam index (or null)</param>
        /// <returns></returns>
        VideoClipIntf_t Clone(RawMovieIntf_t aNewRawMovie, TimeSpan aStartPosition, TimeSpan aEndPosition, int? aMultiCamIndex);

        /// <summary>
        /// Sets the MultiCamIndex for this video clip. Use this setter to siginfy
        /// when modifications are made and need to be saved. It is generally not safe
        /// to calling a normal Setter from a background task.
        /// </summary>
        /// <param name="aIndex">New index</param>
        void SetMultiCamIndex(int? aIndex);
    }
}
