/*
 * Value converter that shows a bound value's text with each underscore turned into a space;
 * converting back always yields null.
 */
using System;
using System.Windows.Data;

namespace CloudLunarCalendar.Converters
{
    public class StringFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string formatedString = value.ToString();
            if (!string.IsNullOrEmpty(formatedString))
            {
                // For example "out_of_office" becomes "out of office"; empty text falls through
                // and is returned unchanged.
                return formatedString.Replace("_", " ");
            }
            return value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

}
