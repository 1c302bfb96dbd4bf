using System.ComponentModel;

namespace Velmevex.Model
{
    /// <summary>
    /// Photo interface required for application to consume; a still media with no members of its own.
    /// </summary>
    public interface PhotoIntf_t : MediaIntf_t, UniqueIdIntf_t, INotifyPropertyChanged, INotifyPropertyChanging
    {
    }
}
