/*
 * Keeps mouse wheel input away from the element's descendants and raises it again from the element
 * itself, so enclosing elements can still scroll.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Common.Behaviors
{
   public sealed class IgnoreMouseWheelBehavior_t : Behavior<UIElement>
   {
      //==============================================================
      protected override void OnAttached()
      {
         base.OnAttached();
         this.AssociatedObject.PreviewMouseWheel += new MouseWheelEventHandler(this.AssociatedObjectPreviewMouseWheel);
      }

      //==============================================================
      protected override void OnDetaching()
      {
         this.AssociatedObject.PreviewMouseWheel -= new MouseWheelEventHandler(this.AssociatedObjectPreviewMouseWheel);
         base.OnDetaching();
      }

      //==============================================================
      private void AssociatedObjectPreviewMouseWheel(object aSender, MouseWheelEventArgs aArgs)
      {
         // Marking the preview handled makes the paired bubbling MouseWheel arrive already
         // handled, so ordinary handlers inside the element, such as an inner ScrollViewer, skip
         // it.
         aArgs.Handled = true;

         // A new MouseWheel event with the same device, timestamp and delta is raised on the
         // element itself, so it bubbles from here up to its ancestors.
         MouseWheelEventArgs theNewEventArgs = new MouseWheelEventArgs(aArgs.MouseDevice, aArgs.Timestamp, aArgs.Delta)
         {
            RoutedEvent = UIElement.MouseWheelEvent,
         };
         this.AssociatedObject.RaiseEvent(theNewEventArgs);
      }
   }
}
