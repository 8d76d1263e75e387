/*
 * Wraps an existing native converter track pointer in a managed object.
 */
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class ConverterTrack
{
unsafe public ConverterTrack(CConverterTrack* @object) : base(@object)
{
}
}
}
