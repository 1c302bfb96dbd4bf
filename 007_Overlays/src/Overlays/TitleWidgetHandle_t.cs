/*
 * Binds a native title widget to the UI. Each property reads or writes the widget's title
 * description through Module1 accessors on every access, caching nothing, and raises
 * PropertyChanged after each write. The constructor takes the widget pointer and a reference word
 * from the native holder. Dispose hands that word back once and clears both fields.
 */
using System;
using System.Windows.Media;
using Common;
using Velmevex.Model;

namespace Overlays
{
    /// <summary>
    /// A title of the title dock: a shared pointer to a native title widget (the widget and its
    /// reference-count block). Its properties are those of the widget's title description.
    /// </summary>
    public class TitleWidgetHandle_t : ObservableObject_t, TitleIntf_t, IDisposable
    {
        private unsafe TitleWidget_t* mTitleWidget;
        private uint mRefCount;

        /// <summary>
        /// Takes over the shared pointer in aTitleWidget.
        /// </summary>
        internal unsafe TitleWidgetHandle_t(std.HandleHolder* aTitleWidget)
        {
            mTitleWidget = Module1.GetHandleWidget(aTitleWidget);
            // Copies the 32-bit word at byte 4 of the holder, just after a 4-byte first field;
            // Dispose later passes it to DecrementReference.
            mRefCount = *(uint*)((byte*)aTitleWidget + 4);
        }

        internal unsafe TitleWidget_t* NativeTitleWidget { get { return mTitleWidget; } }

        /// <summary>
        /// Looked up again on each access, so every property works on the widget's current
        /// description.
        /// </summary>
        private unsafe TitleDescription_t* Description { get { return Module1.GetTitleDescription(mTitleWidget); } }

        /// <summary>
        /// Derived from Description each time, so it follows the same widget as the other
        /// properties.
        /// </summary>
        private unsafe MovieTimeOpacityManipulation_t.DisplayTime_t* DisplayTime { get { return Module1.GetTitleDisplayTime(Description); } }

        public unsafe string Text
        {
            get { return Module1.ToManagedString(Module1.GetTitleText(Description)); }
            // Writes into the native string in place, with no check against the old text, so
            // PropertyChanged is raised even when nothing changed.
            set
            {
                Module1.AssignManagedString(Module1.GetTitleText(Description), value);
                RaisePropertyChanged(nameof(Text));
            }
        }

        public unsafe string FontFamily
        {
            get { return Module1.ToManagedString(Module1.GetTitleFontName(Description)); }
            set
            {
                Module1.AssignManagedString(Module1.GetTitleFontName(Description), value);
                RaisePropertyChanged(nameof(FontFamily));
            }
        }

        /// <summary>
        /// The setters of the font size and the alignment write where GetTitleFontSize and
        /// GetTitleAlignment read: 48 and 56.
        /// </summary>
        public unsafe float FontSize
        {
            get { return Module1.GetTitleFontSize(Description); }
            // Like the other setters, this raises PropertyChanged on every write, whether or not
            // the size changed.
            set
            {
                *(float*)((byte*)Description + 48) = value;
                RaisePropertyChanged(nameof(FontSize));
            }
        }

        public unsafe Color FontColor
        {
            get { return Module1.ToColor(Module1.GetTitleColor(Description)); }
            set
            {
                Module1.AssignColor(Module1.GetTitleColor(Description), value);
                RaisePropertyChanged(nameof(FontColor));
            }
        }

        public unsafe TitleHorizontalAlignment_t HorizontalAlignment
        {
            get { return (TitleHorizontalAlignment_t)Module1.GetTitleAlignment(Description); }
            // Stored as a 32-bit int as it stands; any int cast to TitleHorizontalAlignment_t is
            // written without a range check.
            set
            {
                *(int*)((byte*)Description + 56) = (int)value;
                RaisePropertyChanged(nameof(HorizontalAlignment));
            }
        }

        public unsafe TimeSpan StartTime
        {
            // The native times are seconds held in a double; a stored 90.0 reads back as 1 minute
            // 30 seconds.
            get { return TimeSpan.FromSeconds(*Module1.GetDisplayStartTime(DisplayTime)); }
            // TotalSeconds keeps the fraction, so 2.5 seconds is stored as 2.5.
            set
            {
                *Module1.GetDisplayStartTime(DisplayTime) = value.TotalSeconds;
                RaisePropertyChanged(nameof(StartTime));
            }
        }

        public unsafe TimeSpan Duration
        {
            get { return TimeSpan.FromSeconds(*Module1.GetDisplayDuration(DisplayTime)); }
            set
            {
                *Module1.GetDisplayDuration(DisplayTime) = value.TotalSeconds;
                RaisePropertyChanged(nameof(Duration));
            }
        }

        public unsafe TimeSpan FadeDuration
        {
            get { return TimeSpan.FromSeconds(*Module1.GetDisplayFade(DisplayTime)); }
            set
            {
                *Module1.GetDisplayFade(DisplayTime) = value.TotalSeconds;
                RaisePropertyChanged(nameof(FadeDuration));
            }
        }

        /// <summary>
        /// The native title's times changed.
        /// </summary>
        public void NotifyTimeChanged()
        {
            // No setter runs when the native side moves the times, so all three are raised for
            // bindings to read them again.
            RaisePropertyChanged(nameof(StartTime));
            RaisePropertyChanged(nameof(Duration));
            RaisePropertyChanged(nameof(FadeDuration));
        }

        public unsafe void Dispose()
        {
            // A zero word is skipped, and since the word is zeroed afterwards, a second Dispose
            // releases nothing.
            if (mRefCount != 0u)
            {
                Module1.DecrementReference(mRefCount);
            }
            mRefCount = 0u;
            // The widget pointer is cleared, but the properties do not check it before use.
            mTitleWidget = null;
        }
    }
}
