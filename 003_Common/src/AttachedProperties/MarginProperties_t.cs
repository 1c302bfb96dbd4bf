/*
 * Defines four attached double properties, MarginLeft, MarginTop, MarginRight and MarginBottom, so
 * one side of an element's Margin can be set, styled or bound without writing the whole Thickness.
 * Each property's change callback reads the element's current Margin, replaces only its own side
 * with the new value and writes the Thickness back, leaving the other three sides as they were.
 * The four properties keep no state of their own besides the element's Margin, so they can be
 * combined in any order and each write only ever touches its own side.
 */
using System.Windows;

namespace Common.AttachedProperties
{
   public class MarginProperties_t
   {
      /// <summary>
      /// No default is given, so the default is the double default 0.0. The callback runs only when
      /// the value actually changes, so setting 0 on an element that never had another value leaves
      /// its Margin untouched.
      /// </summary>
      public static readonly DependencyProperty MarginRightProperty = DependencyProperty.RegisterAttached("MarginRight", typeof(double), typeof(MarginProperties_t), new UIPropertyMetadata(OnMarginRightPropertyChanged));

      //==============================================================
      public static double GetMarginRight(FrameworkElement aElement)
      {
         return (double)aElement.GetValue(MarginRightProperty);
      }

      //==============================================================
      public static void SetMarginRight(FrameworkElement aElement,
                                        double aValue)
      {
         aElement.SetValue(MarginRightProperty, aValue);
      }

      //==============================================================
      private static void OnMarginRightPropertyChanged(DependencyObject aObj, DependencyPropertyChangedEventArgs aArgs)
      {
         // SetValue can still put the value on a non-framework DependencyObject. Such an object
         // has no Margin, so the callback ignores it.
         FrameworkElement theElement = aObj as FrameworkElement;
         if (theElement == null)
         {
            return;
         }
         // Thickness is a struct, so Margin hands back a copy. The side must be changed on that
         // copy and the copy assigned back, or the element never sees the change. Example: Margin
         // 5,5,5,5 with MarginRight set to 12 becomes 5,5,12,5.
         Thickness theMargin = theElement.Margin;
         theMargin.Right = (double)aArgs.NewValue;
         // This writes a local value, which overrides a Margin coming from a style. A later direct
         // write to Margin replaces all four sides and does not update the attached value.
         theElement.Margin = theMargin;
      }

      /// <summary>
      /// Same pattern as MarginRight, for the left side.
      /// </summary>
      public static readonly DependencyProperty MarginLeftProperty = DependencyProperty.RegisterAttached("MarginLeft", typeof(double), typeof(MarginProperties_t), new UIPropertyMetadata(OnMarginLeftPropertyChanged));

      //==============================================================
      public static double GetMarginLeft(FrameworkElement aElement)
      {
         return (double)aElement.GetValue(MarginLeftProperty);
      }

      //==============================================================
      public static void SetMarginLeft(FrameworkElement aElement,
                                       double aValue)
      {
         aElement.SetValue(MarginLeftProperty, aValue);
      }

      //==============================================================
      private static void OnMarginLeftPropertyChanged(DependencyObject aObj, DependencyPropertyChangedEventArgs aArgs)
      {
         FrameworkElement theElement = aObj as FrameworkElement;
         if (theElement == null)
         {
            return;
         }
         // Example: Margin 0,4,0,4 with MarginLeft set to 8 becomes 8,4,0,4.
         Thickness theMargin = theElement.Margin;
         theMargin.Left = (double)aArgs.NewValue;
         theElement.Margin = theMargin;
      }

      /// <summary>
      /// Same pattern as MarginRight, for the top side.
      /// </summary>
      public static readonly DependencyProperty MarginTopProperty = DependencyProperty.RegisterAttached("MarginTop", typeof(double), typeof(MarginProperties_t), new UIPropertyMetadata(OnMarginTopPropertyChanged));

      //==============================================================
      public static double GetMarginTop(FrameworkElement aElement)
      {
         return (double)aElement.GetValue(MarginTopProperty);
      }

      //==============================================================
      public static void SetMarginTop(FrameworkElement aElement,
                                      double aValue)
      {
         aElement.SetValue(MarginTopProperty, aValue);
      }

      //==============================================================
      private static void OnMarginTopPropertyChanged(DependencyObject aObj, DependencyPropertyChangedEventArgs aArgs)
      {
         FrameworkElement theElement = aObj as FrameworkElement;
         if (theElement == null)
         {
            return;
         }
         Thickness theMargin = theElement.Margin;
         theMargin.Top = (double)aArgs.NewValue;
         theElement.Margin = theMargin;
      }

      /// <summary>
      /// Same pattern as MarginRight, for the bottom side.
      /// </summary>
      public static readonly DependencyProperty MarginBottomProperty = DependencyProperty.RegisterAttached("MarginBottom", typeof(double), typeof(MarginProperties_t), new UIPropertyMetadata(OnMarginBottomPropertyChanged));

      //==============================================================
      public static double GetMarginBottom(FrameworkElement aElement)
      {
         return (double)aElement.GetValue(MarginBottomProperty);
      }

      //==============================================================
      public static void SetMarginBottom(FrameworkElement aElement,
                                         double aValue)
      {
         aElement.SetValue(MarginBottomProperty, aValue);
      }

      //==============================================================
      private static void OnMarginBottomPropertyChanged(DependencyObject aObj, DependencyPropertyChangedEventArgs aArgs)
      {
         FrameworkElement theElement = aObj as FrameworkElement;
         if (theElement == null)
         {
            return;
         }
         Thickness theMargin = theElement.Margin;
         theMargin.Bottom = (double)aArgs.NewValue;
         theElement.Margin = theMargin;
      }
   }
}
