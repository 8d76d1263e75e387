/*
 * Gives metadata filters a protected parameterless constructor for subclasses.
 */
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class MetadataFilter
{
protected MetadataFilter()
{
}
}
}
