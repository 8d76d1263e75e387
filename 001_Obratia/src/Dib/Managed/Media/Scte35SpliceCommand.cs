namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A SCTE 35 splice command, the base of the command classes.
	/// </summary>
	public abstract class Scte35SpliceCommand : Scte35SpliceCommandWrapper
	{
	}
}
