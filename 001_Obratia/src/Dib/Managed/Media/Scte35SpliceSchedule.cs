/*
 * Exposes a native SCTE 35 splice_schedule command to managed code. SpliceCount gives the number
 * of splice events; the other accessors take an event index, plus a second number for component
 * data, and forward them unchanged to the native getters. The managed layer does no range checking
 * and caches nothing, so each call reads the native object through the typed pointer kept by the
 * abstract base, which nulls it on an explicit dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 35 splice_schedule command.
	/// </summary>
	public class Scte35SpliceSchedule : Scte35SpliceScheduleBase
	{
		/// <summary>
		/// Create a default Scte35SpliceSchedule.
		/// </summary>
		public Scte35SpliceSchedule()
		{}

		/// <summary>
		/// Splice count.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte SpliceCount
		{
			get
			{
				// A byte, so the schedule reports between 0 and 255 events.
				return CScte35SpliceSchedule.get_SpliceCount(this.@object);
			}
		}

		/// <summary>
		/// Splice event ID at index.
		/// </summary> 
		/// <param name="index"> index of splice event </param> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe uint SpliceEventId(int index)
		{
			// The index goes to native code as given; this wrapper neither compares it with
			// SpliceCount nor rejects negative values.
			return CScte35SpliceSchedule.SpliceEventId(this.@object, index);
		}

		/// <summary>
		/// Splice event cancel indicator at index.
		/// </summary> 
		/// <param name="index"> index of splice event </param> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SpliceEventCancelIndicator(int index)
		{
			// MarshalAs U1 marks the result as a one-byte boolean, matching a C++ bool.
			return CScte35SpliceSchedule.SpliceEventCancelIndicator(this.@object, index);
		}

		/// <summary>
		/// Splice time at index.
		/// </summary> 
		/// <param name="index"> index of splice event </param> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe uint SpliceTime(int index)
		{
			// Returned as uint here, whereas Scte35SpliceInsert and Scte35TimeSignal expose their
			// splice time as long.
			return CScte35SpliceSchedule.SpliceTime(this.@object, index);
		}

		/// <summary>
		/// Component count at index.
		/// </summary> 
		/// <param name="index"> index of splice event </param> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte ComponentCount(int index)
		{
			// A byte per event, so 0 to 255 components for the event at index.
			return CScte35SpliceSchedule.ComponentCount(this.@object, index);
		}

		/// <summary>
		/// Component tag at index and count.
		/// </summary> 
		/// <param name="index"> index of splice event </param> 
		/// <param name="count"> count of components </param> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte ComponentTag(int index, int count)
		{
			// Both arguments are forwarded in this order with no range checks against SpliceCount
			// or ComponentCount.
			return CScte35SpliceSchedule.ComponentTag(this.@object, index, count);
		}

		/// <summary>
		/// Component splice time at index and count.
		/// </summary> 
		/// <param name="index"> index of splice event </param> 
		/// <param name="count"> count of components </param> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe uint ComponentSpliceTime(int index, int count)
		{
			// Same forwarding as ComponentTag, with the value widened no further than uint.
			return CScte35SpliceSchedule.ComponentSpliceTime(this.@object, index, count);
		}

		/// <summary>
		/// Break duration at index.
		/// </summary> 
		/// <param name="index"> index of splice event </param> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe long BreakDuration(int index)
		{
			// The native result goes through an explicit long cast, the only conversion among this
			// class's accessors.
			return (long)CScte35SpliceSchedule.BreakDuration(this.@object, index);
		}

		/// <summary>
		/// Unique program ID at index.
		/// </summary> 
		/// <param name="index"> index of splice event </param> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe ushort UniqueProgramId(int index)
		{
			// ushort, so 0 to 65535, taken from the event at index.
			return CScte35SpliceSchedule.UniqueProgramId(this.@object, index);
		}

		/// <summary>
		/// Avail number at index.
		/// </summary> 
		/// <param name="index"> index of splice event </param> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte AvailNum(int index)
		{
			// AvailNum and AvailsExpected for an event are read separately; nothing here checks
			// that one does not exceed the other.
			return CScte35SpliceSchedule.AvailNum(this.@object, index);
		}

		/// <summary>
		/// Avails expected at index.
		/// </summary> 
		/// <param name="index"> index of splice event </param> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte AvailsExpected(int index)
		{
			// A byte per event, 0 to 255.
			return CScte35SpliceSchedule.AvailsExpected(this.@object, index);
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 35 splice_schedule command.
	/// </summary>
	public abstract class Scte35SpliceScheduleBase : Media.Scte35SpliceCommand
	{
		/// <summary>
		/// Typed pointer for every indexed accessor; it is null after the public constructor and
		/// after Dispose(true).
		/// </summary>
		protected unsafe CScte35SpliceSchedule* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose clears the pointer and reaches base.Dispose(true) through finally;
		/// the false path only forwards to the base.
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
