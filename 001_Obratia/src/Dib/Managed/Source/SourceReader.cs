/*
 * Creates readers over a native source type and channel, and reports whether a board's SDI inputs
 * are synchronous.
 */
using System;

namespace Obratia.Dib.Managed.Source
{
    unsafe public partial class SourceReader : SourceReaderBase
    {
	public static SourceReader Create(Source.Type type, int channelIndex)
	{
	    CSourceReader *_reader = DibFramework.CSourceReaderNew((uint) type, channelIndex);

	    // A failed native creation yields null rather than an exception.
	    if(_reader == (CSourceReader*) 0) {
		return (SourceReader) null;
	    }

	    return new SourceReader(_reader);
	}

	public static Boolean AreSdiInputsSynchronous(int boardIndex)
	{
	    return DibFramework.SdiInputsAreSynchronous(boardIndex);
	}

	public SourceReader()
	{
	}

	public SourceReader(CSourceReader* reader) : base(reader)
	{
	}
    }
}
