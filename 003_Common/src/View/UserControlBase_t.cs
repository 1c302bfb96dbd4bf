/*
 * Ties a view model's lifetime to its control. Load initializes the view model taken from
 * DataContext, and unload calls Cleanup on it.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Common.ViewModel;

namespace Common.View
{
    public abstract class UserControlBase_t: UserControl, ViewBaseIntf_t
    {
        public UserControlBase_t()
        {
            // No handlers are attached at design time, so the designer never runs view-model
            // initialization or cleanup.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                Loaded += HandleLoaded;
                Unloaded += HandleUnloaded;
            }
        }

        protected virtual async void HandleLoaded(object aSender, RoutedEventArgs aArgs)
        {
            if (ViewModel != null)
            {
                // No navigation action is passed, because a plain load has none.
                await ViewModel.Initialize(null);
            }
        }

        protected virtual void HandleUnloaded(object aSender, RoutedEventArgs aArgs)
        {
            if (ViewModel != null)
            {
                ViewModel.Cleanup();
            }
        }

        public ViewModelBase_t ViewModel
        {
            // This is null when DataContext is unset or not a ViewModelBase_t, and then both
            // handlers do nothing.
            get { return DataContext as ViewModelBase_t; }
        }
    }
}
