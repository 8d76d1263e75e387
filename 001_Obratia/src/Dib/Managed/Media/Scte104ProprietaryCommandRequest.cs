/*
 * Exposes the ID and command byte of a native SCTE 104 proprietary_command_request through getters
 * that read the typed pointer held by the abstract base, which nulls that pointer on an explicit
 * dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 104 proprietary_command_request message.
	/// </summary>
	public class Scte104ProprietaryCommandRequest : Scte104ProprietaryCommandRequestBase
	{
		/// <summary>
		/// Create a default Scte104ProprietaryCommandRequest.
		/// </summary>
		public Scte104ProprietaryCommandRequest()
		{}

		/// <summary>
		/// Proprietary ID.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe uint ProprietaryId
		{
			get
			{
				// A uint, so any 32-bit ID passes through unchanged; it is read from native memory
				// on each access.
				return CScte104ProprietaryCommandRequest.get_ProprietaryId(this.@object);
			}
		}

		/// <summary>
		/// Proprietary command.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte ProprietaryCommand
		{
			get
			{
				// Returned as a raw byte, 0 to 255, with no interpretation in managed code.
				return CScte104ProprietaryCommandRequest.get_ProprietaryCommand(this.@object);
			}
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 104 proprietary_command_request message.
	/// </summary>
	public abstract class Scte104ProprietaryCommandRequestBase : Media.Scte104Operation
	{
		/// <summary>
		/// Typed pointer for both getters; it is null after the public constructor and again after
		/// Dispose(true).
		/// </summary>
		protected unsafe CScte104ProprietaryCommandRequest* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose nulls the pointer and then runs base.Dispose(true) from finally; the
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
