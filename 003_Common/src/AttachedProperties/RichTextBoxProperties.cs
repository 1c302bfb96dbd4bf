using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.IO;

namespace Common.AttachedProperties
{
   /// <summary>
   /// Attached property that loads an RTF file into a RichTextBox whenever the path changes.
   /// </summary>
   public class RichTextBoxProperties
   {
      /// <summary>
      /// An attached property holding the path of an RTF file to load into a RichTextBox.
      /// </summary>
      public static readonly DependencyProperty DocumentRtfProperty = DependencyProperty.RegisterAttached("DocumentRtf", typeof(string), typeof(RichTextBoxProperties), new FrameworkPropertyMetadata(HandleDocumentRtfPropertyChanged));

      //==============================================================
      /// <summary>
      /// Retrieves the RTF file path for an object.
      /// </summary>
      /// <param name="aObject">Object from which to retrieve the path.</param>
      /// <returns>The full path to the RTF file.</returns>
      public static string GetDocumentRtf(DependencyObject aObject)
      {
         return (string)aObject.GetValue(DocumentRtfProperty);
      }

      //==============================================================
      /// <summary>
      /// Updates the RTF file path of the attached object.
      /// </summary>
      /// <param name="aObject">Object to update.</param>
      /// <param name="aValue">Full path to the RTF file.</param>
      public static void SetDocumentRtf(DependencyObject aObject, string aValue)
      {
         aObject.SetValue(DocumentRtfProperty, aValue);
      }

      //==============================================================
      private static void HandleDocumentRtfPropertyChanged(DependencyObject aObj, DependencyPropertyChangedEventArgs aArgs)
      {
         // The cast sits outside the try, so attaching this property to anything but a RichTextBox
         // throws here.
         RichTextBox theRichTextBox = (RichTextBox)aObj;
         string theFullPathToRtfFile = GetDocumentRtf(theRichTextBox);

         // Any failure to open or read the file is swallowed, so a bad or locked file never raises
         // from this property.
         try
         {            
            // Load contents into RichTextBox.
            if (System.IO.File.Exists(theFullPathToRtfFile))
            {
               // The range spans the whole document, so Load replaces all existing content rather
               // than inserting into it.
               TextRange theTextRange = new TextRange(theRichTextBox.Document.ContentStart, theRichTextBox.Document.ContentEnd);
               using (FileStream theFileStream = new FileStream(theFullPathToRtfFile, FileMode.Open, FileAccess.Read))
               {
                  theTextRange.Load(theFileStream, DataFormats.Rtf);
               }
            }
         }
         catch
         {
            // No Action
         }
      }
   }
}
