/*
 * Represents a native SCTE 35 splice_null command, which exposes no fields; the abstract base
 * keeps only the typed pointer and clears it during disposal.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 35 splice_null command.
	/// </summary>
	public class Scte35SpliceNull : Scte35SpliceNullBase
	{
		/// <summary>
		/// Create a default Scte35SpliceNull.
		/// </summary>
		public Scte35SpliceNull()
		{}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 35 splice_null command.
	/// </summary>
	public abstract class Scte35SpliceNullBase : Media.Scte35SpliceCommand
	{
		/// <summary>
		/// Typed pointer to the native command; the public constructor leaves it null, and
		/// Dispose(true) resets it to null.
		/// </summary>
		protected unsafe CScte35SpliceNull* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose clears the pointer and then runs base.Dispose(true) from finally;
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
