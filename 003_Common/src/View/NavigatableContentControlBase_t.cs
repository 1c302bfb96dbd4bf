/*
 * Hosts one page at a time. Assigning the CurrentPage dependency property routes through a static
 * change callback to the virtual OnCurrentPageChanged. That method places the page as Content and
 * then awaits the page's OnTransitionedTo hook.
 */
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Common.View
{
    public abstract class NavigatableContentControlBase_t: ContentControl
    {
        public static readonly DependencyProperty CurrentPageProperty = DependencyProperty.
            Register(
                "CurrentPage",
                typeof (PageBase_t),
                typeof (NavigatableContentControlBase_t),
                new PropertyMetadata(HandleCurrentPageChanged)
            );

        public PageBase_t CurrentPage
        {
            get { return (PageBase_t) GetValue(NavigatableContentControlBase_t.CurrentPageProperty); }
            set { SetValue(NavigatableContentControlBase_t.CurrentPageProperty, value); }
        }

        private static async void HandleCurrentPageChanged(DependencyObject aSender, DependencyPropertyChangedEventArgs aArgs)
        {
            var lThis = (NavigatableContentControlBase_t) aSender;

            await lThis.OnCurrentPageChanged((PageBase_t) aArgs.NewValue);
        }

        /// <summary>
        /// Content is set before OnTransitionedTo runs, so the page is already hosted when its hook
        /// starts. Overrides that replace this must run the hook themselves.
        /// </summary>
        protected virtual Task OnCurrentPageChanged(PageBase_t aPage)
        {
            Content = aPage;

            return aPage.OnTransitionedTo();
        }
    }
}
