/*
 * An abstract base keeps a native VTT-properties pointer and clears it on Dispose(true) before
 * MediaPropertiesExtension disposes. The concrete class supplies only a parameterless constructor.
 */
namespace Obratia.Dib.Managed
{
	public unsafe abstract class VttPropertiesExtensionBase : Obratia.Dib.Managed.Media.MediaPropertiesExtension
	{
		protected CVttProperties* @object;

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
	public unsafe class VttPropertiesExtension : VttPropertiesExtensionBase
	{
		public VttPropertiesExtension()
		{
		}
	}
}
