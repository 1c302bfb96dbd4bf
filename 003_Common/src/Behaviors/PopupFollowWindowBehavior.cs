/*
 * Keeps a Popup tied to the window that holds its placement target. It hides the popup while that
 * window is inactive, reopens it on activation if it was open before, and nudges its offset when
 * the window moves or resizes so the popup is placed again. The window handlers are registered
 * through weak event managers once the popup has loaded, and they are removed on detaching;
 * mWasOpen carries the open state between the deactivate and activate handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Interactivity;

using Common.Utilities;


namespace Common.Behaviors
{
    public class PopupFollowWindowBehavior : Behavior<Popup>
    {
        /// <summary>
        /// Set when the popup is hidden because its window is inactive, and read on activation to
        /// decide whether to reopen it.
        /// </summary>
        bool mWasOpen;


        protected override void OnAttached()
        {
            base.OnAttached();
            // The window is looked up when the popup loads, not here; the handler removes itself
            // so that the subscription happens only once.
            AssociatedObject.Loaded += HandlePopupLoaded;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            if (AssociatedObject.PlacementTarget != null)
            {
                var parent = VisualTreeUtils.FindVisualParent<Window>(AssociatedObject.PlacementTarget);
                if (parent != null)
                {
                    // Weak handlers stop the window's events from keeping this behavior alive.
                    WeakEventManager<Window, EventArgs>.RemoveHandler(parent, "Activated", HandleParentWindowActivated);
                    WeakEventManager<Window, EventArgs>.RemoveHandler(parent, "Deactivated", HandleParentWindowDeactivated);
                    WeakEventManager<Window, EventArgs>.RemoveHandler(parent, "LocationChanged", HandleParentWindowLocationChanged);
                    WeakEventManager<Window, SizeChangedEventArgs>.RemoveHandler(parent, "SizeChanged", HandleParentWindowSizeChanged);
                }
            }
        }

        void HandlePopupLoaded(object aSender, RoutedEventArgs aArgs)
        {
            AssociatedObject.Loaded -= HandlePopupLoaded;
            var parent = VisualTreeUtils.FindVisualParent<Window>(AssociatedObject.PlacementTarget);
            if (parent != null)
            {
                WeakEventManager<Window, EventArgs>.AddHandler(parent, "Activated", HandleParentWindowActivated);
                WeakEventManager<Window, EventArgs>.AddHandler(parent, "Deactivated", HandleParentWindowDeactivated);
                WeakEventManager<Window, EventArgs>.AddHandler(parent, "LocationChanged", HandleParentWindowLocationChanged);
                WeakEventManager<Window, SizeChangedEventArgs>.AddHandler(parent, "SizeChanged", HandleParentWindowSizeChanged);

                // A popup that loads open inside an already inactive window is hidden now and
                // reopened on the next activation.
                if (!parent.IsActive && AssociatedObject.IsOpen)
                {
                    mWasOpen = true;
                    AssociatedObject.IsOpen = false;
                }
            }
        }
        
        void HandleParentWindowActivated(object aSender, EventArgs aArgs)
        {
            if (mWasOpen)
            {
                AssociatedObject.IsOpen = true;
            }
        }

        void HandleParentWindowDeactivated(object aSender, EventArgs aArgs)
        {
            // Records the state before closing, so that activation reopens only popups that were
            // open.
            mWasOpen = AssociatedObject.IsOpen;
            AssociatedObject.IsOpen = false;
        }

        void HandleParentWindowLocationChanged(object aSender, EventArgs aArgs)
        {
            UpdatePosition();
        }

        void HandleParentWindowSizeChanged(object aSender, SizeChangedEventArgs aArgs)
        {
            UpdatePosition();
        }

        void UpdatePosition()
        {
            // Changing the offset and setting it back makes the popup work out its position again
            // against the moved target; the net offset is unchanged, for example 10 becomes 11 and
            // then 10.
            AssociatedObject.HorizontalOffset += 1;
            AssociatedObject.HorizontalOffset -= 1;
        }
    }
}
