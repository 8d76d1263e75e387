namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// The base of the classes that read a segment of a SCTE-104 message from its native object.
	/// </summary>
	public abstract class Isegment
	{
		protected unsafe CScte104CommandGist* @object;
	}
}
