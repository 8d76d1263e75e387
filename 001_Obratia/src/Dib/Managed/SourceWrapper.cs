/*
 * Pairs a typed native source pointer with the base object; the default constructor leaves it
 * null.
 */
namespace Obratia.Dib.Managed
{
    unsafe public class SourceWrapper : BaseObject
    {
	protected CSource* SourcePointer;

	public SourceWrapper(CSource* source) : base((CObject*) source)
	{
	    this.SourcePointer = source;
	}

	public SourceWrapper() : base()
	{
	    SourcePointer = (CSource*) 0;
	}
    }
}
