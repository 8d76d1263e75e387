/*
 * Stand-in for the native Dib engine: the codec filters, the indexers and the renderers.
 * A filter is a reference-counted stand-in object whose type is its filter type id (an id that is
 * no filter type gives none); it keeps the
 * memory context set on it (without holding a reference) and gives it back while that context
 * lives. Nothing is coded or analysed: a filter is never ready, never has media at an input or
 * output, is not at end of stream or draining, and a wait for media ends without any (after the
 * timeout when one is given). Indexing is not rebuilt: an indexer is not created over a reader,
 * and an indexer has no media. A renderer is a reference-counted stand-in object built in the
 * memory its wrapper allocates; an audio renderer keeps the volume set on it, which a new one has
 * at 0. Nothing is rendered: buffer setup, rate, pausing, writing and ending leave no trace.
 * Media analysis is not rebuilt: a SCTE-104 command gist reads 0 in every field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

using Obratia.Dib;
using Obratia.Dib.Managed;

namespace Obratia.Dib
{
	internal static unsafe partial class NativeMethods
	{
		internal const uint VideoRendererType = 0x5652454E;	// 'VREN'
		internal const uint AudioRendererType = 0x4152454E;	// 'AREN'

		/// <summary>
		/// Builds an object of the given type, holding one reference, in memory of the given size
		/// that its wrapper allocated, with its payload zeroed.
		/// </summary>
		internal static CObject* ConstructInPlace(void* memory, ulong size, uint type)
		{
			int length = (int)size - (int)(ObjectData(memory) - (byte*)memory);
			CObject* @object = InitObject(memory, type, length);
			for (byte* data = ObjectData(@object), end = data + length; data < end; data++)
			{
				*data = 0;
			}
			return @object;
		}

		/// <summary>
		/// The memory context set on each filter, by the filter's address.
		/// </summary>
		static readonly Dictionary<IntPtr, IntPtr> filterMemoryContexts = new Dictionary<IntPtr, IntPtr>();

		/// <summary>
		/// A filter of the given type; none (null) for an id that is no filter type.
		/// </summary>
		internal static T* CreateFilter<T>(uint type) where T : unmanaged
		{
			if (!Enum.IsDefined(typeof(Obratia.Dib.Managed.CodeBook.Filter.Type), (int)type))
			{
				return null;
			}
			CObject* filter = CreateObject(type, 0);
			lock (liveObjects)
			{
				filterMemoryContexts.Remove((IntPtr)filter);
			}
			return (T*)filter;
		}

		internal static CMediaFilter* MediaFilter_Create(uint type) { return CreateFilter<CMediaFilter>(type); }

		internal static CMemoryContext* MediaFilter_GetMemoryContext(CMediaFilter* filter)
		{
			lock (liveObjects)
			{
				IntPtr context;
				if (!filterMemoryContexts.TryGetValue((IntPtr)filter, out context) || !liveObjects.Contains(context))
				{
					return null;
				}
				AddReference((CObject*)context);
				return (CMemoryContext*)context;
			}
		}

		internal static void MediaFilter_SetMemoryContext(CMediaFilter* filter, CMemoryContext* context)
		{
			lock (liveObjects)
			{
				filterMemoryContexts[(IntPtr)filter] = (IntPtr)context;
			}
		}

		/// <summary>
		/// No media comes, so a timed wait ends when its time is up.
		/// </summary>
		internal static bool MediaFilter_WaitForOutputMedia(CMediaFilter* filter, int milliseconds)
		{
			Thread.Sleep(Math.Max(milliseconds, 0));
			return false;
		}

		internal static bool MediaFilter_WaitForOutputMedia(CMediaFilter* filter) { return false; }

		internal static bool MediaFilter_WaitForInputMedia(CMediaFilter* filter, int milliseconds)
		{
			return MediaFilter_WaitForOutputMedia(filter, milliseconds);
		}

		internal static bool MediaFilter_WaitForInputMedia(CMediaFilter* filter) { return false; }
		internal static bool MediaFilter_IsOutputMediaReady(CMediaFilter* filter, int index) { return false; }
		internal static bool MediaFilter_IsInputMediaReady(CMediaFilter* filter, int index) { return false; }
		internal static bool MediaFilter_IsEndOfStream(CMediaFilter* filter) { return false; }
		internal static bool MediaFilter_IsDraining(CMediaFilter* filter) { return false; }
		internal static bool MediaFilter_IsReady(CMediaFilter* filter) { return false; }
		internal static int MediaFilter_GetInputCount(CMediaFilter* filter, int index) { return 0; }
		internal static int MediaFilter_GetOutputCount(CMediaFilter* filter, int index) { return 0; }

		internal static bool IsOutputMediaReady(CMediaFilter* filter, int index) { return MediaFilter_IsOutputMediaReady(filter, index); }
		internal static bool IsInputMediaReady(CMediaFilter* filter, int index) { return MediaFilter_IsInputMediaReady(filter, index); }
		internal static int GetPendingInputSampleCount(CMediaFilter* filter, int index) { return MediaFilter_GetInputCount(filter, index); }
		internal static int GetPendingOutputSampleCount(CMediaFilter* filter, int index) { return MediaFilter_GetOutputCount(filter, index); }

		/// <summary>
		/// No media passes through a filter: its inputs and outputs have none, a sample written
		/// is not taken and none is read.
		/// </summary>
		internal static CAudioProperties* AudioFilter_GetInputMedia(CAudioFilter* filter, int index) { return null; }
		internal static CAudioProperties* AudioFilter_GetOutputMedia(CAudioFilter* filter, int index) { return null; }
		internal static CVideoProperties* VideoFilter_GetOutputMedia(CVideoFilter* filter, int index) { return null; }
		internal static int AudioFilter_WriteSample(CAudioFilter* filter, int index, CAudioSample* sample) { return (int)ResultCode.NOT_SUPPORTED; }

		internal static int AudioFilter_ReadSample(CAudioFilter* filter, int index, CAudioSample** sample)
		{
			*sample = null;
			return (int)ResultCode.NOT_SUPPORTED;
		}

		internal static int VideoFilter_ReadSample(CVideoFilter* filter, int index, CVideoSample** sample)
		{
			*sample = null;
			return (int)ResultCode.NOT_SUPPORTED;
		}

		internal static int VideoCompressor_Compress(CVideoFilter* filter, CVideoSample* input, int index, CVideoSample** output, int* outputIndex, int* flags)
		{
			*output = null;
			return (int)ResultCode.NOT_SUPPORTED;
		}

		internal static int AudioConverter_Convert(CAudioFilter* filter, CAudioSample* input, int index, CAudioSample** output, int* outputIndex, int* flags)
		{
			*output = null;
			return (int)ResultCode.NOT_SUPPORTED;
		}

		internal static CAudioAnalyzer* CreateAudioAnalyzer(uint type) { return CreateFilter<CAudioAnalyzer>(type); }
		internal static CAudioFanInConverter* CreateAudioFanInConverter(uint type) { return CreateFilter<CAudioFanInConverter>(type); }
		internal static CAudioFanOutConverter* CreateAudioFanOutConverter(uint type) { return CreateFilter<CAudioFanOutConverter>(type); }
		internal static CMetadataConverter* CreateMetadataConverter(uint type) { return CreateFilter<CMetadataConverter>(type); }
		internal static CMetadataAnalyzer* CreateMetadataAnalyzer(uint type) { return CreateFilter<CMetadataAnalyzer>(type); }
		internal static CSubtitleConverter* CreateSubtitleConverter(uint type) { return CreateFilter<CSubtitleConverter>(type); }

		internal static char* EnableVideoMetadataKey { get { return ConstantChars("EnableVideoMetadata"); } }
		internal static char* EnableVideoDataKey { get { return ConstantChars("EnableVideoData"); } }
		internal static char* EnableAudioDataKey { get { return ConstantChars("EnableAudioData"); } }
		internal static char* EnableSubtitleDataKey { get { return ConstantChars("EnableSubtitleData"); } }

		internal static CIndexer* CreateIndexer(CContainerReader* reader) { return null; }
		internal static double GetDurationInSeconds(CMediaIndexer* indexer) { return 0; }
		internal static int GetAudioMediaCount(CIndexer* indexer) { return 0; }
		internal static int GetSubtitleMediaCount(CIndexer* indexer) { return 0; }
		internal static CVideoProperties* GetVideoProperties(CIndexer* indexer, int index) { return null; }
		internal static CAudioProperties* GetAudioProperties(CIndexer* indexer, int index) { return null; }
		internal static CSubtitleProperties* GetSubtitleProperties(CIndexer* indexer, int index) { return null; }
		internal static CVideoIndexer* GetVideoIndexer(CIndexer* indexer, int index) { return null; }
		internal static CAudioIndexer* GetAudioIndexer(CIndexer* indexer, int index) { return null; }
		internal static CSubtitleIndexer* GetSubtitleIndexer(CIndexer* indexer, int index) { return null; }

		/// <summary>
		/// A SCTE-104 command's fields are filled in by parsing the message, which is not rebuilt.
		/// </summary>
		internal static int CScte104CommandGist_get_Command(CScte104CommandGist* gist) { return 0; }
		internal static uint CScte104CommandGist_get_Duration(CScte104CommandGist* gist) { return 0; }
		internal static uint CScte104CommandGist_get_PrerollTime(CScte104CommandGist* gist) { return 0; }
	}
}

partial class Module1
{
	internal static unsafe CVideoRenderer* VideoRenderer_Construct(CVideoRenderer* memory, CVideoProperties* properties, void* context)
	{
		return (CVideoRenderer*)NativeMethods.ConstructInPlace(memory, (ulong)sizeof(CVideoRenderer), NativeMethods.VideoRendererType);
	}

	internal static unsafe CAudioRenderer* AudioRenderer_Construct(CAudioRenderer* memory)
	{
		return (CAudioRenderer*)NativeMethods.ConstructInPlace(memory, (ulong)sizeof(CAudioRenderer), NativeMethods.AudioRendererType);
	}

	/// <summary>
	/// The input and output formats of a filter: none is known until media has passed through it.
	/// </summary>
	internal static unsafe uint MediaFilter_GetInputFormat(CMediaFilter* filter, int index) { return 0; }
	internal static unsafe uint MediaFilter_GetOutputFormat(CMediaFilter* filter, int index) { return 0; }

	internal static unsafe void AudioRenderer_Initialize(CAudioRenderer* renderer, int numBuffers, int bufSize) { }
	internal static unsafe void AudioRenderer_SetPlaybackRate(CAudioRenderer* renderer, double rate) { }
	internal static unsafe void AudioRenderer_Reset(CAudioRenderer* renderer) { }
	internal static unsafe void AudioRenderer_End(CAudioRenderer* renderer) { }
	internal static unsafe void AudioRenderer_Unpause(CAudioRenderer* renderer) { }
	internal static unsafe void AudioRenderer_Pause(CAudioRenderer* renderer) { }
	internal static unsafe void AudioRenderer_AllowWrite(CAudioRenderer* renderer) { }
	internal static unsafe void AudioRenderer_NoWrite(CAudioRenderer* renderer) { }

	internal static unsafe double AudioRenderer_GetVolume(CAudioRenderer* renderer)
	{
		return *(double*)NativeMethods.ObjectData(renderer);
	}

	internal static unsafe void AudioRenderer_SetVolume(CAudioRenderer* renderer, double volume)
	{
		*(double*)NativeMethods.ObjectData(renderer) = volume;
	}
}
