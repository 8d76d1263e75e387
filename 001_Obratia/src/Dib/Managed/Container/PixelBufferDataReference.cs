/*
 * Managed wrapper that hands a native CPixelBufferDataReference pointer to
 * PixelBufferDataReferenceBase.
 */
namespace Obratia.Dib.Managed.Container;

public unsafe partial class PixelBufferDataReference : PixelBufferDataReferenceBase
{

  /// <summary>
  /// Hides the base FromObject so callers get the derived type; the result is whatever
  /// StrongReference returns for the fresh wrapper.
  /// </summary>
  new public static PixelBufferDataReference FromObject(CPixelBufferDataReference* @object) => new PixelBufferDataReference(@object).StrongReference();

  public PixelBufferDataReference()
  {
  }

  public PixelBufferDataReference(CPixelBufferDataReference* @object) : base(@object)
  {
  }

}
