using System;
using System.Collections.Generic;
using Velmevex.Model;
using Velmevex.Serialization;

namespace Velmevex.Service.Serialization
{
    /// <summary>
    /// Converts Projects, Clips, and Chapters into serialized forms and back.
    /// </summary>
    public interface ConversionServiceIntf_t
    {
        /// <summary>
        /// Converts the specified project into a form that can be serialized.
        /// </summary>
        Velmevex.Serialization.Project_t GetSerializedProject(ProjectIntf_t aProject);

        /// <summary>
        /// Converts the clip into a form that can be serialized.
        /// </summary>
        Velmevex.Serialization.Clip_t GetSerializedClip(ClipIntf_t aClip);

        /// <summary>
        /// Converts the video into a form that can be serialized.
        /// </summary>
        Velmevex.Serialization.RawMovie_t GetSerializedRawMovie(Velmevex.Model.RawMovie_t aVideo);

        /// <summary>
        /// Converts the photo into a form that can be serialized
        /// </summary>
        Velmevex.Serialization.Photo_t GetSerializedPhoto(PhotoIntf_t aPhoto);

        /// <summary>
        /// Converts the music into a form that can be serialized
        /// </summary>
        Velmevex.Serialization.MusicTrack_t GetSerializedMusic(Velmevex.Model.MusicTrack_t aMusic);

        /// <summary>
        /// Converts the clipTransition into a form that can be serialized
        /// </summary>
        Velmevex.Serialization.ClipTransition_t GetSerializedTransition(Velmevex.Model.ClipTransition_t aClipTransition);

        /// <summary>
        /// Converts the serialized project into an instance of the Project type.
        /// </summary>
        ProjectIntf_t GetDeserializedProject(Velmevex.Serialization.Project_t aSerializedProject);

        /// <summary>
        /// Converts the serialized video into an instance of the Video type.
        /// </summary>
        RawMovieIntf_t GetDeserializedRawMovie(Velmevex.Serialization.RawMovie_t aSerializedVideo);

        /// <summary>
        /// Converts the serialized photo into an instance of the Photo type
        /// </summary>
        PhotoIntf_t GetDeserializedPhoto(Velmevex.Serialization.Photo_t aSerializedPhoto);

        /// <summary>
        /// Links a collection of Clips with their associated raw media (movies or still images)
        /// </summary>
        void AssociateMediaWithClips(IEnumerable<ClipIntf_t> aClips, IDictionary<Guid, RawMovieIntf_t> aRawMovies, IDictionary<Guid, PhotoIntf_t> aRawPhotos);

        /// <summary>
        /// Converts the serialized project's clip list (keyed off of the clip GUID) into an instance of a dictionary of clip instances keyed off of the same GUID.
        /// </summary>
        Dictionary<Guid, ClipIntf_t> GetDeserializedClipList(Velmevex.Serialization.Project_t aProject);

        /// <summary>
        /// Converts the serialized project's music list into an instance of a list of music tracks .
        /// </summary>
        IEnumerable<Velmevex.Model.MusicTrack_t> GetDeserializedMusicList(Velmevex.Serialization.Project_t aProject);

        /// <summary>
        /// Converts the serialized project's transition list into an instance of a list of clip transitions 
        /// </summary>
        IEnumerable<Velmevex.Model.ClipTransition_t> GetDeserializedTransitionList(Velmevex.Serialization.Project_t aProject);
    }

}
