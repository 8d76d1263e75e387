/*
 * Stand-in for the native Dib engine: media samples (audio, video, subtitle), the memory contexts
 * that sample buffers come from, and the variant calls of the sample value converter. A sample is
 * a reference-counted stand-in object built in the memory its wrapper allocates, with its kind tag
 * ('asmp', 'vsmp', 'ssmp') as object type; it holds the values its creator gives it (duration,
 * packets and frames, picture type, composition offset) and the trim a caller sets, and has no time,
 * hint or data reference until the engine gives it some. A host memory context is a
 * reference-counted object; OpenCL (GPU) contexts are not rebuilt, so none is made.
 */
using System.Runtime.InteropServices;

using Obratia.Dib;

namespace Obratia.Dib
{
	internal static unsafe partial class NativeMethods
	{
		internal const uint AudioSampleType = 0x61736D70;		// 'asmp'
		internal const uint VideoSampleType = 0x76736D70;		// 'vsmp'
		internal const uint SubtitleSampleType = 0x73736D70;	// 'ssmp'
		internal const uint HostMemoryContextType = 0x484D4358;	// 'HMCX'

		/// <summary>
		/// The values a sample holds, after its object header.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		struct SampleState
		{
			public long Time;
			public int Duration;
			public int Trim;
			public int Hint;
			public int Packets;
			public int FramesPerPacket;
			public int Picture;
			public int CompositionOffset;
		}

		static SampleState* Sample(void* sample)
		{
			return (SampleState*)ObjectData(sample);
		}

		/// <summary>
		/// Sets up a sample of the given kind, holding one reference and no values, in memory of the
		/// given size.
		/// </summary>
		static SampleState* SampleConstruct(void* memory, ulong size, uint type)
		{
			InitObject(memory, type, (int)size - sizeof(ObjectHeader));
			*Sample(memory) = default(SampleState);
			return Sample(memory);
		}

		internal static void* MemAllocZero(ulong size)
		{
			void* memory = OperatorNew(size);
			for (ulong i = 0; i < size; i++)
			{
				((byte*)memory)[i] = 0;
			}
			return memory;
		}

		internal static void MemDeallocNoThrow(void* memory)
		{
			if (memory != null)
			{
				OperatorDelete(memory);
			}
		}

		internal static void CObject_addRef(CObject* @object) { AddReference(@object); }
		internal static uint CObject_getType(CObject* @object) { return ObjectType(@object); }

		internal static CAudioSample* CAudioSample_construct(CAudioSample* memory, int packets, int frames)
		{
			SampleState* state = SampleConstruct(memory, 112, AudioSampleType);
			state->Packets = packets;
			state->FramesPerPacket = frames;
			// An audio sample lasts as many time scale units (audio frames) as it holds.
			state->Duration = packets * frames;
			return memory;
		}

		internal static CVideoSample* CVideoSample_construct(CVideoSample* memory, int picture, int duration, int offset)
		{
			SampleState* state = SampleConstruct(memory, 128, VideoSampleType);
			state->Picture = picture;
			state->Duration = duration;
			state->CompositionOffset = offset;
			return memory;
		}

		internal static CSubtitleSample* CreateSubtitleSample(CSubtitleSample* memory, int duration)
		{
			SampleConstruct(memory, 112, SubtitleSampleType)->Duration = duration;
			return memory;
		}

		internal static long CMediaSample_getTime(CMediaSample* sample) { return Sample(sample)->Time; }
		internal static int CMediaSample_getDuration(CMediaSample* sample) { return Sample(sample)->Duration; }
		internal static int CMediaSample_getHint(CMediaSample* sample) { return Sample(sample)->Hint; }
		internal static int CMediaSample_getTrim(CMediaSample* sample) { return Sample(sample)->Trim; }
		internal static void CMediaSample_setTrim(CMediaSample* sample, int trim) { Sample(sample)->Trim = trim; }

		/// <summary>
		/// The stand-in attaches no data to a sample.
		/// </summary>
		internal static bool CMediaSample_hasDataReference(CMediaSample* sample) { return false; }

		internal static int CAudioSample_getPackets(CAudioSample* sample) { return Sample(sample)->Packets; }
		internal static int CAudioSample_getFramesPerPacket(CAudioSample* sample) { return Sample(sample)->FramesPerPacket; }
		internal static int CVideoSample_getPicture(CVideoSample* sample) { return Sample(sample)->Picture; }
		internal static int CVideoSample_getCompositionOffset(CVideoSample* sample) { return Sample(sample)->CompositionOffset; }

		internal static CHostMemoryContext* CreateHostMemoryContext(CHostMemoryContext* memory)
		{
			return (CHostMemoryContext*)InitObject(memory, HostMemoryContextType, 48 - sizeof(ObjectHeader));
		}

		/// <summary>
		/// OpenCL devices are not rebuilt: there is no context for any compute index.
		/// </summary>
		internal static COpenCLGraphicsContext* CreateOpenCLGraphicsContext(int computeIndex) { return null; }

		// The variant calls of the sample value converter.
		internal static CVariant* CVariant_construct(CVariant* variant, bool value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CVariant_construct(CVariant* variant, sbyte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CVariant_construct(CVariant* variant, byte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CVariant_construct(CVariant* variant, short value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CVariant_construct(CVariant* variant, ushort value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CVariant_construct(CVariant* variant, int value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CVariant_construct(CVariant* variant, uint value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CVariant_construct(CVariant* variant, long value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CVariant_construct(CVariant* variant, ulong value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CVariant_construct(CVariant* variant, float value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CVariant_construct(CVariant* variant, double value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CVariant_construct(CVariant* variant, void* value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }

		internal static short CVariant_getInt16(CVariant* variant) { return Module1.CVariant_ToShort(variant); }
		internal static ushort CVariant_getUInt16(CVariant* variant) { return Module1.CVariant_ToUShort(variant); }
		internal static int CVariant_getInt32(CVariant* variant) { return Module1.CVariant_ToInt(variant); }
		internal static uint CVariant_getUInt32(CVariant* variant) { return Module1.CVariant_ToUInt(variant); }
		internal static long CVariant_getInt64(CVariant* variant) { return Module1.CVariant_ToLong(variant); }
		internal static ulong CVariant_getUInt64(CVariant* variant) { return Module1.CVariant_ToULong(variant); }
		internal static sbyte CVariant_getChar(CVariant* variant) { return Module1.CVariant_ToChar(variant); }
		internal static double CVariant_getDouble(CVariant* variant) { return Module1.CVariant_ToDouble(variant); }
		internal static float CVariant_getFloat(CVariant* variant) { return Module1.CVariant_ToFloat(variant); }
		internal static bool CVariant_getBool(CVariant* variant) { return Module1.CVariant_ToBool(variant); }
		internal static byte CVariant_getByte(CVariant* variant) { return Module1.CVariant_ToByte(variant); }
	}
}
