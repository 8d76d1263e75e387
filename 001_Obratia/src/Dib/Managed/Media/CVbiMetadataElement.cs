using Obratia.Dib.Managed.Container;

namespace Obratia.Dib.Managed.Media;

public unsafe partial class CVbiMetadataElement : VbiMetadataElementBase
{
  /// <summary>
  /// Casts the element's native object to CVbiMetadata without any type check.
  /// </summary>
  public static CVbiMetadataElement Create(MetadataElement element)
    => new CVbiMetadataElement((CVbiMetadata*)element.ToObject());
  /// <summary>
  /// Wraps a newly allocated native object from NewCVbiMetadata.
  /// </summary>
  public static CVbiMetadataElement Create()
    => new CVbiMetadataElement(NewCVbiMetadata());

  public CVbiMetadataElement()
  {
  }
}
