namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A SCTE 104 operation, the base of the request classes.
	/// </summary>
	public abstract class Scte104Operation : Scte104OperationWrapper
	{
	}
}
