/*
 * Maps a bool to one of two values set in XAML, and back, for data binding. The generic base holds
 * both values and does the mapping. Each of the four empty subclasses only fixes the value type,
 * so that it can be declared as a XAML resource.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace PhongThuyWP7.Converters
{
    public class BoolToValueConverter<T> : IValueConverter
    {
        public T FalseValue { get; set; }
        public T TrueValue { get; set; }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return FalseValue;
            // Any non-null input must be a bool, since it is cast directly; null gives FalseValue.
            return (bool)value ? TrueValue : FalseValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a value equal to TrueValue maps back to true; null, FalseValue or anything else
            // gives false.
            return value != null ? value.Equals(TrueValue) : false;
        }
    }

    public class BoolToStringConverter : BoolToValueConverter<String> { }
    public class BoolToBrushConverter : BoolToValueConverter<Brush>
    { }
    public class BoolToVisibilityConverter : BoolToValueConverter<System.Windows.Visibility>
    { }
    public class BoolToObjectConverter : BoolToValueConverter<object>
    { }
}
