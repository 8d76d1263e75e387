/*
 * Wraps a native CVbiMetadata object that is either taken from an existing MetadataElement or
 * newly allocated and constructed in native memory.
 */
using Obratia.Dib.Managed.Container;

namespace Obratia.Dib.Managed.Media;

public unsafe partial class CVbiMetadataElement : VbiMetadataBase
{
  public unsafe CVbiMetadataElement(CVbiMetadata* @object) : base(@object) { }
  /// <summary>
  /// The element's native object is cast to CVbiMetadata* unchecked, so it must really be one.
  /// </summary>
  public static CVbiMetadataElement Create(MetadataElement element)
    => new CVbiMetadataElement((CVbiMetadata*)element.ToObject());
  public static CVbiMetadataElement Create()
    => new CVbiMetadataElement(NewCVbiMetadata());

  public CVbiMetadataElement()
  {
  }

  static CVbiMetadata* NewCVbiMetadata()
  {
    // Allocates 56 bytes and constructs the object in place; if allocation yields null, null is
    // returned and Create passes that null to the constructor.
    CVbiMetadata* memory = (CVbiMetadata*)NativeMethods.OperatorNew(56UL);
    return memory != null ? CVbiMetadata.Construct(memory, null) : null;
  }
}
