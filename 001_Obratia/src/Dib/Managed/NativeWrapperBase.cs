namespace Obratia.Dib.Managed
{
	/// <summary>
	/// Base of the wrappers that hold no native object of their own, such as VariantConverter.
	/// </summary>
	public abstract class NativeWrapperBase : BaseObject
	{
	}
}
