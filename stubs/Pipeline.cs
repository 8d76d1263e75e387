/*
 * Stand-in for the native Dib engine: the capture and playout pipeline (engines, triggers,
 * analyzers, clips, device messages, output containers, readers, presentations, frames, meters).
 * Running an engine, driving a deck, measuring levels and writing or reading media are not rebuilt:
 * no clip is captured, no event or frame arrives, a device message is not built (null), a container
 * accepts no format, and counts, durations and levels stay 0. What callers set and read back is
 * real: a clip holds the naming convention and metadata set on it (a reference each), a
 * presentation its host, a TIFO container its version. A frame's type is its object type, and a
 * reader is built in the memory its caller allocates.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	internal static unsafe partial class DibManaged
	{
		internal static uint PipelineApplicationFrameType(CPipelineApplicationFrame* frame)
		{
			return NativeMethods.ObjectType((CObject*)frame);
		}

		internal static CAtom* PipelineAtomFrameGetAtom(CPipelineAtomFrame* frame, uint type)
		{
			return null;
		}

		internal static uint PipelineBreakAnalyzerThreshold(CPipelineBreakAnalyzer* analyzer)
		{
			return 0;
		}

		internal static CPipelineClip* PipelineBreakTriggerClip(CPipelineBreakTrigger* trigger)
		{
			return null;
		}

		internal static uint PipelineBreakTriggerThreshold(CPipelineBreakTrigger* trigger)
		{
			return 0;
		}

		internal static CPipelineClip* PipelineClipEventClipUnsafe(CPipelineClipEvent* clipEvent)
		{
			return null;
		}

		internal static int PipelineDeviceFailedEventReason(CPipelineDeviceFailedEvent* failedEvent)
		{
			return 0;
		}

		internal static CPipelineDeviceMessage* PipelineDeviceMessageStop()
		{
			return null;
		}

		internal static CPipelineDeviceMessage* PipelineDeviceMessagePlay()
		{
			return null;
		}

		internal static CPipelineDeviceMessage* PipelineDeviceMessageRewind()
		{
			return null;
		}

		internal static CPipelineDeviceMessage* PipelineDeviceMessageFastForward()
		{
			return null;
		}

		internal static CPipelineDeviceMessage* PipelineDeviceMessageCueUpWithData(CTimeCode position)
		{
			return null;
		}

		internal static CPipelineDeviceMessage* PipelineDeviceMessageShuttle(short speed)
		{
			return null;
		}

		internal static CPipelineDeviceMessage* PipelineDeviceMessageVariable(short speed)
		{
			return null;
		}

		internal static CPipelineDeviceMessage* PipelineDeviceMessageJog(short speed)
		{
			return null;
		}

		internal static int PipelineEngineNumberOfClips(CPipelineEngine* engine)
		{
			return 0;
		}

		internal static int PipelineEngineQueueDelay(CPipelineEngine* engine)
		{
			return 0;
		}

		internal static void PipelineManualTriggerClear(CPipelineManualTrigger* trigger)
		{
		}

		internal static CPipelineClip* PipelineManualTriggerClip(CPipelineManualTrigger* trigger)
		{
			return null;
		}

		internal static void PipelinePresentationSetHost(CPipelinePresentation* presentation, sbyte* host)
		{
			NativeMethods.PipelineSetValue((CObject*)presentation, "Host", new string(host));
		}

		/// <summary>
		/// Nothing sets a time base, so a presentation keeps the first one, 0.
		/// </summary>
		internal static int PipelinePresentationTimeBase(CPipelinePresentation* presentation)
		{
			return 0;
		}

		internal static double PipelineWriterEventProgress(CPipelineWriterEvent* writerEvent)
		{
			return 0;
		}

		internal static bool PipelineWriterEventCancelled(CPipelineWriterEvent* writerEvent)
		{
			return false;
		}
	}

	internal static unsafe partial class NativeMethods
	{
		/// <summary>
		/// The values set on each pipeline object, by its address, with the object's serial number
		/// under "Serial". A value that is an object pointer holds a reference to that object.
		/// Setting or reading a value first drops the values of objects no longer alive or whose
		/// address now holds another object (releasing what they held), so an address used again
		/// starts empty.
		/// </summary>
		static readonly Dictionary<IntPtr, Dictionary<string, object>> pipelineValues = new Dictionary<IntPtr, Dictionary<string, object>>();

		static void PipelineDropDeadValues()
		{
			List<IntPtr> released = new List<IntPtr>();
			lock (liveObjects)
			{
				foreach (IntPtr dead in new List<IntPtr>(pipelineValues.Keys))
				{
					if (!liveObjects.Contains(dead) || (long)pipelineValues[dead]["Serial"] != ((ObjectHeader*)dead)->Serial)
					{
						foreach (object held in pipelineValues[dead].Values)
						{
							if (held is IntPtr)
								released.Add((IntPtr)held);
						}
						pipelineValues.Remove(dead);
					}
				}
			}
			foreach (IntPtr held in released)
			{
				Release((CObject*)held);
			}
		}

		internal static void PipelineSetValue(CObject* @object, string name, object value)
		{
			PipelineDropDeadValues();
			object old;
			lock (liveObjects)
			{
				Dictionary<string, object> values;
				if (!pipelineValues.TryGetValue((IntPtr)@object, out values))
				{
					values = new Dictionary<string, object>();
					values.Add("Serial", ((ObjectHeader*)@object)->Serial);
					pipelineValues.Add((IntPtr)@object, values);
				}
				values.TryGetValue(name, out old);
				values[name] = value;
			}
			if (old is IntPtr)
				Release((CObject*)(IntPtr)old);
		}

		internal static object PipelineGetValue(CObject* @object, string name)
		{
			PipelineDropDeadValues();
			lock (liveObjects)
			{
				Dictionary<string, object> values;
				object value;
				if (pipelineValues.TryGetValue((IntPtr)@object, out values) && values.TryGetValue(name, out value))
					return value;
				return null;
			}
		}

		/// <summary>
		/// Holds a reference to the object set (none for null).
		/// </summary>
		static void PipelineSetObject(CObject* @object, string name, CObject* value)
		{
			if (value != null)
				AddReference(value);
			PipelineSetValue(@object, name, value == null ? null : (object)(IntPtr)value);
		}

		/// <summary>
		/// The object set, with a reference for the caller, or null.
		/// </summary>
		static CObject* PipelineGetObject(CObject* @object, string name)
		{
			lock (liveObjects)
			{
				object value = PipelineGetValue(@object, name);
				if (value == null)
					return null;
				CObject* result = (CObject*)(IntPtr)value;
				AddReference(result);
				return result;
			}
		}

		internal static void ObjectRelease(CObject* @object)
		{
			Release(@object);
		}

		internal static void AudioMeterGetAudioLevels(CPipelineAudioMeter* meter, CPipelineAudioMeter.Levels* average, CPipelineAudioMeter.Levels* peak)
		{
		}

		internal static CPipelineContainer* ClipGetContainer(CPipelineClip* clip)
		{
			return null;
		}

		internal static int ClipGetDuration(CPipelineClip* clip)
		{
			return 0;
		}

		internal static int ClipGetReaderDuration(CPipelineClip* clip)
		{
			return 0;
		}

		internal static int ClipGetState(CPipelineClip* clip)
		{
			return 0;
		}

		internal static CPipelineMetadata* ClipGetMetadata(CPipelineClip* clip)
		{
			return (CPipelineMetadata*)PipelineGetObject((CObject*)clip, "Metadata");
		}

		internal static void ClipSetMetadata(CPipelineClip* clip, CPipelineMetadata* metadata)
		{
			PipelineSetObject((CObject*)clip, "Metadata", (CObject*)metadata);
		}

		internal static CPipelineFileNamingConvention* ClipGetNamingConvention(CPipelineClip* clip)
		{
			return (CPipelineFileNamingConvention*)PipelineGetObject((CObject*)clip, "NamingConvention");
		}

		internal static void ClipSetNamingConvention(CPipelineClip* clip, CPipelineFileNamingConvention* convention)
		{
			PipelineSetObject((CObject*)clip, "NamingConvention", (CObject*)convention);
		}

		internal static CPipelinePresentation* ClipGetPresentation(CPipelineClip* clip)
		{
			return null;
		}

		internal static void ClipSetMediaStart(CPipelineClip* clip, CTimeCode start)
		{
		}

		internal static int MovContainerGetChannels(CPipelineMovContainer* container)
		{
			return 0;
		}

		internal static bool MovContainerGetInsertClosedCaptionTrack(CPipelineMovContainer* container)
		{
			return false;
		}

		internal static bool MovContainerSupportsAudio(uint format, int channels, int rate)
		{
			return false;
		}

		internal static bool MovContainerSupportsVideo(uint format, uint horizontal, uint vertical, double rate)
		{
			return false;
		}

		internal static bool MxfAtomContainerSupportsAudio(uint format, int channels, int rate)
		{
			return false;
		}

		internal static bool MxfAtomContainerSupportsVideo(uint format, uint horizontal, uint vertical, double rate)
		{
			return false;
		}

		internal static bool MxfAtomContainerWillPackageData(CPipelineMxfAtomContainer* container)
		{
			return false;
		}

		internal static bool MxfItemContainerSupportsAudio(uint format, int channels, int rate)
		{
			return false;
		}

		internal static bool MxfItemContainerSupportsVideo(uint format, uint horizontal, uint vertical, double rate)
		{
			return false;
		}

		internal static int TifoContainerGetVersion(CPipelineTifoContainer* container)
		{
			object version = PipelineGetValue((CObject*)container, "TifoVersion");
			return version == null ? 0 : (int)version;
		}

		internal static void TifoContainerSetVersion(CPipelineTifoContainer* container, int version)
		{
			PipelineSetValue((CObject*)container, "TifoVersion", version);
		}

		internal static bool TifoContainerSupportsAudio(uint format, int channels, int rate)
		{
			return false;
		}

		internal static bool TifoContainerSupportsVideo(uint format, uint horizontal, uint vertical, double rate)
		{
			return false;
		}

		/// <summary>
		/// Builds the reader, holding one reference, in the memory the caller allocated; it reads
		/// nothing.
		/// </summary>
		internal static CPipelineMovReader* MovReaderConstruct(CPipelineMovReader* memory, CPipelineMovContainer* container, CPipelineClip* clip)
		{
			return (CPipelineMovReader*)InitObject(memory, 0, sizeof(CPipelineMovReader) - sizeof(ObjectHeader));
		}
	}
}
