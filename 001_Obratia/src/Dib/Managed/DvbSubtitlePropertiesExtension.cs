/*
 * An abstract base stores a typed native DVB subtitle-properties pointer and clears it on
 * Dispose(true) before MediaPropertiesExtension disposes. The concrete class adds only a
 * parameterless constructor.
 */
namespace Obratia.Dib.Managed
{
	public unsafe abstract class DvbSubtitlePropertiesExtensionBase : Obratia.Dib.Managed.Media.MediaPropertiesExtension
	{
		protected CDvbSubtitleProperties* @object;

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
	public unsafe class DvbSubtitlePropertiesExtension : DvbSubtitlePropertiesExtensionBase
	{
		public DvbSubtitlePropertiesExtension()
		{
		}
	}
}
