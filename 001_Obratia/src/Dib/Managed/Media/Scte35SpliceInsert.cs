/*
 * Exposes a native SCTE 35 splice_insert command as read-only members. Scalar fields are
 * properties that make one native call each, while component data is read by index, with
 * ComponentCount giving the number of entries. Nothing is cached, and indices are forwarded
 * without checks, so every value comes straight from the native object through the typed pointer
 * kept by the abstract base. That base nulls the pointer on an explicit dispose before
 * Scte35SpliceCommand finishes cleanup.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 35 splice_insert command.
	/// </summary>
	public class Scte35SpliceInsert : Scte35SpliceInsertBase
	{
		/// <summary>
		/// Create a default Scte35SpliceInsert.
		/// </summary>
		public Scte35SpliceInsert()
		{}

		/// <summary>
		/// Splice event ID.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe uint SpliceEventId
		{
			get
			{
				// uint, so the full 32-bit event ID passes through unchanged.
				return CScte35SpliceInsert.get_SpliceEventId(this.@object);
			}
		}

		/// <summary>
		/// Out of network indicator.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe bool OutOfNetworkIndicator
		{
			// The attribute sits on the accessor, so the getter's own return is marshalled as a
			// one-byte boolean like a C++ bool; the same holds for the four flag properties below.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return CScte35SpliceInsert.get_OutOfNetworkIndicator(this.@object);
			}
		}

		/// <summary>
		/// Program splice flag.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe bool ProgramSpliceFlag
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return CScte35SpliceInsert.get_ProgramSpliceFlag(this.@object);
			}
		}

		/// <summary>
		/// Duration flag.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe bool DurationFlag
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Read on its own; this wrapper does not tie it to any duration value.
				return CScte35SpliceInsert.get_DurationFlag(this.@object);
			}
		}

		/// <summary>
		/// Splice immediate flag.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe bool SpliceImmediateFlag
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Independent of SpliceTime; the wrapper returns both as read, whatever the flag
				// says.
				return CScte35SpliceInsert.get_SpliceImmediateFlag(this.@object);
			}
		}

		/// <summary>
		/// Splice event cancel indicator.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe bool SpliceEventCancelIndicator
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return CScte35SpliceInsert.get_SpliceEventCancelIndicator(this.@object);
			}
		}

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
				// long here, whereas Scte35SpliceSchedule returns its splice times as uint.
				return CScte35SpliceInsert.get_SpliceTime(this.@object);
			}
		}

		/// <summary>
		/// Component count.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte ComponentCount
		{
			get
			{
				// A byte, so 0 to 255 components.
				return CScte35SpliceInsert.get_ComponentCount(this.@object);
			}
		}

		/// <summary>
		/// Component tag at index.
		/// </summary> 
		/// <param name="index"> index of component tag </param> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte ComponentTag(int index)
		{
			// The index goes to native code unchanged; it is not compared with ComponentCount or
			// checked for a negative value.
			return CScte35SpliceInsert.ComponentTag(this.@object, index);
		}

		/// <summary>
		/// Component splice time at index.
		/// </summary> 
		/// <param name="index"> index of component splice time </param> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe long ComponentSpliceTime(int index)
		{
			// long, like SpliceTime, with the index forwarded unchecked in the same way.
			return CScte35SpliceInsert.ComponentSpliceTime(this.@object, index);
		}

		/// <summary>
		/// Unique program ID.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe ushort UniqueProgramId
		{
			get
			{
				// The explicit ushort cast keeps only the low 16 bits in an unchecked context: a
				// native value of 0x12345 becomes 0x2345, while values from 0 to 65535 pass
				// unchanged.
				return (ushort)CScte35SpliceInsert.get_UniqueProgramId(this.@object);
			}
		}

		/// <summary>
		/// Avail number.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte AvailNum
		{
			get
			{
				// A raw byte, 0 to 255; nothing here compares it with AvailsExpected.
				return CScte35SpliceInsert.get_AvailNum(this.@object);
			}
		}

		/// <summary>
		/// Avails expected.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte AvailsExpected
		{
			get
			{
				// A byte, 0 to 255, read separately from AvailNum.
				return CScte35SpliceInsert.get_AvailsExpected(this.@object);
			}
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 35 splice_insert command.
	/// </summary>
	public abstract class Scte35SpliceInsertBase : Media.Scte35SpliceCommand
	{
		/// <summary>
		/// Typed pointer for every member above; the public constructor leaves it null, and
		/// Dispose(true) resets it to null.
		/// </summary>
		protected unsafe CScte35SpliceInsert* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose clears the pointer and always reaches base.Dispose(true) via
		/// finally; the false path only calls the base.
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
