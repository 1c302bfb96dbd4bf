/*
 * Collapses an ItemsControl when none of its items is visible and shows it again once any item is.
 * On attach it watches the Visibility of every item that is a DependencyObject, and it adds and
 * removes these watchers as the Items collection changes. Each Visibility change of a watched item
 * checks all items again and sets the control's Visibility. Only the items themselves are
 * inspected, not generated containers, so items that are plain data objects are never watched or
 * counted.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Common.Utilities;

namespace Common.Behaviors
{
   public class ItemsControlCollapsedWhenNothingVisibleBehavior_t : Behavior<ItemsControl>
   {
      //==============================================================
      protected override void OnAttached()
      {
         base.OnAttached();
         if (AssociatedObject.Items != null)
         {
            // Nothing is evaluated at attach time; the control's Visibility only changes after
            // some item's Visibility changes.
            AssociatedObject.Items.OfType<DependencyObject>().ForEach(aDependencyObject => AddVisibilityChangedHandler(aDependencyObject));

            ((INotifyCollectionChanged)AssociatedObject.Items).CollectionChanged += this.HandleCollectionChanged;
         }
      }

      //==============================================================
      protected override void OnDetaching()
      {
         base.OnDetaching();

         if (AssociatedObject.Items != null)
         {
            ((INotifyCollectionChanged)AssociatedObject.Items).CollectionChanged -= this.HandleCollectionChanged;
            AssociatedObject.Items.OfType<DependencyObject>().ForEach(aDependencyObject => RemoveVisibilityChangedHandler(aDependencyObject));
         }
      }

      //==============================================================
      private void HandleCollectionChanged(object aSender, NotifyCollectionChangedEventArgs aArgs)
      {
         // Only these four actions have their NewItems and OldItems processed. A Replace adds
         // watchers for the new items and removes those for the old ones. Adding or removing an
         // item does not by itself recompute the control's Visibility.
         if (aArgs.Action == NotifyCollectionChangedAction.Add || aArgs.Action == NotifyCollectionChangedAction.Remove || aArgs.Action == NotifyCollectionChangedAction.Move || aArgs.Action == NotifyCollectionChangedAction.Replace)
         {
            if (aArgs.NewItems != null && aArgs.NewItems.Count > 0)
            {
               aArgs.NewItems.OfType<DependencyObject>().ForEach(aDependencyObject => AddVisibilityChangedHandler(aDependencyObject));
            }
            if (aArgs.OldItems != null && aArgs.OldItems.Count > 0)
            {
               aArgs.OldItems.OfType<DependencyObject>().ForEach(aDependencyObject => RemoveVisibilityChangedHandler(aDependencyObject));
            }
         }

      }

      //==============================================================
      private void AddVisibilityChangedHandler(DependencyObject aDependencyObject)
      {
         // Each item gets its own subscription through the descriptor for UIElement.Visibility.
         // The same handler method is passed to AddValueChanged and RemoveValueChanged so the
         // removal finds the subscription.
         DependencyPropertyDescriptor theDependencyPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(UIElement.VisibilityProperty, typeof(UIElement));
         if (theDependencyPropertyDescriptor != null)
         {
            theDependencyPropertyDescriptor.AddValueChanged(aDependencyObject, HandleVisibilityChanged);
         }
      }

      //==============================================================
      private void RemoveVisibilityChangedHandler(DependencyObject aDependencyObject)
      {
         DependencyPropertyDescriptor theDependencyPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(UIElement.VisibilityProperty, typeof(UIElement));
         if (theDependencyPropertyDescriptor != null)
         {
            theDependencyPropertyDescriptor.RemoveValueChanged(aDependencyObject, HandleVisibilityChanged);
         }
      }

      //==============================================================
      private void HandleVisibilityChanged(object aSender, System.EventArgs aArgs)
      {
         var theUIElements = AssociatedObject.Items.OfType<UIElement>();

         // Only UIElement items are counted, and only Visible counts: Hidden and Collapsed both
         // count as not visible. An empty list gives false and collapses the control.
         bool theAnyVisible = theUIElements.Any(aUIElement => aUIElement.Visibility == Visibility.Visible);
         if (theAnyVisible)
         {
            AssociatedObject.Visibility = Visibility.Visible;
            // A ContextMenu also takes keyboard focus when it is shown this way.
            if (AssociatedObject is ContextMenu)
            {
               AssociatedObject.Focus();
            }
         }
         else
         {
            AssociatedObject.Visibility = Visibility.Collapsed;
         }
      }
   }
}
