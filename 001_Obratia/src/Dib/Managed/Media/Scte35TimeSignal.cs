/*
 * Exposes the splice time of a native SCTE 35 time_signal command through a getter that reads the
 * typed pointer held by the abstract base, which nulls that pointer on an explicit dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 35 time_signal command.
	/// </summary>
	public class Scte35TimeSignal : Scte35TimeSignalBase
	{
		/// <summary>
		/// Create a default Scte35TimeSignal.
		/// </summary>
		public Scte35TimeSignal()
		{}

		/// <summary>
		/// Splice time.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe long SpliceTime
		{
			get
			{
				// A long read from native memory on each access, the same type Scte35SpliceInsert
				// uses for its splice time.
				return CScte35TimeSignal.get_SpliceTime(this.@object);
			}
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 35 time_signal command.
	/// </summary>
	public abstract class Scte35TimeSignalBase : Media.Scte35SpliceCommand
	{
		/// <summary>
		/// The public constructor leaves it null, and Dispose(true) sets it back to null.
		/// </summary>
		protected unsafe CScte35TimeSignal* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose clears the pointer and then runs base.Dispose(true) from finally;
		/// the false path only forwards.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					this.@object = null;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
