/*
 * Gives a TreeView a bindable SelectedItem. The behavior copies the tree's selection into its own
 * SelectedItem dependency property on each SelectedItemChanged. When SelectedItem is set from
 * outside, it finds that item's container, then selects and focuses it. The two directions don't
 * loop, because the change callback only fires when the value differs from the one already stored.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Reflection;

namespace Common.Behaviors
{
   public class BindableSelectedItemBehavior_t : Behavior<TreeView>
   {
      public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(BindableSelectedItemBehavior_t), new UIPropertyMetadata(null, OnSelectedItemChanged));

      //==============================================================
      public object SelectedItem
      {
         get { return GetValue(SelectedItemProperty); }
         set { SetValue(SelectedItemProperty, value); }
      }

      //==============================================================
      private static void OnSelectedItemChanged(DependencyObject aSender, DependencyPropertyChangedEventArgs aArgs)
      {
         BindableSelectedItemBehavior_t theBehavior = (BindableSelectedItemBehavior_t)aSender;
         theBehavior.HandleSelectedFolderChanged(aArgs.NewValue);
      }

      //==============================================================
      private void HandleSelectedFolderChanged(object aItem)
      {
         // A null value is ignored, so clearing the bound value leaves the tree's current
         // selection as it is.
         if (aItem == null)
         {
            return;
         }
         try
         {
            // select the item's container
            DependencyObject theContainer = this.AssociatedObject.ItemContainerGenerator.ContainerFromItem(aItem);
            // The TreeView's own ItemContainerGenerator holds containers for its direct items
            // only. Nested items, or items whose containers aren't generated yet, give null, and
            // nothing is selected.
            if (theContainer != null)
            {
               (theContainer as TreeViewItem).IsSelected = true;

               // focus
               MethodInfo theFocus = typeof (TreeViewItem).GetMethod("Select", BindingFlags.NonPublic | BindingFlags.Instance);
               // Select(bool) is a non-public TreeViewItem method looked up by reflection. If it
               // is missing or throws, the exception lands in the catch below and only IsSelected
               // has been applied.
               theFocus.Invoke(theContainer, new object[] {true});
            }
         }
         catch
         {
            // no action
         }
      }

      //==============================================================
      protected override void OnAttached()
      {
         base.OnAttached();
         this.AssociatedObject.SelectedItemChanged += this.OnTreeViewSelectedItemChanged;
      }

      //==============================================================
      protected override void OnDetaching()
      {
         base.OnDetaching();
         if (this.AssociatedObject != null)
         {
            this.AssociatedObject.SelectedItemChanged -= this.OnTreeViewSelectedItemChanged;
         }
      }

      //==============================================================
      private void OnTreeViewSelectedItemChanged(object aSender, RoutedPropertyChangedEventArgs<object> aArgs)
      {
         // Feeds the tree's selection back to SelectedItem; with a two-way binding this updates
         // the bound source.
         this.SelectedItem = aArgs.NewValue;
      }
   }
}
