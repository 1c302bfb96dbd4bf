/*
 * Exposes the settings of a native hud.TextComponent_t to the editor. Most properties read and
 * write the native struct through TextComponent, raise change notifications and mark the tag
 * dirty. ShowValue, ShowUnit, ShowLabel and IntervalNumber live only in managed fields.
 * SetAutoTextType and SetTextTypeCheckBoxes keep the three Show flags and AutoTextType consistent
 * with each other. Static caches shared by every instance hold font names, the text-mode list and
 * the picker font list, and LoadWidgetFont and ClearWidgetFonts flag that list for rebuilding on
 * its next read.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.IO;
using Common.Properties;

namespace Overlays
{
    /// <summary>Component tag for TextComponent_t</summary>
    public partial class TextComponentTag_t : ComponentTag_t, ITextComponent
    {
        #region public fields
        public const string HeaderTextPropertyName = "HeaderText";
        public const string TextValuePropertyName = "TextValue";
        public const string TextModePropertyName = "TextMode";
        public const string AutoTextTypePropertyName = "AutoTextType";
        public const string IsAutoTextModePropertyName = "IsAutoTextMode";
        public const string ShowValuePropertyName = "ShowValue";
        public const string ShowUnitPropertyName = "ShowUnit";
        public const string ShowLabelPropertyName = "ShowLabel";
        public const string HorizontalAlignmentPropertyName = "HorizontalAlignment";
        public const string VerticalAlignmentPropertyName = "VerticalAlignment";
        public const string FontFamilyPropertyName = "FontFamily";
        public const string FontSizePropertyName = "FontSize";
        public const string IntervalNumberPropertyName = "IntervalNumber";
        #endregion

        #region private fields
        private string mCustomTextValue;
        private ValueTypeContainer_t mCurrentValueType;
        private bool mShowValue;
        private bool mShowUnit;
        private bool mShowLabel;
        private Font_t mFontFamily;
        private int mIntervalNumber;

        /// <summary>
        /// Keyed by font name and shared by all instances. Because FontFamily adds to it on read,
        /// each name maps to a single Font_t.
        /// </summary>
        private static Dictionary<string, Font_t> mFonts;
        private static List<string> mTextModes;
        private static List<IFontListItem> mAvailableFonts;
        private static  List<Font_t> mShareableFonts;
        /// <summary>
        /// Set by LoadWidgetFont and ClearWidgetFonts, and cleared again once AvailableFonts has
        /// rebuilt its list.
        /// </summary>
        private static bool mReLoadFontsNeeded;
        #endregion

        #region Public Functions

        internal unsafe TextComponentTag_t(hud.TextComponent_t* aTextComponent) : base((hud.Component_t*)aTextComponent)
        {
        }

        /// <value>
        /// Gets the user facing display text for the text component
        /// </value>
        public override string HeaderText { 
            get
            {
                // Interval-marking text shows the interval number along with the text. Every other
                // auto text type uses the plain text format.
                if (AutoTextType == AutoTextType_t.eIntervalMarking)
                {
                    return string.Format(UiStrings.interval_xyz, IntervalNumber, TextValue);
                }
                else
                {
                    return string.Format(UiStrings.text_xyz, TextValue);     
                }
            }
        }
        public virtual unsafe string TextValue
        {
            get { return TextComponent()->mTextValue.data();}
            set
            {
                // HeaderText is raised along with TextValue because the header is formatted from
                // TextValue.
                Module1.AssignManagedString(&TextComponent()->mTextValue, value);
                RaisePropertyChanged(TextValuePropertyName);
                RaisePropertyChanged(HeaderTextPropertyName);
                SetDirty();
            }
        }

        public override ValueTypeContainer_t CurrentValueType
        {
            get
            {
                return base.CurrentValueType;
            }
            set
            {
                base.CurrentValueType = value;

                RaisePropertyChanged(TextValuePropertyName);
                RaisePropertyChanged(HeaderTextPropertyName);
                SetDirty();
            }
        }

        public virtual string TextMode
        {
            get { return IsAutoTextMode ? UiStrings.auto_text : UiStrings.custom; }
            set 
            {
                // Assigning the current mode does nothing. Otherwise, only a string equal to
                // UiStrings.auto_text under invariant-culture, case-insensitive comparison turns
                // auto mode on, and any other string selects custom. For example, passing the
                // custom label while in auto mode writes 0 to mIsAutoText.
                if (value != TextMode)
                {
                    byte textModeAsByte = (byte)(String.Compare(value, UiStrings.auto_text, StringComparison.InvariantCultureIgnoreCase) == 0 ? 1 : 0);
                    IsAutoTextMode = (textModeAsByte != 0);
                    RaisePropertyChanged(TextModePropertyName);
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Stored as a byte in the native struct, where any nonzero value reads as true. This
        /// setter raises no notification and does not mark the tag dirty, whereas TextMode's setter
        /// does both.
        /// </summary>
        public virtual bool IsAutoTextMode
        {
            get { unsafe { return TextComponent()->mIsAutoText != 0; } }
            set { unsafe { TextComponent()->mIsAutoText = (byte)(value ? 1 : 0); } }
        }

        public virtual bool ShowValue
        {
            get { return mShowValue; }
            set
            {
                // A false value is ignored unless ShowUnit or ShowLabel is true. For example, with
                // only ShowValue set, ShowValue = false leaves it true.
                if (value || ShowUnit || ShowLabel)
                {
                    mShowValue = value;
                    // SetAutoTextType maps the three flags to one AutoTextType. These setters do
                    // not call SetDirty.
                    SetAutoTextType();
                    RaisePropertyChanged(ShowValuePropertyName);
                }                
            }
        }

        public virtual bool ShowUnit
        {
            get { return mShowUnit; }
            set
            {
                if (value || ShowValue || ShowLabel)
                {
                    mShowUnit = value;
                    SetAutoTextType();
                    RaisePropertyChanged(ShowUnitPropertyName);
                }                
            }
        }

        public virtual bool ShowLabel
        {
            get { return mShowLabel; }
            set
            {
                if (value || ShowValue || ShowUnit)
                {
                    mShowLabel = value;
                    SetAutoTextType();
                    RaisePropertyChanged(ShowLabelPropertyName);
                }
            }
        }

        public virtual HorizontalAlignment_t HorizontalAlignment
        {
            // The native field holds the enum as an int and is cast in both directions without a
            // range check.
            get { unsafe { return (HorizontalAlignment_t)TextComponent()->eTextHorizontalAlignment; } }
            set
            {
                unsafe { TextComponent()->eTextHorizontalAlignment = (int)value; }
                RaisePropertyChanged(HorizontalAlignmentPropertyName);
                SetDirty();
            }
        }

        public virtual VerticalAlignment_t VerticalAlignment
        {
            get { unsafe { return (VerticalAlignment_t)TextComponent()->eTextVerticalAlignment; } }
            set
            {
                unsafe { TextComponent()->eTextVerticalAlignment = (int)value; }
                RaisePropertyChanged(VerticalAlignmentPropertyName);
                SetDirty();
            }
        }

        public virtual Font_t FontFamily
        {
            get
            {
                // The cache is created lazily here, in AvailableFonts or in LoadWidgetFont,
                // whichever runs first.
                if (mFonts == null)
                {
                    mFonts = new Dictionary<string, Font_t>();
                }

                string fontName;

                unsafe
                {
                    fontName = TextComponent()->mFontFamily.data();
                }

                // An unknown name gets a new Font_t added to the shared cache, so repeated reads
                // of the same name return the same instance.
                if (!mFonts.ContainsKey(fontName))
                {
                    mFonts.Add(fontName, new Font_t(fontName));
                }

                return mFonts[fontName];
            }   
            set
            {
                // Only the font's DisplayText is stored natively, and the getter later looks that
                // name up again in mFonts.
                unsafe { Module1.AssignManagedString(&TextComponent()->mFontFamily, value.DisplayText); }
                RaisePropertyChanged(FontFamilyPropertyName);
                SetDirty();
            }
        }

        public virtual string FontSize
        {
            get
            {
                float originalFontSize;
                unsafe
                {
                    originalFontSize = TextComponent()->mSizeRatio;
                }

                // A ratio of 0 or exactly 0.1f shows as an empty size. Any other ratio, for
                // example 1.5, is converted with the current culture, giving "1.5" or "1,5".
                if (originalFontSize != 0f && originalFontSize != 0.1f)
                {
                    return Convert.ToString(originalFontSize);
                }
                else
                {
                    return string.Empty;
                }

            } 
            set
            {
                // Text that is no number gives a ratio of 0, which shows as an empty size.
                unsafe { TextComponent()->mSizeRatio = Module1.ParsePositionValue(value); }
                RaisePropertyChanged(FontSizePropertyName);
                SetDirty();
            }
        }

        public virtual int IntervalNumber
        {
            get { return mIntervalNumber; }
            set 
            {
                // Equal values return early. HeaderText is raised too because interval-marking
                // headers include this number.
                if (value != IntervalNumber)
                {
                    Set(IntervalNumberPropertyName, ref mIntervalNumber, value);
                    RaisePropertyChanged(IntervalNumberPropertyName);
                    RaisePropertyChanged(HeaderTextPropertyName);
                }
            }
        }

        public static List<string> TextModes
        {
            get
            {
                // Built once with the auto and custom labels in that order, and every later read
                // shares the same list.
                if (mTextModes == null)
                {
                    mTextModes = new List<string>();
                    mTextModes.Add(UiStrings.auto_text);
                    mTextModes.Add(UiStrings.custom);
                }

                return mTextModes;
            }
        }

        public static IEnumerable<IFontListItem> AvailableFonts
        {
            get
            {
                // Rebuilt on the first read or after a font load or clear, otherwise the cached
                // list is returned. The order is: a shareable-fonts separator, the shareable
                // fonts, a blank separator, a local-fonts separator, then the local fonts.
                if (mAvailableFonts == null || mReLoadFontsNeeded)
                {
                    if (mAvailableFonts == null)
                    {
                        mAvailableFonts = new List<IFontListItem>();
                    }
                    else
                    {
                        mAvailableFonts.Clear();
                    }

                    mAvailableFonts.Add(new FontSeperator_t(UiStrings.shareable_fonts));
                    // Shareable fonts are read from disk once per process and are not reloaded on
                    // later rebuilds.
                    if (mShareableFonts == null)
                    {
                        mShareableFonts = LoadShareableFonts();
                    }

                    foreach (Font_t shareableFont in mShareableFonts)
                    {
                        mAvailableFonts.Add(shareableFont);
                    }

                    mAvailableFonts.Add(new FontSeperator_t(" "));
                    mAvailableFonts.Add(new FontSeperator_t(UiStrings.fonts_on_your_computer));
                    if (mFonts == null)
                    {
                        mFonts = new Dictionary<string, Font_t>();
                    }

                    // The shareable list and the font cache are both handed to GetAvailableFonts,
                    // which supplies the local entries.
                    foreach (Font_t localFonts in Module1.GetAvailableFonts(mShareableFonts, mFonts))
                    {
                        mAvailableFonts.Add(localFonts);
                    }

                    mReLoadFontsNeeded = false;
                }

                return mAvailableFonts;
            }
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Gets a pointer to the ComponentObject as a struct, which points
        /// to the unmanaged data.  This allows more straightforward 
        /// readability within the code and decreases the probability of 
        /// developer error caused by misinterpreting the hard coded offsets.
        /// </summary>
        /// <returns>a pointer to a TextComponent_t structure</returns>
        private unsafe hud.TextComponent_t* TextComponent()
        {
            return (hud.TextComponent_t*)NativeComponent();
        }

        /// <summary>
        /// The shareable fonts are the families of the font files in the Fonts folder beside this
        /// assembly, sorted; without that folder there are none.
        /// </summary>
        private static List<Font_t> LoadShareableFonts()
        {
            List<Font_t> fonts = new List<Font_t>();
            string folder = Path.Combine(Path.GetDirectoryName(typeof(TextComponentTag_t).Assembly.Location), "Fonts");
            if (Directory.Exists(folder))
            {
                using (PrivateFontCollection collection = new PrivateFontCollection())
                {
                    foreach (string file in Directory.GetFiles(folder))
                    {
                        // Every file in the folder is passed to AddFontFile, whatever its
                        // extension.
                        collection.AddFontFile(file);
                    }
                    foreach (System.Drawing.FontFamily family in collection.Families)
                    {
                        // Only the family names are kept, so the collection can be disposed when
                        // the using block ends.
                        fonts.Add(new Font_t(family.Name));
                    }
                }
            }
            // List.Sort uses Font_t's default comparer.
            fonts.Sort();
            return fonts;
        }

        private void SetTextTypeCheckBoxes(AutoTextType_t aAutoTextType)
        {
            // Interval marking and eEnd have no show flags, so the current flags stay as they are
            // and nothing is raised.
            if (aAutoTextType == AutoTextType_t.eIntervalMarking || aAutoTextType == AutoTextType_t.eEnd)
            {
                return;
            }

            // Each flag is true when its part appears in the type. For example, eLabelAndUnit
            // gives ShowValue false, ShowUnit true and ShowLabel true. Writing the fields directly
            // skips the setters' at-least-one rule and their call back into SetAutoTextType.
            switch (aAutoTextType)
            {
                case AutoTextType_t.eValue:
                case AutoTextType_t.eLabelAndValue:
                case AutoTextType_t.eValueAndUnit:
                case AutoTextType_t.eLabelValueUnit:
                    mShowValue = true;
                    break;
                default:
                    mShowValue = false;
                    break;
            }
            switch (aAutoTextType)
            {
                case AutoTextType_t.eUnit:
                case AutoTextType_t.eLabelAndUnit:
                case AutoTextType_t.eValueAndUnit:
                case AutoTextType_t.eLabelValueUnit:
                    mShowUnit = true;
                    break;
                default:
                    mShowUnit = false;
                    break;
            }
            switch (aAutoTextType)
            {
                case AutoTextType_t.eLabel:
                case AutoTextType_t.eLabelAndUnit:
                case AutoTextType_t.eLabelAndValue:
                case AutoTextType_t.eLabelValueUnit:
                    mShowLabel = true;
                    break;
                default:
                    mShowLabel = false;
                    break;
            }

            RaisePropertyChanged(ShowValuePropertyName);
            RaisePropertyChanged(ShowUnitPropertyName);
            RaisePropertyChanged(ShowLabelPropertyName);
        }

        private void SetAutoTextType()
        {
            // The three flags map one-to-one onto seven types. For example, ShowValue false with
            // ShowUnit and ShowLabel true gives eLabelAndUnit.
            if (ShowValue)
            {
                if (ShowUnit)
                {
                    if (ShowLabel)
                    {
                        AutoTextType = AutoTextType_t.eLabelValueUnit;
                    }
                    else
                    {   
                        AutoTextType = AutoTextType_t.eValueAndUnit;
                    }
                }
                else if (ShowLabel)
                {
                    AutoTextType = AutoTextType_t.eLabelAndValue;
                }
                else
                {
                    AutoTextType = AutoTextType_t.eValue;
                }
            }
            else if (ShowUnit)
            {
                if (ShowLabel)
                {
                    AutoTextType = AutoTextType_t.eLabelAndUnit;
                }
                else
                {
                    AutoTextType = AutoTextType_t.eUnit;
                }
            }
            else if (ShowLabel)
            {
                AutoTextType = AutoTextType_t.eLabel;
            }
            else
            {
                // With all three flags off, ShowValue is forced on. Its setter calls back here and
                // assigns eValue, and the next line then assigns eValue again.
                ShowValue = true;
                AutoTextType = AutoTextType_t.eValue;
            }
        }

        /// <summary>
        /// Raises TextValue and HeaderText without touching native data, so bound views reread the
        /// text. EditableWidget_t.UpdateData calls this for each text component.
        /// </summary>
        public void NotifyHeaderTextChanged()
        {
            RaisePropertyChanged(TextValuePropertyName);
            RaisePropertyChanged(HeaderTextPropertyName);        
        }

        #endregion

        #region Public static methods
        public static void LoadWidgetFont(Font_t aFont)
        {
            if (mFonts == null)
            {
                mFonts = new Dictionary<string, Font_t>();
            }

            // Fonts are keyed by DisplayText. If the name is already cached, the earlier instance
            // is kept and this one is dropped, but the list is still flagged for rebuilding.
            if (!mFonts.ContainsKey(aFont.DisplayText))
            {
                mFonts.Add(aFont.DisplayText, aFont);
            }

            mReLoadFontsNeeded = true;
        }

        public static void ClearWidgetFonts()
        {
            // If the cache was never created, the font list was never built either, so no rebuild
            // flag is needed. Once cleared, FontFamily reads create fresh Font_t instances.
            if (mFonts != null)
            {
                mFonts.Clear();
                mReLoadFontsNeeded = true;
            }
        }
        #endregion
    }
}
