/*
 * Gives any element an attached bool that acts as a one-shot focus trigger: setting it to true
 * moves focus to the element and then resets the value to false.
 */
using System;
using System.Windows;

namespace Common.AttachedProperties
{
    public static class FocusExtension_t
    {
        #region IsFocused

        public static readonly DependencyProperty IsFocusedProperty =
            DependencyProperty.RegisterAttached("IsFocused", typeof(bool), typeof(FocusExtension_t), new UIPropertyMetadata(false, OnIsFocusedPropertyChanged));

        public static bool GetIsFocused(DependencyObject aObj)
        {
            return (bool) aObj.GetValue(IsFocusedProperty);
        }

        public static void SetIsFocused(DependencyObject aObj, bool aIsFocused)
        {
            aObj.SetValue(IsFocusedProperty, aIsFocused);
        }

        private static void OnIsFocusedPropertyChanged(DependencyObject aSender, DependencyPropertyChangedEventArgs aArgs)
        {
            // The cast throws if the property is attached to a non-UIElement.
            var uiElement = (UIElement) aSender;
            if ((Boolean) aArgs.NewValue)
            {
                uiElement.Focus();
                // The reset lets a later true count as a change and fire again; it re-enters this
                // handler with false, which does nothing.
                SetIsFocused(uiElement, false);
            }
        }

        #endregion
    }
}
