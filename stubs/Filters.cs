/*
 * Stand-in for the native Dib engine: the renderers (and, as they come in, the filters and
 * indexers). A renderer is a reference-counted stand-in object built in the memory its wrapper
 * allocates; an audio renderer keeps the volume set on it, which a new one has at 0. Nothing is
 * rendered: buffer setup, rate, pausing, writing and ending leave no trace.
 */
using System;
using System.Runtime.InteropServices;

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
	}
}

partial class Module1
{
	/// <summary>
	/// operator new: memory for an object of the given size.
	/// </summary>
	internal static unsafe void* ijv(ulong size)
	{
		return NativeMethods.OperatorNew(size);
	}

	internal static unsafe CVideoRenderer* ion(CVideoRenderer* memory, CVideoProperties* properties, void* context)
	{
		return (CVideoRenderer*)NativeMethods.ConstructInPlace(memory, (ulong)sizeof(CVideoRenderer), NativeMethods.VideoRendererType);
	}

	internal static unsafe CAudioRenderer* inz(CAudioRenderer* memory)
	{
		return (CAudioRenderer*)NativeMethods.ConstructInPlace(memory, (ulong)sizeof(CAudioRenderer), NativeMethods.AudioRendererType);
	}

	internal static unsafe void ioa(CAudioRenderer* renderer, int numBuffers, int bufSize) { }
	internal static unsafe void ioe(CAudioRenderer* renderer, double rate) { }
	internal static unsafe void iof(CAudioRenderer* renderer) { }
	internal static unsafe void iog(CAudioRenderer* renderer) { }
	internal static unsafe void ioh(CAudioRenderer* renderer) { }
	internal static unsafe void ioi(CAudioRenderer* renderer) { }
	internal static unsafe void ioj(CAudioRenderer* renderer) { }
	internal static unsafe void iok(CAudioRenderer* renderer) { }

	internal static unsafe double iom(CAudioRenderer* renderer)
	{
		return *(double*)NativeMethods.ObjectData(renderer);
	}

	internal static unsafe void iol(CAudioRenderer* renderer, double volume)
	{
		*(double*)NativeMethods.ObjectData(renderer) = volume;
	}
}
