/*
 * Clears the reader pointer only on explicit disposal, then always passes disposal to the base.
 */
namespace Obratia.Dib.Managed
{
    public abstract unsafe class SourceReaderBase : Source.Source
    {
	protected CSourceReader* sourceReader;

	protected override void Dispose(bool disposing)
	{
	    if(disposing) {
		sourceReader = (CSourceReader*) 0;
	    }

	    base.Dispose(disposing);
	}
    }
}
