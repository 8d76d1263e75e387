/*
 * An abstract base keeps a native STL-properties pointer and clears it on Dispose(true) before
 * base disposal. The concrete class only adds a parameterless constructor.
 */
namespace Obratia.Dib.Managed
{
	public unsafe abstract class StlPropertiesExtensionBase : Obratia.Dib.Managed.Media.MediaPropertiesExtension
	{
		protected CStlProperties* @object;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				@object = null;
			}
			base.Dispose(disposing);
		}
	}
}
namespace Obratia.Dib.Managed.Media
{
	public unsafe class StlPropertiesExtension : StlPropertiesExtensionBase
	{
		public StlPropertiesExtension()
		{
		}
	}
}
