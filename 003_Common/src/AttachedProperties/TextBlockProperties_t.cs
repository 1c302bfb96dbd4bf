/*
 * Lets a TextBlock's content be given as a string of XAML inline markup. Whenever the
 * FormattedText attached property changes, the string is wrapped in a Span element declaring the
 * WPF presentation and XAML namespaces, parsed with XamlReader, and put in place of the
 * TextBlock's existing inlines.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;

namespace Common.AttachedProperties
{
   public class TextBlockProperties_t
   {
      // Using a DependencyProperty as the backing store for FormattedText.  This enables animation, styling, binding, etc...
      public static readonly DependencyProperty FormattedTextProperty = DependencyProperty.RegisterAttached("FormattedText", typeof(string), typeof(TextBlockProperties_t), new FrameworkPropertyMetadata(HandleFormattedTextChanged));

      //==============================================================
      public static string GetFormattedText(DependencyObject aObject)
      {
         return (string)aObject.GetValue(FormattedTextProperty);
      }

      //==============================================================
      public static void SetFormattedText(DependencyObject aObject, string aValue)
      {
         aObject.SetValue(FormattedTextProperty, aValue);
      }

      //==============================================================
      private static void HandleFormattedTextChanged(DependencyObject aObj, DependencyPropertyChangedEventArgs aArgs)
      {
         TextBlock theTextBlock = (TextBlock)aObj;
         string theFormattedText = GetFormattedText(theTextBlock);

         try
         {
            System.Text.StringBuilder theXml = new System.Text.StringBuilder();
            theXml.Append("<Span ");
            theXml.Append("xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation' ");
            theXml.Append("xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml' ");

            // The text goes in as raw markup, so elements such as <Bold> become formatting, and
            // characters such as < or & must be written as XML entities to appear literally.
            // Example: "a <Bold>b</Bold>" yields a Span holding the text "a " and a Bold.
            theXml.Append(">" + theFormattedText + "</Span>");
            string theWholeXml = theXml.ToString();

            object theObj = XamlReader.Parse(theWholeXml);
            Inline theInline = theObj as Inline;
            // Parsing happens before Clear, so markup that fails to parse throws into the catch
            // and leaves the old inlines in place.
            theTextBlock.Inlines.Clear();
            theTextBlock.Inlines.Add(theInline);
         }
         catch
         {
            // No Action
         }
      }
   }
}
