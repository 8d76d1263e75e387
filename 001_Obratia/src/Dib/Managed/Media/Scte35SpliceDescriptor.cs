namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A SCTE 35 splice descriptor, the base of the descriptor classes.
	/// </summary>
	public abstract class Scte35SpliceDescriptor : Scte35SpliceDescriptorWrapper
	{
	}
}
