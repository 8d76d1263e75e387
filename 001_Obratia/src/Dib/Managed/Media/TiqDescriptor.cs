namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A TIQ descriptor, the base of the string, thumbnail URI and variant name descriptors.
	/// </summary>
	public abstract class TiqDescriptor : TiqDescriptorBase
	{
		protected unsafe TiqDescriptor(CTiqDescriptor* @object) : base(@object) { }
		protected TiqDescriptor() { }
	}
}
