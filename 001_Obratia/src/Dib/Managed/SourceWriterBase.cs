/*
 * Clears the writer pointer only on explicit disposal, then always passes disposal to the base.
 */
namespace Obratia.Dib.Managed
{
    public abstract unsafe class SourceWriterBase : Source.Source
    {
	protected CSourceWriter* sourceWriter;

	protected override void Dispose(bool disposing)
	{
	    if(disposing) {
		sourceWriter = (CSourceWriter*) 0;
	    }

	    base.Dispose(disposing);
	}
    }
}
