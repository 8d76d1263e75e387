namespace Obratia.Dib.Managed
{
	/// <summary>
	/// The base VariantConverter names: a BaseObject that adds nothing of its own.
	/// </summary>
	public abstract class NativeWrapperBase : BaseObject
	{
	}
}
