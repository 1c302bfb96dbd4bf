/*
 * Scrolls the newly selected item of a DataGrid or ListBox into view each time the selection
 * changes. Other Selector types are subscribed but not scrolled.
 */
using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interactivity;
using System.Windows.Threading;

namespace Common.Behaviors
{
    public class ScrollIntoViewBehavior_t : Behavior<Selector>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.SelectionChanged += HandleSelectionChanged;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.SelectionChanged -= HandleSelectionChanged;
        }
        
        void HandleSelectionChanged(object aSender, SelectionChangedEventArgs aArgs)
        {
            // Only the first added item is used; a change that only removes items, or that selects
            // a null item, returns early.
            var theSelectedItem = aArgs.AddedItems.Count > 0 ? aArgs.AddedItems[0] : null;

            if (theSelectedItem == null)
            {
                return;
            }

            if (aSender is DataGrid)
            {
                var theDataGrid = (DataGrid)aSender;
                // always required as the View and ViewModel are changed on the same time
                theDataGrid.Dispatcher.Invoke((() =>
                {
                    // Updating the layout first gives the grid current rows to scroll to.
                    theDataGrid.UpdateLayout();
                    theDataGrid.ScrollIntoView(theSelectedItem);
                }));
            }
            else if (aSender is ListBox)
            {
                var theListBox = (ListBox)aSender;
                // always required as the View and ViewModel are changed on the same time.
                theListBox.Dispatcher.Invoke((() => theListBox.UpdateLayout()));

                // The scroll is queued at ContextIdle, so it runs after pending layout and binding
                // work has finished.
                theListBox.Dispatcher.BeginInvoke((Action)(() => theListBox.ScrollIntoView(theSelectedItem)), DispatcherPriority.ContextIdle, null);
            }
        }
    }
}
