using System;

namespace Overlays
{
    /// <summary>
    /// An entry of the font list: a font or a heading.
    /// </summary>
    public interface IFontListItem
    {
        string DisplayText { get; }
    }

    /// <summary>
    /// A font family by name. Fonts sort by name, ignoring case.
    /// </summary>
    public class Font_t : IFontListItem, IComparable<Font_t>
    {
        public Font_t(string aDisplayText)
        {
            DisplayText = aDisplayText;
        }

        public string DisplayText { get; private set; }

        public int CompareTo(Font_t aOther)
        {
            return string.Compare(DisplayText, aOther.DisplayText, StringComparison.CurrentCultureIgnoreCase);
        }
    }

    /// <summary>
    /// A heading between the sections of the font list.
    /// </summary>
    public class FontSeperator_t : IFontListItem
    {
        public FontSeperator_t(string aDisplayText)
        {
            DisplayText = aDisplayText;
        }

        public string DisplayText { get; private set; }
    }
}
