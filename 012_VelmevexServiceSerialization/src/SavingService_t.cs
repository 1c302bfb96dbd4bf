/*
 * Writes a video or a photo model to its file. The model is converted by the conversion service
 * into a serialization object, which Serializer.Write stores at the path the paths service gives
 * for that item.
 */
using Velmevex.Shared.Utilities;
using Velmevex.Serialization;
using Velmevex.Model;
using Velmevex.Shared;

namespace Velmevex.Service.Serialization
{
    public class SavingService_t : SavingServiceIntf_t
    {
        PathsIntf_t mPaths;
        ConversionServiceIntf_t mConversionService;

        public SavingService_t(ConversionServiceIntf_t aConversionService, PathsIntf_t aPaths)
        {
            mPaths = aPaths;
            mConversionService = aConversionService;
        }

        public void SaveVideo(RawMovieIntf_t aVideo)
        {
            var serializer = new Serializer<Velmevex.Serialization.RawMovie_t>();

            var path = mPaths.VideoFullPath(aVideo);
            // The interface argument is cast to the concrete model class, so any other
            // implementation throws InvalidCastException.
            serializer.Write(mConversionService.GetSerializedRawMovie((Velmevex.Model.RawMovie_t)aVideo), path);
        }

        public void SavePhoto(PhotoIntf_t aPhoto)
        {
            var serializer = new Serializer<Velmevex.Serialization.Photo_t>();

            var path = mPaths.PhotoFullPath(aPhoto);
            serializer.Write(mConversionService.GetSerializedPhoto((Velmevex.Model.Photo_t) aPhoto), path);
        }
    }
}
