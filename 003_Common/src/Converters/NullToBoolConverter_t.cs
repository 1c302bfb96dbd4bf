/*
 * WPF binding converter that reports whether the bound source value is null; it works only in the
 * source-to-target direction, because converting back always throws.
 */
using System.Windows.Data;
using System;

namespace Common.Converters
{
    [ValueConversion(typeof(object), typeof(bool))]
    public class NullToBoolConverter_t : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object aValue, Type aTargetType, object aParameter, System.Globalization.CultureInfo aCulture)
        {
            // The result is a boxed bool, and any non-null value yields false, including a boxed
            // default struct.
            return aValue == null;
        }

        public object ConvertBack(object aValue, Type aTargetType, object aParameter, System.Globalization.CultureInfo aCulture)
        {
            // Two-way bindings fail on update, so bindings using this converter must be one-way.
            throw new NotImplementedException();
        }
        
        #endregion        
    }   
}
