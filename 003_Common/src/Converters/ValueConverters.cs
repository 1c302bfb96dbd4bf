/*
 * WPF binding converters that turn model values into display values: time spans to seconds and
 * back, dates to formatted text, tree items to indent margins, numbers to upload-time text, and
 * numbers to doubled percentages. Each class is used on its own by a binding, and none of them
 * shares state with another. Most of them only convert toward the view; their ConvertBack throws,
 * so they fit one-way bindings.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Common.Utilities;

namespace Common.Converters
{
    [ValueConversion(typeof(TimeSpan), typeof(double))]
    public class TimespanToSecondConverter_t : IValueConverter
    {
        /// <summary>
        /// Returns the total seconds, fractions included; for example, 1 minute 30.5 seconds gives
        /// 90.5. Any value that is not a TimeSpan gives 0.
        /// </summary>
        public object Convert(object aValue, Type aTargetType, object aParameter, System.Globalization.CultureInfo aCulture)
        {
            if (aValue is TimeSpan)
                return ((TimeSpan)aValue).TotalSeconds;
            return 0;
        }

        /// <summary>
        /// Accepts a double or a numeric string. A string is parsed with the current thread
        /// culture, and text that does not parse becomes zero. Any other type also ends as
        /// TimeSpan.Zero.
        /// </summary>
        public object ConvertBack(object aValue, Type aTargetType, object aParameter, System.Globalization.CultureInfo aCulture)
        {
            double d = 0;
            if (aValue is double)
                d = (double)aValue;
            else if (aValue is string)
                if (!double.TryParse((string)aValue, out d))
                    d = 0;
            return TimeSpan.FromSeconds(d);
        }
    }

    [ValueConversion(typeof(DateTime), typeof(string))]
    public class DateTimeConverter_t : IValueConverter
    {
        public object Convert(object aValue, Type aTargetType, object aParameter, System.Globalization.CultureInfo aCulture)
        {
            // The binding's ConverterParameter acts as the format string; without one, "g" gives
            // the short date and short time pattern. Formatting uses the current thread culture,
            // not aCulture.
            string format = aParameter is string ? aParameter as string : "g";

            if (aValue is DateTime)
            {
                DateTime dt = (DateTime)aValue;
                return (dt.ToString(format));
            }
            // A value that is not a DateTime shows the current local time instead of an empty
            // string.
            return DateTime.Now.ToString(format);
        }

        public object ConvertBack(object aValue, Type aTargetType, object aParameter, System.Globalization.CultureInfo aCulture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Indents a TreeViewItem in proportion to its depth; Length is the width of one level and is
    /// set where the converter is declared.
    /// </summary>
    public class TreeViewLeftMarginMultiplierConverter : IValueConverter
    {
        public double Length { get; set; }
        public object Convert(object aValue, Type aTargetType, object aParameter, System.Globalization.CultureInfo aCulture)
        {
            var myTreeViewItem = aValue as TreeViewItem;
            if(myTreeViewItem == null)
            {
                return new Thickness(0);
            }
            // Only the left edge is set. For example, Length 19 at depth 2 gives a left margin of
            // 38.
            return new Thickness(Length * myTreeViewItem.GetDepth(), 0, 0, 0);

        }

        public object ConvertBack(object aValue, Type aTargetType, object aParameter, System.Globalization.CultureInfo aCulture)
        {
            throw new NotImplementedException();
        }
    }

    [ValueConversion(typeof(double), typeof(string))]
    public class ValueToUploadTimeStringConverter_t : IValueConverter
    {
        public object Convert(object aValue, Type aTargetType, object aParameter, System.Globalization.CultureInfo aCulture)
        {
            if (aValue == null)
                return null;
            double dValue = 0.0;
            if (aValue is IConvertible)
                dValue = (aValue as IConvertible).ToDouble(null);
            return (FileUtils_t.FileSizeUploadTimeString(dValue));
        }

        public object ConvertBack(object aValue, Type aTargetType, object aParameter, System.Globalization.CultureInfo aCulture)
        {
            throw new NotImplementedException();
        }
    }

    [ValueConversion(typeof(double), typeof(string))]
    public class VolumeConverter_t : IValueConverter
    {
        public object Convert(object aValue, Type aTargetType, object aParameter, System.Globalization.CultureInfo aCulture)
        {
            if (aValue == null)
                return 0;

            // Round-trips through text, so a non-numeric value throws FormatException here.
            double value = Double.Parse(aValue.ToString());
            // The "0%" format multiplies by 100, so 0.25 becomes 0.5 and is shown as "50%".
            return (value * 2).ToString("0%");
        }

        public object ConvertBack(object aValue, Type aTargetType, object aParameter, System.Globalization.CultureInfo aCulture)
        {
            throw new NotImplementedException();
        }
    }
}
