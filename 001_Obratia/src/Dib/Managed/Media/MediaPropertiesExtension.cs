namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// Base of the properties extensions (STL, VTT, DVB subtitle, MPEG-4 timed text, graphics
	/// context): wraps a native properties extension, which the handle releases.
	/// </summary>
	public abstract unsafe class MediaPropertiesExtension : MediaPropertiesExtensionHandle
	{
		protected MediaPropertiesExtension()
		{
		}

		protected MediaPropertiesExtension(CMediaPropertiesExtension* @object) : base(@object)
		{
		}
	}
}
