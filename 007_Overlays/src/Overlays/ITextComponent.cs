/*
 * Describes a text element of an overlay on top of IComponent: its text and auto-text mode, which
 * parts of a value to show, alignment, font and interval, plus a call that announces header text
 * changes.
 */
using System.Runtime.InteropServices;

namespace Overlays
{
    public interface ITextComponent : IComponent
    {
        string TextValue { get; set; }
        string TextMode { get; set; }
        AutoTextType_t AutoTextType { get; set; }
        /// <summary>
        /// U1 marshals each bool as a single byte at the native boundary instead of the wider
        /// default form.
        /// </summary>
        bool IsAutoTextMode { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

        bool ShowValue { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

        bool ShowUnit { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

        bool ShowLabel { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

        HorizontalAlignment_t HorizontalAlignment { get; set; }

        VerticalAlignment_t VerticalAlignment { get; set; }

        Font_t FontFamily { get; set; }

        string FontSize { get; set; }
        int IntervalNumber { get; set; }

        void NotifyHeaderTextChanged();
   }
}
