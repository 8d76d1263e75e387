/*
 * Stand-in for the native Dib engine: data references, locked data references and buffered
 * streams. A locked data reference is a stand-in object whose payload is the locked buffer, so its
 * length and start address are those of the payload. A buffered stream is built in the 72 bytes
 * its wrapper allocates and keeps its source stream, buffer size and buffer count. Where a data
 * reference lies in its storage is found by parsing the container, which is not rebuilt: no
 * position is known (0). A timed text data reference is a reference-counted stand-in object that
 * holds no text, since turning a sample into timed text is not rebuilt either.
 */
using Obratia.Dib;

namespace Obratia.Dib
{
	internal static unsafe partial class NativeMethods
	{
		internal const uint BufferedStreamType = 0x42554653;		// 'BUFS'
		internal const uint TimedTextDataReferenceType = 0x74783367;	// 'tx3g'

		struct BufferedStreamState
		{
			public CStream* Source;
			public int BufferSize;
			public int BufferCount;
		}

		internal static CBufferedStream* BufferedStreamConstruct(void* memory, CStream* source, int bufferSize, int bufferCount)
		{
			CObject* @object = InitObject(memory, BufferedStreamType, sizeof(CBufferedStream) - sizeof(ObjectHeader));
			BufferedStreamState* state = (BufferedStreamState*)ObjectData(@object);
			state->Source = source;
			state->BufferSize = bufferSize;
			state->BufferCount = bufferCount;
			return (CBufferedStream*)@object;
		}

		internal static CMpeg4TimedTextDataReference* TimedTextDataReferenceConstruct(void* memory)
		{
			return (CMpeg4TimedTextDataReference*)InitObject(memory, TimedTextDataReferenceType, sizeof(CMpeg4TimedTextDataReference) - sizeof(ObjectHeader));
		}

		internal static long CStorageDataReference_getPosition(CStorageDataReference* reference)
		{
			return 0;
		}
	}
}

partial class Module1
{
	internal static unsafe int Managed_LockedDataReferenceGetLength(CLockedDataReference* reference)
	{
		return NativeMethods.ObjectLength(reference);
	}

	internal static unsafe byte* Managed_LockedDataReferenceGetData(CLockedDataReference* reference)
	{
		return NativeMethods.ObjectData(reference);
	}

	internal static unsafe CBufferedStream* CBufferedStream_CBufferedStream(CBufferedStream* memory, CStream* source, int bufferSize, int bufferCount)
	{
		return NativeMethods.BufferedStreamConstruct(memory, source, bufferSize, bufferCount);
	}

	internal static unsafe CMpeg4TimedTextDataReference* CMpeg4TimedTextDataReference_CMpeg4TimedTextDataReference(CMpeg4TimedTextDataReference* memory, CMpeg4TimedTextSample* sample)
	{
		return NativeMethods.TimedTextDataReferenceConstruct(memory);
	}

	/// <summary>
	/// The sample description an MPEG-4 data reference points at comes from parsing the container,
	/// which is not rebuilt: none is known (0).
	/// </summary>
	internal static unsafe uint CMpeg4ContainerDataReference_GetSampleDescriptionIndex(CMpeg4ContainerDataReference* reference)
	{
		return 0;
	}
}
