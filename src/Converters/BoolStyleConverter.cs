/*
 * One-way converter that loads the resource dictionary at StyleFileName. It returns the resource
 * keyed by StyleIfTrue when the bound value is boolean true, and StyleIfFalse otherwise.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace DorbeVex.Converters;

public partial class BoolStyleConverter : IValueConverter
{
    public string StyleIfTrue { get; set; } = string.Empty;
    public string StyleIfFalse { get; set; } = string.Empty;
    public string StyleFileName { get; set; } = string.Empty;

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // The dictionary is reloaded on every conversion, and a null or non-bool value selects the
        // false key.
        var styles = new ResourceDictionary { Source = new Uri(StyleFileName, UriKind.RelativeOrAbsolute) };
        return styles[value is true ? StyleIfTrue : StyleIfFalse];
    }
    
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
