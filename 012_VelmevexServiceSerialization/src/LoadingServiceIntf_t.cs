/*
 * Declares two contracts for media persistence: one loads raw movies and photos one at a time by
 * Guid or path, or all at once with optional progress reporting, and one saves them back.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Velmevex.Model;
using Velmevex.Shared;

namespace Velmevex.Service.Serialization
{
    public interface LoadingServiceIntf_t
    {
        /// <summary>
        /// The progress argument defaults to null, so callers may leave out progress reporting.
        /// </summary>
        IDictionary<Guid, RawMovieIntf_t> GetRawMovies(IProgress<double> aProgress = null);
        IDictionary<Guid, PhotoIntf_t> GetPhotos(IProgress<double> aProgress = null);

        RawMovieIntf_t LoadRawMovie(Guid aRawMovieId);
        RawMovieIntf_t LoadRawMovie(string aPath);

        PhotoIntf_t LoadPhoto(string aFilePath);
        PhotoIntf_t LoadPhoto(Guid aPhotoId);

        Int32 LoadFailureCount(IDictionary<Guid, RawMovieIntf_t> aLoadedVideos);
        Int32 LoadFailureCount(IDictionary<Guid, PhotoIntf_t> aLoadedVideos);
    }



    public interface SavingServiceIntf_t
    {
        void SaveVideo(RawMovieIntf_t aVideo);

        void SavePhoto(PhotoIntf_t aPhoto);
    }
}
