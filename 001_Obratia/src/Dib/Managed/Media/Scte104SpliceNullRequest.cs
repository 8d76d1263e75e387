/*
 * Represents a native SCTE 104 splice_null_request, which has no fields exposed here; only the
 * typed pointer and its disposal live in the abstract base.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 104 splice_null_request message.
	/// </summary>
	public class Scte104SpliceNullRequest : Scte104SpliceNullRequestBase
	{
		/// <summary>
		/// Create a default Scte104SpliceNullRequest.
		/// </summary>
		public Scte104SpliceNullRequest()
		{}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A class that holds SCTE 104 splice_null_request message.
	/// </summary>
	public abstract class Scte104SpliceNullRequestBase : Media.Scte104Operation
	{
		/// <summary>
		/// Typed pointer to the native request; it is null after the public constructor and after
		/// Dispose(true).
		/// </summary>
		protected unsafe CScte104SpliceNullRequest* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose nulls the pointer and then runs base.Dispose(true) from finally; the
		/// false path only calls the base.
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
