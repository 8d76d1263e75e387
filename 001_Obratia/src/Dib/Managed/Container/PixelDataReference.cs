/*
 * Managed wrapper that hands a CPixelDataReference pointer to the media DataReference base.
 */
namespace Obratia.Dib.Managed.Container;

public unsafe partial class PixelDataReference : Obratia.Dib.Managed.Media.DataReference
{

  new public static PixelDataReference FromObject(CPixelDataReference* @object) => new PixelDataReference(@object).StrongReference();

  public PixelDataReference()
  {
  }

  /// <summary>
  /// The base constructor takes a CDataReference*, so the pointer is cast here with no type check.
  /// </summary>
  public PixelDataReference(CPixelDataReference* @object) : base((CDataReference*)@object)
  {
  }

}
