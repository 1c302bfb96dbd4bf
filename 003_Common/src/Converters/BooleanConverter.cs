/*
 * Maps a bool binding value to one of two configured values of type T. Any non-bool or false input
 * converts to the false value, and ConvertBack yields true only for a T equal to the configured
 * true value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Globalization;

namespace Common.Converters
{
    public class BooleanConverter<T> : IValueConverter
    {
        public BooleanConverter(T aTrueValue, T aFalseValue)
        {
            True = aTrueValue;
            False = aFalseValue;
        }

        public virtual object Convert(object aValue, Type aTargetType, object aParameter, CultureInfo aCulture)
        {
            return aValue is bool && (bool)aValue ? True : False;
        }

        public virtual object ConvertBack(object aValue, Type aTargetType, object aParameter, CultureInfo aCulture)
        {
            return aValue is T && EqualityComparer<T>.Default.Equals((T)aValue, True);
        }

        public T True { get; set; }
        public T False { get; set; }


    }
}
