/*
 * Reads the Description attribute of the matching SimulatedKey member. When the value has no named
 * field or no attribute, it falls back to {TAB}.
 */
using System.ComponentModel;
using System.Reflection;

namespace DorbeVex.Configurations;

public static class SimulatedKeyExtensions
{
    public static string ToSendKeysToken(this SimulatedKey key)
    {
        var field = typeof(SimulatedKey).GetField(key.ToString());
        var descriptionAttribute = field?.GetCustomAttribute<DescriptionAttribute>();
        return descriptionAttribute?.Description ?? "{TAB}";
    }
}
