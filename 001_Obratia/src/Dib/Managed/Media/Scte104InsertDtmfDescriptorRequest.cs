/*
 * Exposes the pre-roll time of a native SCTE 104 insert_dtmf_descriptor_request through a getter
 * that reads the typed pointer held by the abstract base, which nulls that pointer on an explicit
 * dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 104 insert_dtmf_descriptor_request message.
	/// </summary>
	public class Scte104InsertDtmfDescriptorRequest : Scte104InsertDtmfDescriptorRequestBase
	{
		/// <summary>
		/// Create a default Scte104InsertDtmfDescriptorRequest.
		/// </summary>
		public Scte104InsertDtmfDescriptorRequest()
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
				// Read from native memory on each call, with no caching; the ushort return bounds
				// it at 65535.
				return CScte104InsertDtmfDescriptorRequest.get_PrerollTime(this.@object);
			}
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 104 insert_dtmf_descriptor_request message.
	/// </summary>
	public abstract class Scte104InsertDtmfDescriptorRequestBase : Media.Scte104Operation
	{
		/// <summary>
		/// Not assigned by the public constructor, so it starts null there, and it is null again
		/// after Dispose(true).
		/// </summary>
		protected unsafe CScte104InsertDtmfDescriptorRequest* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose clears the pointer and always reaches base.Dispose(true) through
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
