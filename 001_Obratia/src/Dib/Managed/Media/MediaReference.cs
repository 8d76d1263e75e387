namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// Managed wrapper for a reference-counted native media object shared between its holders,
	/// such as a video sample pool.
	/// </summary>
	public unsafe class MediaReference : BaseObject
	{
		public MediaReference()
		{
		}

		/// <summary>
		/// Wraps the specified native object, taking over the caller's reference.
		/// </summary>
		public MediaReference(CObject* @object)
			: base(@object)
		{
		}
	}
}

namespace Obratia.Dib.Managed.Container
{
	/// <summary>
	/// Reached from the media references and from the container data references alike.
	/// </summary>
	public static class MediaReferenceExtensions
	{
		/// <summary>
		/// Adds a reference to the native object for the wrapper, so that it shares ownership with
		/// the caller, and returns the wrapper as its own type.
		/// </summary>
		public static T StrongReference<T>(this T reference) where T : BaseObject
		{
			return (T)reference.op_Increment(0);
		}
	}
}
