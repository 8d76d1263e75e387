/*
 * Exposes the fields of a native SCTE 104 splice_request as read-only properties. Each getter
 * makes one native call on the typed pointer kept by the abstract base, so nothing is cached and
 * every read reflects the native object at that moment. The base nulls the pointer on an explicit
 * dispose and then defers to Scte104Operation for the rest of cleanup.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 104 splice_request message.
	/// </summary>
	public class Scte104SpliceRequest : Scte104SpliceRequestBase
	{
		/// <summary>
		/// Create a default Scte104SpliceRequest.
		/// </summary>
		public Scte104SpliceRequest()
		{}

		/// <summary>
		/// Splice insert type.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte SpliceInsertType
		{
			get
			{
				// Returned as a raw byte with no enum mapping, so callers compare it against the
				// numeric type codes themselves.
				return CScte104SpliceRequest.get_SpliceInsertType(this.@object);
			}
		}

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
				// uint, carrying the full 32-bit event ID unchanged.
				return CScte104SpliceRequest.get_SpliceEventId(this.@object);
			}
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
				// ushort, so 0 to 65535.
				return CScte104SpliceRequest.get_UniqueProgramId(this.@object);
			}
		}

		/// <summary>
		/// Pre-roll time.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe ushort PrerollTime
		{
			get
			{
				// Also a ushort; it is independent of BreakDuration, and this wrapper does no
				// arithmetic on either.
				return CScte104SpliceRequest.get_PrerollTime(this.@object);
			}
		}

		/// <summary>
		/// Break duration.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe ushort BreakDuration
		{
			get
			{
				// A ushort here, whereas the SCTE 35 splice wrappers expose their break duration
				// as long.
				return CScte104SpliceRequest.get_BreakDuration(this.@object);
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
				// AvailNum and AvailsExpected are read separately; nothing here checks that the
				// first is not above the second.
				return CScte104SpliceRequest.get_AvailNum(this.@object);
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
				return CScte104SpliceRequest.get_AvailsExpected(this.@object);
			}
		}

		/// <summary>
		/// Auto return.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte AutoReturn
		{
			get
			{
				// Kept as a byte rather than a bool, so the raw native value reaches the caller.
				return CScte104SpliceRequest.get_AutoReturn(this.@object);
			}
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 104 splice_request message.
	/// </summary>
	public abstract class Scte104SpliceRequestBase : Media.Scte104Operation
	{
		/// <summary>
		/// Typed pointer for every getter above; it is null after the public constructor and after
		/// Dispose(true).
		/// </summary>
		protected unsafe CScte104SpliceRequest* @object;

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
