/*
 * Defines a title overlay contract with text styling, horizontal alignment, and timing by start,
 * duration and fade, all settable and raising change notifications.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;

namespace Velmevex.Model
{
    public enum TitleHorizontalAlignment_t
    {
        eLeft,
        eCenter,
        eRight,
        eEnd
    }
    /// <summary>
    /// Title interface required for application to consume.
    /// </summary>
    public interface TitleIntf_t : INotifyPropertyChanged, INotifyPropertyChanging
    {
        string Text { get; set; }
        string FontFamily { get; set; }
        float FontSize { get; set; }
        /// <summary>
        /// This Color is the WPF System.Windows.Media struct, not System.Drawing.Color.
        /// </summary>
        Color FontColor { get; set; }
        TitleHorizontalAlignment_t HorizontalAlignment { get; set; }
        TimeSpan StartTime { get; set; }
        TimeSpan Duration { get; set; }
        TimeSpan FadeDuration { get; set; }
    }
}
