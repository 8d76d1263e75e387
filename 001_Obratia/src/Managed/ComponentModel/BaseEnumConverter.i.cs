using System;
using System.ComponentModel;
using System.Reflection;
using System.Globalization;

namespace Obratia.Dib.Managed.ComponentModel
{
    using String = System.String;

/// <summary>
/// EnumConverter that also matches and emits names taken from NameAttribute.
/// </summary>
public class BaseEnumConverter : EnumConverter
{
    public BaseEnumConverter(Type type) : base(type)
    {
    }

    /// <summary>
    /// For each member, tries the member name first and then its NameAttribute, both compared
    /// case-insensitively in the invariant culture. The first member that matches wins, so
    /// duplicate names resolve to the earlier member.
    /// </summary>
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
        if (value is string)
        {
            // Scan the enumeration values for matching names, 
            // since .NET provided ConvertFrom is btoken!
            string[]    names = Enum.GetNames(EnumType);
            Array       values = Enum.GetValues(EnumType);

            for (int i = 0; i < names.Length; ++i)
            {
                if (String.Compare((string)value, names[i], StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    // Names and values are taken to share the same order, so index i picks the
                    // value matching names[i].
                    return values.GetValue(i);
                }

                // formulate the dynamic attribute of the class member...
                object[] attrs = EnumType.GetField(names[i]).GetCustomAttributes(typeof(NameAttribute), false);

                if (attrs.Length > 0)
                {
                    // Only the first NameAttribute is used.
                    NameAttribute attr = attrs[0] as NameAttribute;

                    if (String.Compare((string)value, attr.Name, StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        return values.GetValue(i);
                    }
                }
            }
        }

        // if text is not found, fall back to the superclass..
        return base.ConvertFrom(context, culture, value);
    }

    /// <summary>
    /// Always returns a string and ignores target. A value with no single named member is
    /// formatted with Enum.Format instead.
    /// </summary>
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type target)
    {
        string  name = Enum.GetName(EnumType, value);
        if (name == null)
        {
            return Enum.Format(EnumType, value, "G");
        }
        object[] attrs = EnumType.GetField(name).GetCustomAttributes(typeof(NameAttribute), false);

        if (attrs.Length > 0)
        {
            return (attrs[0] as NameAttribute).Name;
        }
        
        return name;
    }
}
}
