using System.Globalization;
using System.Windows.Data;

namespace DorbeVex.Converters;

/// <summary>
/// Compares the type name of the current view with a string parameter.
/// </summary>
/// <example>
/// Where value is a FinanceViewModel and parameter == "FinanceViewModel"
/// </example>
public class CurrentViewToBoolConverter : IValueConverter
{
    public object? Convert(
        object? value,
        Type targetType,
        object? parameter,
        CultureInfo culture)
    {
        if (value is null || parameter is not string parameterString)
        {
            return false;
        }

        // Uses the runtime type's short name without namespace, so same-named types from different
        // namespaces both match.
        var valueType = value.GetType();

        // Ordinal comparison is case-sensitive, so the parameter must match the class name
        // exactly.
        return string.Equals(
            valueType.Name,
            parameterString,
            StringComparison.Ordinal);
    }

    public object? ConvertBack(
        object? value,
        Type targetType,
        object? parameter,
        CultureInfo culture)
    {
        // One-way only; DoNothing leaves the source unchanged instead of throwing.
        return Binding.DoNothing;
    }
}
