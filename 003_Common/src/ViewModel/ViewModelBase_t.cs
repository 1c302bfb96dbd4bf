/*
 * Base for view models: adds an async Initialize that receives the navigation action, atop MVVM
 * Light.
 */
using System.Threading.Tasks;
using Common.View;

namespace Common.ViewModel
{
    public abstract class ViewModelBase_t: GalaSoft.MvvmLight.ViewModelBase
    {
        public abstract Task Initialize(NavigationAction_t aAction);

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
