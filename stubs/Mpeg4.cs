/*
 * Stand-in for the native Dib engine: the MPEG-4 reader, AVC access units, timed text and the AAF
 * reader with its composition, track and segment details. Reading AAF compositions and parsing AVC
 * access units are not rebuilt: a reader has read no sequence (start 0), a composition has no
 * tracks, a track no segments, a segment no source track (0), and an access unit gives no NAL unit
 * enumerator (null). The AAF reader, timed text properties and timed text samples are
 * reference-counted stand-in objects; a timed text sample keeps the sample description index it was
 * made with.
 */
using Obratia.Dib;

namespace Obratia.Dib
{
	internal static unsafe partial class NativeMethods
	{
		internal const uint AafReaderType = 0x41414652;			// 'AAFR'
		internal const uint TimedTextPropertyType = 0x54545850;	// 'TTXP'
		internal const uint TimedTextSampleType = 0x54545853;	// 'TTXS'
	}

	internal static unsafe class aafreader
	{
		internal static CAafReader* Create()
		{
			return (CAafReader*)NativeMethods.CreateObject(NativeMethods.AafReaderType, 0);
		}
	}

	public partial struct CAafReader
	{
		/// <summary>
		/// No sequence has been read (0).
		/// </summary>
		internal long GetSequenceStart() { return 0; }

		internal void Close() { }
	}

	public partial struct CCompositionDetails
	{
		internal unsafe CCompositionTrackDetails* GetTrack(ushort track) { return null; }
	}

	public partial struct CCompositionTrackDetails
	{
		internal unsafe CSegmentData* GetTrackSegments(ushort segment) { return null; }
	}

	public partial struct CSegmentData
	{
		internal uint source_track_number() { return 0; }
	}
}

partial class Module1
{
	internal static unsafe void CObject_Release(CObject* @object)
	{
		NativeMethods.Release(@object);
	}

	internal static unsafe Mpeg4AvcNalUnitEnumerator* Mpeg4AvcAccessUnit_ResetNalUnits(CMpeg4AvcAccessUnit* accessUnit)
	{
		return null;
	}

	internal static unsafe CMpeg4TimedTextProperty* CMpeg4TimedTextProperty_CMpeg4TimedTextProperty(CMpeg4TimedTextProperty* memory)
	{
		return (CMpeg4TimedTextProperty*)NativeMethods.InitObject(memory, NativeMethods.TimedTextPropertyType, 0);
	}

	internal static unsafe CMpeg4TimedTextSample* CMpeg4TimedTextSample_CMpeg4TimedTextSample(CMpeg4TimedTextSample* memory, uint sampleDescriptionIndexOneBased)
	{
		CObject* sample = NativeMethods.InitObject(memory, NativeMethods.TimedTextSampleType, sizeof(uint));
		*(uint*)NativeMethods.ObjectData(sample) = sampleDescriptionIndexOneBased;
		return (CMpeg4TimedTextSample*)sample;
	}
}
