/*
 * Represents a native SCTE 104 dark_operation with no fields exposed; the abstract base holds only
 * the typed pointer and clears it during disposal.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 104 dark_operation message.
	/// </summary>
	public class Scte104DarkOperation : Scte104DarkOperationBase
	{
		/// <summary>
		/// Create a default Scte104DarkOperation.
		/// </summary>
		public Scte104DarkOperation()
		{}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 104 dark_operation message.
	/// </summary>
	public abstract class Scte104DarkOperationBase : Media.Scte104Operation
	{
		/// <summary>
		/// Typed pointer to the native operation; the public constructor leaves it null, and
		/// Dispose(true) resets it to null.
		/// </summary>
		protected unsafe CScte104DarkOperation* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose clears the pointer and always reaches base.Dispose(true) via
		/// finally; the false path only forwards.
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
