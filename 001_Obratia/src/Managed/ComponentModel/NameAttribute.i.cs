/*
 * Carries an alternate display name; BaseEnumConverter prints it for enum members and accepts it
 * when parsing.
 */
using System;
using Obratia.Dib;
using Obratia.Dib.Managed.Media;


namespace Obratia.Dib.Managed.ComponentModel
{
[AttributeUsage(AttributeTargets.All)]
public class NameAttribute : Attribute
{
    string name;
    public NameAttribute(string name)
    {
        this.name = name;
    }

    public string Name
    {
        get { return name; }
    }
}
}
