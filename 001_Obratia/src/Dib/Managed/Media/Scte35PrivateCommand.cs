/*
 * Exposes the identifier of a native SCTE 35 private_command through a getter that reads the typed
 * pointer held by the abstract base, which nulls that pointer on an explicit dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 35 private_command.
	/// </summary>
	public class Scte35PrivateCommand : Scte35PrivateCommandBase
	{
		/// <summary>
		/// Create a default Scte35PrivateCommand.
		/// </summary>
		public Scte35PrivateCommand()
		{}

		/// <summary>
		/// Identifier.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe uint Identifier
		{
			get
			{
				// A uint returned as read from native memory, with no conversion to text or any
				// other form.
				return CScte35PrivateCommand.get_Identifier(this.@object);
			}
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 35 private_command.
	/// </summary>
	public abstract class Scte35PrivateCommandBase : Media.Scte35SpliceCommand
	{
		/// <summary>
		/// Typed pointer for Identifier; it is null after the public constructor and after
		/// Dispose(true).
		/// </summary>
		protected unsafe CScte35PrivateCommand* @object;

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
