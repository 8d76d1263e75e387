namespace Obratia.Dib.Managed.Container;

public unsafe partial class PixelDataReference : DataReference
{

  /// <summary>
  /// Hides the base FromObject and returns the StrongReference result of the new wrapper.
  /// </summary>
  new public static PixelDataReference FromObject(CPixelDataReference* @object) => new PixelDataReference(@object).StrongReference();

  public PixelDataReference()
  {
  }

}
