/*
 * Gives views a single property that exposes their view model.
 */
using Common.ViewModel;

namespace Common.View
{
    public interface ViewBaseIntf_t
    {
        ViewModelBase_t ViewModel { get; }
    }
}
