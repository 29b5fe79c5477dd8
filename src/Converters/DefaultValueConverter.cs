/*
 * One-way converter that returns the ConverterParameter in place of a null bound value and passes
 * any other value through unchanged.
 */
using System.Globalization;
using System.Windows.Data;

namespace DorbeVex.Converters;

public class DefaultValueConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // When both the value and the parameter are null, null is returned.
        if (value == null && parameter != null)
            return parameter;

        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
