/*
 * Exposes the provider avail IDs of a native SCTE 104 insert_avail_descriptor_request as a managed
 * array. The getter asks native code for the count, then copies each entry one call at a time
 * through the typed pointer kept by the abstract base, which nulls that pointer on an explicit
 * dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 104 insert_avail_descriptor_request message.
	/// </summary>
	public class Scte104InsertAvailDescriptorRequest : Scte104InsertAvailDescriptorRequestBase
	{
		/// <summary>
		/// Create a default Scte104InsertAvailDescriptorRequest.
		/// </summary>
		public Scte104InsertAvailDescriptorRequest()
		{}

		/// <summary>
		/// Array of provider avail IDs.
		/// </summary>

		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe uint[] ProviderAvails
		{
			get
			{
				int count = CScte104InsertAvailDescriptorRequest.get_AvailCount(this.@object);
				// An empty list yields null rather than a zero-length array, so callers must check
				// for null before iterating.
				if (count == 0)
				{
					return null;
				}
				// A negative count from native code would make this allocation throw
				// OverflowException.
				uint[] avails = new uint[count];
				for (int i = 0; i < count; i++)
				{
					// One native call per entry: for a count of 3 this reads indices 0, 1 and 2,
					// and every property read builds a fresh array.
					avails[i] = CScte104InsertAvailDescriptorRequest.get_Avails(this.@object, i);
				}
				return avails;
			}
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 104 insert_avail_descriptor_request message.
	/// </summary>
	public abstract class Scte104InsertAvailDescriptorRequestBase : Media.Scte104Operation
	{
		/// <summary>
		/// Typed pointer used by ProviderAvails; it is null after Dispose(true).
		/// </summary>
		protected unsafe CScte104InsertAvailDescriptorRequest* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose nulls the pointer and finishes in base.Dispose(true) via finally;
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
