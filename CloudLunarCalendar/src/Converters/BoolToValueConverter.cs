using System;
using System.Windows.Data;

namespace CloudLunarCalendar.Converters
{
    /// <summary>
    /// Maps a bound bool to one of two values set in XAML. The concrete subclasses below fix T so
    /// XAML can create them without generic syntax.
    /// </summary>
    public class BoolToValueConverter<T> : IValueConverter
    {
        public T FalseValue { get; set; }
        public T TrueValue { get; set; }
        /// <summary>
        /// Convert từ bool sang giá trị tùy ý được cung cấp.
        /// </summary>
        /// <param name="value">giá trị bool</param>
        /// <param name="targetType">Kiểu converter cung cấp</param>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null source, such as a bool? with no value, shows FalseValue. A non-bool value
            // fails on the cast.
            if (value == null)
            {
                return FalseValue;
            }
            return (bool)value ? TrueValue : FalseValue;
        }

        /// <summary>
        /// Convert ngược lại từ giá trị tùy ý vể bool
        /// </summary>
        /// <param name="targetType">Kiểu converter cung cấp</param>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a value equal to TrueValue maps back to true. Anything else, including null,
            // gives false.
            return (value != null) ? value.Equals(TrueValue) : false;
        }
    }

    /// <summary>
    /// Convert bool to string
    /// </summary>
    public class BoolToStringConverter : BoolToValueConverter<string> { }

    /// <summary>
    /// Convert bool to Brush: Màu cho control.
    /// </summary>
    public class BoolToBrushConverter : BoolToValueConverter<System.Windows.Media.Brush> { }
    /// <summary>
    /// Convert bool to Visibility
    /// </summary>
    public class BoolToVisibilityConverter : BoolToValueConverter<System.Windows.Visibility> { }

    public class BoolToObjectConverter : BoolToValueConverter<object> { }
}
