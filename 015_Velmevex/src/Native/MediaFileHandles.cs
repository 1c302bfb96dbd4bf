using System;
using Velmevex.View.TimeLine;

namespace Native
{
    /// <summary>
    /// Owns the native metadata of one movie file, which ConvertMovie fills from the raw movie.
    /// </summary>
    internal unsafe class Movie_t : IDisposable
    {
        private VideoMetadata_t* mPtr;

        public Movie_t()
        {
            mPtr = Module1.NewVideoMetadata();
        }

        public static VideoMetadata_t* op_PointerDereference(Movie_t aHandle)
        {
            return aHandle.mPtr;
        }

        public void Dispose()
        {
            if (mPtr != null)
            {
                Module1.DeleteVideoMetadata(mPtr);
                mPtr = null;
            }
        }
    }

    /// <summary>
    /// Owns the native metadata of one photo, which ConvertPhoto fills.
    /// </summary>
    internal unsafe class Photo_t : IDisposable
    {
        private video.PhotoMetadata_t* mPtr;

        public Photo_t()
        {
            mPtr = Module1.NewPhotoMetadata();
        }

        public static video.PhotoMetadata_t* op_PointerDereference(Photo_t aHandle)
        {
            return aHandle.mPtr;
        }

        public void Dispose()
        {
            if (mPtr != null)
            {
                Module1.DeletePhotoMetadata(mPtr);
                mPtr = null;
            }
        }
    }

    /// <summary>
    /// Owns the native metadata of one music file, which ConvertAudio fills.
    /// </summary>
    internal unsafe class Audio_t : IDisposable
    {
        private AudioMetadata_t* mPtr;

        public Audio_t()
        {
            mPtr = Module1.NewAudioMetadata();
        }

        public static AudioMetadata_t* op_PointerDereference(Audio_t aHandle)
        {
            return aHandle.mPtr;
        }

        public void Dispose()
        {
            if (mPtr != null)
            {
                Module1.DeleteAudioMetadata(mPtr);
                mPtr = null;
            }
        }
    }
}
