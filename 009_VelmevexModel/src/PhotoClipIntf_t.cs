/*
 * Contract for a clip backed by a photo, cloneable with a given thumbnail path.
 */
using System.ComponentModel;

namespace Velmevex.Model
{
    public interface PhotoClipIntf_t : ClipIntf_t, UniqueIdIntf_t, INotifyPropertyChanging, INotifyPropertyChanged 
    {
        PhotoIntf_t Photo { get; }
        PhotoClipIntf_t ClonePhotoClip(string aThumbnailPath);
    }
}
