/*
 * Stand-in for the native Dib engine: the media properties objects (video, audio, subtitle),
 * whose values are read through variants (stubs/Variant.cs). A properties object is a
 * reference-counted stand-in object, built in the memory its wrapper allocates, with its kind tag
 * ('vide', 'audi', 'subt') as object type. It holds its values by name, so a value set (by the
 * engine or a setter) is read back, and a copy starts with the values of its source. A value
 * nobody set is absent: its getter answers 0 and GetProperty NOT_FOUND.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Obratia.Dib;
using Obratia.Dib.Managed;

namespace Obratia.Dib
{
	internal static unsafe partial class NativeMethods
	{
		internal const uint VideoPropertiesType = 1986618469;		// 'vide'
		internal const uint AudioPropertiesType = 1635083369;		// 'audi'
		internal const uint SubtitlePropertiesType = 1937072756;	// 'subt'

		/// <summary>
		/// The values of each properties object, by its address. Making an object drops the entries
		/// of objects no longer alive, so an address used again starts empty.
		/// </summary>
		static readonly Dictionary<IntPtr, Dictionary<string, object>> propertyValues = new Dictionary<IntPtr, Dictionary<string, object>>();

		/// <summary>
		/// Builds a properties object of the given kind in memory of the given size, holding one
		/// reference, with a copy of the values of source (none when source is null).
		/// </summary>
		internal static CObject* PropertiesConstruct(void* memory, ulong size, uint type, void* source)
		{
			CObject* header = InitObject(memory, type, (int)size - sizeof(ObjectHeader));
			lock (liveObjects)
			{
				foreach (IntPtr dead in new List<IntPtr>(propertyValues.Keys))
				{
					if (!liveObjects.Contains(dead))
					{
						propertyValues.Remove(dead);
					}
				}
				Dictionary<string, object> values;
				propertyValues[(IntPtr)header] = source != null && propertyValues.TryGetValue((IntPtr)source, out values)
					? new Dictionary<string, object>(values)
					: new Dictionary<string, object>();
			}
			return header;
		}

		/// <summary>
		/// Sets a value, as the engine does when it reads the properties of a stream.
		/// </summary>
		internal static void PropertiesSet(void* @object, string name, object value)
		{
			lock (liveObjects)
			{
				propertyValues[(IntPtr)@object][name] = value;
			}
		}

		/// <summary>
		/// Reads a value of the given type (object for any): OK with a copy of it, NOT_FOUND when it
		/// is not set, TYPE_MISMATCH when it holds another type; value is null on failure.
		/// </summary>
		internal static int PropertiesGet(void* @object, string name, Type type, out object value)
		{
			value = null;
			if (name == null)
			{
				return (int)ResultCode.ARGUMENT_NULL;
			}
			object stored;
			lock (liveObjects)
			{
				Dictionary<string, object> values;
				if (!propertyValues.TryGetValue((IntPtr)@object, out values) || !values.TryGetValue(name, out stored))
				{
					return (int)ResultCode.NOT_FOUND;
				}
			}
			if (type != typeof(object) && stored.GetType() != type)
			{
				return (int)ResultCode.TYPE_MISMATCH;
			}
			Array array = stored as Array;
			value = array != null ? array.Clone() : stored;
			return (int)ResultCode.OK;
		}

		internal static T PropertiesGetField<T>(void* @object, string name)
		{
			object value;
			return PropertiesGet(@object, name, typeof(T), out value) == 0 ? (T)value : default(T);
		}

		internal static int MediaPropertiesGetProperty(CMediaProperties* properties, string name, Type type, out object value)
		{
			return PropertiesGet(properties, name, type, out value);
		}

		internal static long MediaPropertiesGetTimeScale(CMediaProperties* properties) { return PropertiesGetField<long>(properties, "TimeScale"); }
		internal static uint MediaPropertiesGetFormat(CMediaProperties* properties) { return PropertiesGetField<uint>(properties, "Format"); }
		internal static long MediaPropertiesGetDuration(CMediaProperties* properties) { return PropertiesGetField<long>(properties, "Duration"); }
		internal static long MediaPropertiesGetBitRate(CMediaProperties* properties) { return PropertiesGetField<long>(properties, "BitRate"); }
		internal static ushort MediaPropertiesGetLanguage(CMediaProperties* properties) { return PropertiesGetField<ushort>(properties, "Language"); }

		internal static Rational32 VideoPropertiesGetPixelAspectRatio(CVideoProperties* properties) { return PropertiesGetField<Rational32>(properties, "PixelAspectRatio"); }
		internal static int VideoPropertiesGetColorSpace(CVideoProperties* properties) { return PropertiesGetField<int>(properties, "ColorSpace"); }
		internal static int VideoPropertiesGetColorPrimaries(CVideoProperties* properties) { return PropertiesGetField<int>(properties, "ColorPrimaries"); }
		internal static int VideoPropertiesGetMatrixCoefficients(CVideoProperties* properties) { return PropertiesGetField<int>(properties, "MatrixCoefficients"); }
		internal static int VideoPropertiesGetTransferCharacteristics(CVideoProperties* properties) { return PropertiesGetField<int>(properties, "TransferCharacteristics"); }
		internal static Rectangle32 VideoPropertiesGetCleanAperture(CVideoProperties* properties) { return PropertiesGetField<Rectangle32>(properties, "CleanAperture"); }

		/// <summary>
		/// The distances from each edge of the frame to the clean aperture (whose bottom and right
		/// edges are exclusive): NOT_FOUND when no clean aperture is set, ARGUMENT_OUT_OF_RANGE
		/// when it reaches outside the frame.
		/// </summary>
		internal static int VideoPropertiesGetCleanApertureInsets(CVideoProperties* properties, uint* top, uint* left, uint* bottom, uint* right)
		{
			*top = *left = *bottom = *right = 0;
			object value;
			if (PropertiesGet(properties, "CleanAperture", typeof(Rectangle32), out value) != 0)
			{
				return (int)ResultCode.NOT_FOUND;
			}
			Rectangle32 aperture = (Rectangle32)value;
			long bottomInset = PropertiesGetField<int>(properties, "Height") - (long)aperture.bottom;
			long rightInset = PropertiesGetField<int>(properties, "Width") - (long)aperture.right;
			if (aperture.top < 0 || aperture.left < 0 || bottomInset < 0 || rightInset < 0)
			{
				return (int)ResultCode.ARGUMENT_OUT_OF_RANGE;
			}
			*top = (uint)aperture.top;
			*left = (uint)aperture.left;
			*bottom = (uint)bottomInset;
			*right = (uint)rightInset;
			return (int)ResultCode.OK;
		}

		/// <summary>
		/// The speaker of one channel, from the labels (an int array) the engine set: an index
		/// outside the channels gives INDEX_OUT_OF_RANGE, a channel with no label NOT_FOUND.
		/// </summary>
		internal static int AudioPropertiesGetChannelLabel(CAudioProperties* properties, int index, int* label)
		{
			*label = 0;
			if (index < 0 || index >= PropertiesGetField<int>(properties, "Channels"))
			{
				return (int)ResultCode.INDEX_OUT_OF_RANGE;
			}
			int[] labels = PropertiesGetField<int[]>(properties, "ChannelLabels");
			if (labels == null || index >= labels.Length)
			{
				return (int)ResultCode.NOT_FOUND;
			}
			*label = labels[index];
			return (int)ResultCode.OK;
		}
	}

	/// <summary>
	/// The setters: each stores its value under the name its getter reads.
	/// </summary>
	public partial struct CVideoProperties
	{
		internal unsafe void SetFrameDuration(long value) { fixed (CVideoProperties* self = &this) NativeMethods.PropertiesSet(self, "FrameDuration", value); }
		internal unsafe void SetWidth(int value) { fixed (CVideoProperties* self = &this) NativeMethods.PropertiesSet(self, "Width", value); }
		internal unsafe void SetHeight(int value) { fixed (CVideoProperties* self = &this) NativeMethods.PropertiesSet(self, "Height", value); }
		internal unsafe void SetFieldOrder(int value) { fixed (CVideoProperties* self = &this) NativeMethods.PropertiesSet(self, "FieldOrder", value); }
		internal unsafe void SetBitDepth(int value) { fixed (CVideoProperties* self = &this) NativeMethods.PropertiesSet(self, "BitDepth", value); }
		internal unsafe void SetColorPrimaries(int value) { fixed (CVideoProperties* self = &this) NativeMethods.PropertiesSet(self, "ColorPrimaries", value); }
		internal unsafe void SetMatrixCoefficients(int value) { fixed (CVideoProperties* self = &this) NativeMethods.PropertiesSet(self, "MatrixCoefficients", value); }
		internal unsafe void SetTransferCharacteristics(int value) { fixed (CVideoProperties* self = &this) NativeMethods.PropertiesSet(self, "TransferCharacteristics", value); }
		internal unsafe void SetVideoRange(int value) { fixed (CVideoProperties* self = &this) NativeMethods.PropertiesSet(self, "VideoRange", value); }
		internal unsafe void SetSubsampling(int value) { fixed (CVideoProperties* self = &this) NativeMethods.PropertiesSet(self, "Subsampling", value); }
	}

	/// <summary>
	/// The setters: each stores its value under the name its getter reads.
	/// </summary>
	public partial struct CAudioProperties
	{
		internal unsafe void SetSampleRate(int value) { fixed (CAudioProperties* self = &this) NativeMethods.PropertiesSet(self, "SampleRate", value); }
		internal unsafe void SetChannels(int value) { fixed (CAudioProperties* self = &this) NativeMethods.PropertiesSet(self, "Channels", value); }
		internal unsafe void SetBitsPerSample(int value) { fixed (CAudioProperties* self = &this) NativeMethods.PropertiesSet(self, "BitsPerSample", value); }
		internal unsafe void SetFramesPerPacket(int value) { fixed (CAudioProperties* self = &this) NativeMethods.PropertiesSet(self, "FramesPerPacket", value); }
		internal unsafe void SetBytesPerPacket(int value) { fixed (CAudioProperties* self = &this) NativeMethods.PropertiesSet(self, "BytesPerPacket", value); }
	}
}

partial class Module1
{
	internal static unsafe CVideoProperties* CVideoProperties_CVideoProperties(CVideoProperties* memory, CVideoProperties* source)
	{
		return (CVideoProperties*)NativeMethods.PropertiesConstruct(memory, 0xE8uL, NativeMethods.VideoPropertiesType, source);
	}

	internal static unsafe CAudioProperties* CAudioProperties_CAudioProperties(CAudioProperties* memory, CAudioProperties* source)
	{
		return (CAudioProperties*)NativeMethods.PropertiesConstruct(memory, 0x298uL, NativeMethods.AudioPropertiesType, source);
	}

	internal static unsafe CSubtitleProperties* CSubtitleProperties_CSubtitleProperties(CSubtitleProperties* memory, CSubtitleProperties* source)
	{
		return (CSubtitleProperties*)NativeMethods.PropertiesConstruct(memory, 0x78uL, NativeMethods.SubtitlePropertiesType, source);
	}

	// The video properties getters.
	internal static unsafe long CVideoProperties_GetFrameDuration(CVideoProperties* properties) { return NativeMethods.PropertiesGetField<long>(properties, "FrameDuration"); }
	internal static unsafe int CVideoProperties_GetWidth(CVideoProperties* properties) { return NativeMethods.PropertiesGetField<int>(properties, "Width"); }
	internal static unsafe int CVideoProperties_GetHeight(CVideoProperties* properties) { return NativeMethods.PropertiesGetField<int>(properties, "Height"); }
	internal static unsafe int CVideoProperties_GetFieldOrder(CVideoProperties* properties) { return NativeMethods.PropertiesGetField<int>(properties, "FieldOrder"); }
	internal static unsafe int CVideoProperties_GetBitDepth(CVideoProperties* properties) { return NativeMethods.PropertiesGetField<int>(properties, "BitDepth"); }
	internal static unsafe int CVideoProperties_GetVideoRange(CVideoProperties* properties) { return NativeMethods.PropertiesGetField<int>(properties, "VideoRange"); }
	internal static unsafe int CVideoProperties_GetSubsampling(CVideoProperties* properties) { return NativeMethods.PropertiesGetField<int>(properties, "Subsampling"); }

	// The audio properties getters.
	internal static unsafe int CAudioProperties_GetSampleRate(CAudioProperties* properties) { return NativeMethods.PropertiesGetField<int>(properties, "SampleRate"); }
	internal static unsafe int CAudioProperties_GetChannels(CAudioProperties* properties) { return NativeMethods.PropertiesGetField<int>(properties, "Channels"); }
	internal static unsafe int CAudioProperties_GetBitsPerSample(CAudioProperties* properties) { return NativeMethods.PropertiesGetField<int>(properties, "BitsPerSample"); }
	internal static unsafe int CAudioProperties_GetFramesPerPacket(CAudioProperties* properties) { return NativeMethods.PropertiesGetField<int>(properties, "FramesPerPacket"); }
	internal static unsafe int CAudioProperties_GetBytesPerPacket(CAudioProperties* properties) { return NativeMethods.PropertiesGetField<int>(properties, "BytesPerPacket"); }
}
