/*
 * Represents a native SCTE 35 bandwidth_reservation command with no fields exposed; the abstract
 * base holds only the typed pointer and clears it during disposal.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 35 bandwidth_reservation command.
	/// </summary>
	public class Scte35BandwidthReservation : Scte35BandwidthReservationBase
	{
		/// <summary>
		/// Create a default Scte35BandwidthReservation.
		/// </summary>
		public Scte35BandwidthReservation()
		{}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 35 bandwidth_reservation command.
	/// </summary>
	public abstract class Scte35BandwidthReservationBase : Media.Scte35SpliceCommand
	{
		/// <summary>
		/// Typed pointer to the native command; it is null after the public constructor and after
		/// Dispose(true).
		/// </summary>
		protected unsafe CScte35BandwidthReservation* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose nulls the pointer and reaches base.Dispose(true) through finally;
		/// the false path only calls the base.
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
