/*
 * Exposes the pre-roll time of a native SCTE 104 time_signal_request through a getter that reads
 * the typed pointer held by the abstract base, which clears that pointer on an explicit dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 104 time_signal_request message.
	/// </summary>
	public class Scte104TimeSignalRequest : Scte104TimeSignalRequestBase
	{
		/// <summary>
		/// Create a default Scte104TimeSignalRequest.
		/// </summary>
		public Scte104TimeSignalRequest()
		{}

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
				// Read from native memory on every call; the ushort return limits it to 0 to
				// 65535.
				return CScte104TimeSignalRequest.get_PrerollTime(this.@object);
			}
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 104 time_signal_request message.
	/// </summary>
	public abstract class Scte104TimeSignalRequestBase : Media.Scte104Operation
	{
		/// <summary>
		/// The parameterless constructor never assigns it, so a wrapper built that way holds null;
		/// it is also null after Dispose(true).
		/// </summary>
		protected unsafe CScte104TimeSignalRequest* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose nulls the pointer, then runs base.Dispose(true) from finally; the
		/// false path only forwards to the base.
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
