/*
 * Adds static shortcuts that build a fresh BaseEnumConverter for T and convert with the invariant
 * culture, matching names or NameAttribute text case-insensitively.
 */
namespace Obratia.Dib.Managed.ComponentModel
{
public class DibEnumConverter<T> : BaseEnumConverter
{
    public DibEnumConverter() : base(typeof(T))
    {
    }

    public static object Parse(string text)
    {
        return new DibEnumConverter<T>().ConvertFromInvariantString(text);
    }

    public static string ToString(object value)
    {
        return new DibEnumConverter<T>().ConvertToInvariantString(value);
    }
}
}
