/*
 * Exposes a native media filter held as NativeFilter. Create wraps the filter that Module1.gtm
 * returns for a Filter.Type code. The other members pass NativeFilter to Module1 or NativeMethods
 * calls for the memory context, waits, readiness checks and pending sample counts. None of them
 * checks the pointer or the index first.
 */
using System;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.CodeBook
{
	public partial class MediaFilter : Filter
	{
		public static unsafe MediaFilter Create(Filter.Type type)
		{
			// Each Filter.Type member's number is cast to uint and passed as is; a null result
			// yields null instead of a wrapper.
			CMediaFilter* filterPtr = Module1.gtm((uint)type);
            if (filterPtr == null)
            {
                return null;
            }
            else
            {
                // The wrapper is always a plain MediaFilter, whatever audio, video or subtitle
                // type was requested.
                MediaFilter filter = new MediaFilter(filterPtr);
                return filter;
            }			
		}

		public unsafe Obratia.Dib.Managed.Media.MemoryContext MemoryContext
		{
			get
			{
				// Each get wraps anew, so two reads give two distinct MemoryContext objects.
				CMemoryContext* context = Module1.hsn(this.NativeFilter);
                if (context == null)
                {
                    return null;
                }
                else
                {
                    Obratia.Dib.Managed.Media.MemoryContext ctx = new Obratia.Dib.Managed.Media.MemoryContext(context);
                    return ctx;
                }
				
			}
			set
			{
				// The object cast makes this a reference null test that no == overload can change.
				CMemoryContext* contextPtr = ((object)value != null) ? value.op_Implicit() : null;
				Module1.ihx(this.NativeFilter, contextPtr);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool WaitForOutputMedia(int milliseconds)
		{
			// Both overloads call igh; only the timed one passes milliseconds.
			return Module1.igh(this.NativeFilter, milliseconds);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool WaitForOutputMedia()
		{
			return Module1.igh(this.NativeFilter);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool WaitForInputMedia(int milliseconds)
		{
			return Module1.ihy(this.NativeFilter, milliseconds);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool WaitForInputMedia()
		{
			return Module1.ihy(this.NativeFilter);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsOutputMediaReady(int index)
		{
			return NativeMethods.MediaFilter_IsOutputMediaReady(this.NativeFilter, index);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsInputMediaReady(int index)
		{
			return NativeMethods.MediaFilter_IsInputMediaReady(this.NativeFilter, index);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsEndOfStream()
		{
			return Module1.iic(this.NativeFilter);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsDraining()
		{
			return Module1.iid(this.NativeFilter);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsReady()
		{
			return Module1.iie(this.NativeFilter);
		}

		unsafe public int GetPendingInputSampleCount(int index)
		{
			return NativeMethods.MediaFilter_GetInputCount(this.NativeFilter, index);
		}

		unsafe public int GetPendingOutputSampleCount(int index)
		{
			return NativeMethods.MediaFilter_GetOutputCount(this.NativeFilter, index);
		}
	}
}
