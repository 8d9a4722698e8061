/*
 * One-way binding converter that shows a value's text with each underscore replaced by a space.
 * For example, Thành_Môn_Chính becomes "Thành Môn Chính". Null gives an empty string, and
 * ConvertBack always returns null.
 */
using System;
using System.Windows.Data;

namespace PhongThuyWP7.Converters
{
    public class StringFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return string.Empty;

            var original = value.ToString();
            if(!string.IsNullOrEmpty(original))
                return original.Replace("_", " ");

            return value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
