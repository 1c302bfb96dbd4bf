/*
 * Animates a ListBox's horizontal scroll so that the selected item comes fully into view, on each
 * selection change and once when the list loads. ScrollViewer.HorizontalOffset has no public
 * setter, so the behavior animates its own attached HorizontalScrollOffset property on the
 * ScrollViewer, and that property's change callback calls ScrollToHorizontalOffset for each
 * animated value. IsInView decides whether to animate, and AnimateIntoView computes the target
 * offset from the item's bounds relative to the ScrollViewer.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Storyboard = System.Windows.Media.Animation.Storyboard;
using DoubleAnimation = System.Windows.Media.Animation.DoubleAnimation;
using ScrollViewer = System.Windows.Controls.ScrollViewer;
using Common.Utilities;

namespace Common.Behaviors
{
   public class ListBoxSmoothScrollIntoViewBehavior_t : Behavior<ListBox>
   {
      /// <summary>
      /// Default 0.0. The value only takes effect on a ScrollViewer, and it is never read back from
      /// the viewer, so the animation takes its start value from HorizontalOffset instead.
      /// </summary>
      public static readonly DependencyProperty HorizontalScrollOffsetProperty = DependencyProperty.RegisterAttached("HorizontalScrollOffset", typeof (double), typeof (ListBoxSmoothScrollIntoViewBehavior_t), new FrameworkPropertyMetadata(0.0, OnHorizontalScrollOffsetChanged));

      //==============================================================
      public static double GetHorizontalScrollOffset(DependencyObject aObject)
      {
         return (double) aObject.GetValue(HorizontalScrollOffsetProperty);
      }

      //==============================================================
      public static void SetHorizontalScrollOffset(DependencyObject aObject, double aValue)
      {
         aObject.SetValue(HorizontalScrollOffsetProperty, aValue);
      }

      //==============================================================
      private static void OnHorizontalScrollOffsetChanged(DependencyObject aObject, DependencyPropertyChangedEventArgs aArgs)
      {
         ScrollViewer theScrollViewer = aObject as ScrollViewer;
         if (theScrollViewer == null)
         {
            return;
         }

         // Each value the storyboard produces goes straight to the viewer, which moves the content
         // frame by frame.
         theScrollViewer.ScrollToHorizontalOffset((double) aArgs.NewValue);
      }

      //==============================================================
      protected override void OnAttached()
      {
         base.OnAttached();
         this.AssociatedObject.SelectionChanged += this.HandleSelectionChanged;
         this.AssociatedObject.Loaded += this.HandleLoaded;
      }

      //==============================================================
      protected override void OnDetaching()
      {
         base.OnDetaching();
         this.AssociatedObject.SelectionChanged -= this.HandleSelectionChanged;
         this.AssociatedObject.Loaded -= this.HandleLoaded;
      }

      //==============================================================
      private void HandleSelectionChanged(object aSender, SelectionChangedEventArgs aArgs)
      {
         ListBox theListBox = aSender as ListBox;
         if (theListBox != null)
         {
            if (!IsInView(theListBox, theListBox.SelectedItem))
            {
               this.AnimateIntoView(theListBox, theListBox.SelectedItem);
            }
         }
      }

      //==============================================================
      private void AnimateIntoView(ListBox aListBox, object aSelectedItem)
      {
         // The ScrollViewer is looked for first with FindVisualChild, then with FindVisualParent,
         // the same order IsInView uses.
         var theScrollViewer = aListBox.FindVisualChild<ScrollViewer>();
         if (theScrollViewer == null)
         {
            theScrollViewer = aListBox.FindVisualParent<ScrollViewer>();
         }
         if (theScrollViewer == null)
         {
            return;
         }

         FrameworkElement theSelectedElement = aListBox.ItemContainerGenerator.ContainerFromItem(aSelectedItem) as FrameworkElement;
         if (theSelectedElement == null)
         {
            return;
         }

         if (IsChildFullyVisible(theSelectedElement, theScrollViewer))
         {
            return;
         }

         // Child bounds are measured from the viewport's top-left corner. Example: viewport width
         // 300, offset 100, item spanning 250 to 380. The right edge sticks out, so the new offset
         // is 380 - 300 + 100 = 180, lining up the item's right edge with the viewport's. An item
         // starting at -50 gives 100 + (-50) = 50 instead, lining up its left edge. Any other case
         // that isn't fully visible, including one clipped only vertically, takes the left-edge
         // branch.
         Rect theChildRect = GetChildRect(theSelectedElement, theScrollViewer);
         Rect theParentRect = new Rect(new Point(0, 0), theScrollViewer.RenderSize);
         double theNewOffset;
         if (theChildRect.Right > theParentRect.Right)
         {
            theNewOffset = theChildRect.Right - theParentRect.Right + theScrollViewer.HorizontalOffset;
         }
         else
         {
            theNewOffset = theScrollViewer.HorizontalOffset + theChildRect.Left;
         }

         Storyboard theStoryboard = new Storyboard();
         // The animation runs for 200 ms from the current offset to the computed one.
         DoubleAnimation theOffsetAnimation = new DoubleAnimation(theScrollViewer.HorizontalOffset, theNewOffset, new Duration(System.TimeSpan.FromMilliseconds(200)));
         theStoryboard.Children.Add(theOffsetAnimation);
         Storyboard.SetTarget(theOffsetAnimation, theScrollViewer);
         // Targeting the attached property through a PropertyPath makes every animated value run
         // OnHorizontalScrollOffsetChanged on the ScrollViewer.
         Storyboard.SetTargetProperty(theOffsetAnimation, new PropertyPath(HorizontalScrollOffsetProperty));
         theStoryboard.Begin(aListBox);
      }

      private static Rect GetChildRect(UIElement aChildItem, System.Windows.Media.Visual aParent)
      {
         // TransformToAncestor needs aParent to be a visual ancestor of the child. AnimateIntoView
         // is only reached after IsInView found the viewer to be an ancestor of the item.
         System.Windows.Media.GeneralTransform theGeneralTransform = aChildItem.TransformToAncestor(aParent);
         Rect theChildRect = theGeneralTransform.TransformBounds(new Rect(new Point(0, 0), aChildItem.RenderSize));
         return theChildRect;
      }

      //==============================================================
      private bool IsInView(ListBox aListBox, object aSelectedItem)
      {
         FrameworkElement theSelectedElement = aListBox.ItemContainerGenerator.ContainerFromItem(aSelectedItem) as FrameworkElement;
         if (theSelectedElement != null)
         {
            var theScrollViewer = aListBox.FindVisualChild<ScrollViewer>();
            if (theScrollViewer == null)
            {
               theScrollViewer = aListBox.FindVisualParent<ScrollViewer>();
            }

            if (theScrollViewer != null)
            {
               if (theScrollViewer.IsAncestorOf(theSelectedElement))
               {
                  return IsChildFullyVisible(theSelectedElement, theScrollViewer);
               }
            }
         }
         // A missing container, a missing ScrollViewer, or a viewer that doesn't contain the item
         // all count as in view, so nothing is animated. A null SelectedItem yields no container
         // and so also returns true.
         return true;
      }

      private static bool IsChildFullyVisible(UIElement aChild, UIElement aParent)
      {
         var theRect = GetChildRect(aChild, aParent);
         Rect theParentRect = new Rect(new Point(0, 0), aParent.RenderSize);

         // Contains needs all four edges inside the viewport, so an item clipped by even a pixel
         // on any side counts as not fully visible.
         return theParentRect.Contains(theRect);
      }

      //==============================================================
      private void HandleLoaded(object aSender, RoutedEventArgs aArgs)
      {
         // Applies the same check once the list has loaded, so a selection that already exists at
         // that point is also brought into view.
         ListBox theListBox = aSender as ListBox;
         if (theListBox != null)
         {
            // move it into view
            if (!IsInView(theListBox, theListBox.SelectedItem))
            {
               this.AnimateIntoView(theListBox, theListBox.SelectedItem);
            }
         }
      }
   }
}
