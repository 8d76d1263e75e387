/*
 * Creates a writer for a source type and channel, passing numReaders straight to the native
 * constructor.
 */
using System;

namespace Obratia.Dib.Managed.Source
{
    public unsafe partial class SourceWriter : SourceWriterBase
    {
	public static SourceWriter Create(Source.Type type, int channelIndex, int numReaders)
	{
	    CSourceWriter *_writer = DibFramework.CSourceWriterNew((uint) type, channelIndex, numReaders);

	    // A failed native creation returns null, not an exception.
	    if(_writer == (CSourceWriter*) 0) {
		return (SourceWriter) null;
	    }

	    return new SourceWriter(_writer);
	}

	public SourceWriter()
	{
	}

	public SourceWriter(CSourceWriter* writer) : base(writer)
	{
	}
    }
}
