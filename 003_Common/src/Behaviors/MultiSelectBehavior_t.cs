using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Windows.Threading;
using System.Collections;

namespace Common.Behaviors
{
    ///<summary>
    /// Behavior to enable mult	select for a ListBox on MVVM scenarios.
    ///</summary><example>
    ///<Window x:Class="Sample.MainWindow"
    ///xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
    ///xmlns:behaviors="clr-namespace:Common.Behaviors;assembly=Common" Title="MainWindow" Width="525" Height="350">
    ///            <ListBox ItemsSource="{Binding Fruits}" SelectionMode="Multiple">
    ///                <i:Interaction.Behaviors>
    ///                    <behaviors:MultiSelectBehavior_t SelectedItems="{Binding SelectedFruits}"/>
    ///                </i:Interaction.Behaviors>
    ///            </ListBox>
    ///</Window> 
    ///Your view model should expose both full collection and 
    ///a selected objects collection that will be updated with the selected iteams.
    ///</example>
    public class MultiSelectBehavior_t : Behavior<ListBox>
    {
        #region Dependency Properties

        /// <summary>
        /// The bound view-model collection must be an ObservableCollection&lt;object&gt;. Any other
        /// type is ignored by the change callback.
        /// </summary>
        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.Register(
            "SelectedItems",
            typeof(ObservableCollection<object>),
            typeof(MultiSelectBehavior_t),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedItemsChanged));


        public ObservableCollection<object> SelectedItems
        {
            get
            {
                return (ObservableCollection<object>)GetValue(SelectedItemsProperty);
            }
            set { SetValue(SelectedItemsProperty, value); }
        }

        /// <summary>
        /// No default is registered, so scrolling stays off unless this is set to true.
        /// </summary>
        public static readonly DependencyProperty ScrollIntoViewProperty =
            DependencyProperty.Register(
            "ScrollIntoView",
            typeof(bool),
            typeof(MultiSelectBehavior_t));

        public bool ScrollIntoView
        {
            get
            {
                return (bool)GetValue(ScrollIntoViewProperty);
            }

            set
            {
                SetValue(ScrollIntoViewProperty, value);
            }
        }

        #endregion

        /// <summary>
        /// Set while the view's selection is being copied into SelectedItems, so the resulting
        /// property change does not rewrite the ListBox selection.
        /// </summary>
        private bool mIsSelectingItems = false;

        ///<summary>
        /// Reacts to changes in the source collection.
        ///</summary>
        private static void OnSelectedItemsChanged(DependencyObject aSender, DependencyPropertyChangedEventArgs aArgs)
        {
            var behavior = (MultiSelectBehavior_t)aSender;
            behavior.HandleCollectionSelectedItemsChanged(aSender, aArgs);
        }

        private void HandleCollectionSelectedItemsChanged(DependencyObject aSender, DependencyPropertyChangedEventArgs aArgs)
        {
            // Skips changes made before attach and changes made during a write-back from the view.
            // Null or other collection types also leave the view's selection untouched.
            if (AssociatedObject == null || mIsSelectingItems || aArgs.NewValue == null ||
                !(aArgs.NewValue is ObservableCollection<object>))
            {
                return;
            }

            // Remove the behaviour from View's SelectionChanged event.
            AssociatedObject.SelectionChanged -= HandleViewSelectionChanged;

            if (aSender is MultiSelectBehavior_t)
            {
                ListBox aView = (aSender as MultiSelectBehavior_t).AssociatedObject;

                if (aView == null)
                    return;

                // Set the selected items collection in View.
                var viewCollection = aView.SelectedItems;
                // The view's selection is rebuilt to match the new collection exactly, in the same
                // order.
                viewCollection.Clear();

                // Convert the IEnumerable collection into a Collection
                var newCollection = aArgs.NewValue as ObservableCollection<object>;

                // Set the selection of all the items in the new collection.
                foreach (var aItem in newCollection)
                {
                    viewCollection.Add(aItem);
                }

                // if we're to scroll into the first item of selection, then do it.
                if (ScrollIntoView)
                {
                    // A null first entry means there is no scroll, even if later entries exist.
                    var firstItem = newCollection.FirstOrDefault();
                    if (firstItem != null)
                    {
                        ScrollFirstItemIntoView(firstItem);
                    }
                }
            }

            // Add back the behavior.
            AssociatedObject.SelectionChanged += HandleViewSelectionChanged;
        }

        ///<summary>
        /// Let dispatcher helps scrolling first item into view.
        ///</summary>
        private void ScrollFirstItemIntoView(object aFirstItem)
        {
            // to avoid exceptions on InvalidOperation, execute this is within a dispatcher
            AssociatedObject.Dispatcher.Invoke(
                (() =>
                {
                    // The synchronous layout pass creates item containers first. The scroll is
                    // then queued at ContextIdle, so it runs after pending layout work.
                    AssociatedObject.UpdateLayout();
                }));
            AssociatedObject.Dispatcher.BeginInvoke((Action)(() => AssociatedObject.ScrollIntoView(aFirstItem)),
                DispatcherPriority.ContextIdle, null);
        }

        ///<summary>
        /// On View selection changed, update the source collection.
        ///</summary>
        private void HandleViewSelectionChanged(object aSender, SelectionChangedEventArgs aArgs)
        {
            if (mIsSelectingItems)
                return;

            // We're going to update the source, so let's prevent update the selection again.
            mIsSelectingItems = true;

            // A new instance is assigned rather than editing the bound one, so the property really
            // changes. The view model receives a replaced collection, not per-item
            // CollectionChanged events.
            var newSelectedItems = new ObservableCollection<object>(SelectedItems);

            // Remove unselected items from current selection items collection
            foreach (var aItem in aArgs.RemovedItems)
            {
                // The Contains checks keep each item in the collection at most once.
                if (newSelectedItems.Contains(aItem))
                    newSelectedItems.Remove(aItem);
            }

            // Add newly added items items to current selection items.
            foreach (var aItem in aArgs.AddedItems)
            {
                if (!newSelectedItems.Contains(aItem))
                    newSelectedItems.Add(aItem);
            }

            // Set ViewModel's SelectedItem property
            SetCurrentValue(SelectedItemsProperty, newSelectedItems);

            mIsSelectingItems = false;
        }

        /// <summary>
        /// AssociatedObject is already set here, so assigning an empty collection when none is set
        /// also runs the change callback and clears the view's selection; an existing collection is
        /// applied to the view.
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();

            // React on View's selection change to update source.
            AssociatedObject.SelectionChanged += HandleViewSelectionChanged;

            // Init the dependency properties.
            if (SelectedItems == null)
                SetCurrentValue(SelectedItemsProperty, new ObservableCollection<object>());
            else
                HandleCollectionSelectedItemsChanged(this,
                    new DependencyPropertyChangedEventArgs(SelectedItemsProperty, null, SelectedItems));
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            if (AssociatedObject != null)
            {
                AssociatedObject.SelectionChanged -= HandleViewSelectionChanged;
            }
        }
    }
}
