/*
 * Wraps a native hint metadata object that carries a single integer hint. Create allocates raw
 * memory and constructs the object in place, Clone rewraps the pointer of an existing element, and
 * the Hint getter reads the value through the typed pointer kept by the abstract base. That base
 * nulls the pointer on an explicit dispose before MetadataElement completes cleanup.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds an individual hint.
	/// </summary>
	public partial class HintMetadataElement : HintMetadataBase
	{
		public unsafe HintMetadataElement(CHintMetadata* @object) : base(@object) { }
		/// <summary>
		/// Create a HintMetadataElement from another HintMetadataElement.
		/// Deprecated on 10/13/16. For consistent naming conventions, please use 
		/// <see cref="Clone"/>.
		/// </summary>
		/// <param name="sample"> The HintMetadataElement to clone. </param>
		/// <returns> The cloned HintMetadataElement. </returns>
		[Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
		public static HintMetadataElement Create(MetadataElement sample)
		{			
			return Clone(sample);
		}
		
		/// <summary>
		/// Create a new HintMetadataElement.
		/// </summary>
		/// <returns> The new HintMetadataElement. </returns>
		public static unsafe HintMetadataElement Create()
		{
			// The byte count handed to OperatorNew must cover the native object that Construct
			// builds at this address.
			CHintMetadata* obj = (CHintMetadata*)NativeMethods.OperatorNew(48UL);
			CHintMetadata* metadata = null;
			bool constructed = false;
			try
			{
				if (obj != null)
				{
					metadata = CHintMetadata.Construct(obj, null);
				}
				// Reached only when Construct returns, so if it throws, the finally block deletes
				// the raw block; a null allocation skips construction and the element wraps a null
				// pointer.
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					NativeMethods.OperatorDelete(obj);
				}
			}
			return new HintMetadataElement(metadata);
		}
		
		/// <summary>
		/// Create a new HintMetadataElement from another MetadataElement.
		/// </summary>
		/// <param name="element"> The MetadataElement to clone. </param>
		/// <returns> The cloned HintMetadataElement. </returns>
		public static unsafe HintMetadataElement Clone(MetadataElement element)
		{
			// The pointer from ToObject is cast unchecked, so the element must really hold a
			// CHintMetadata object.
			return new HintMetadataElement((CHintMetadata*)element.ToObject());
		}
		
		/// <summary>
		/// Create a default HintMetadataElement.
		/// </summary>
		public HintMetadataElement()

		{
		}

		/// <summary>
		/// The hint in this HintMetadataElement.
		/// </summary> 
		/// 
		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe int Hint
		{
			get
			{
				// Returned as a plain int straight from the native getter; no mapping or range
				// check is applied here.
				return CHintMetadata.GetHint(this.@object);
			}
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A base class that holds an individual hint.
	/// </summary>
	public abstract class HintMetadataBase : Media.MetadataElement
	{
		protected unsafe HintMetadataBase(CHintMetadata* @object) : base((CMetadataElement*)@object) { this.@object = @object; }
		protected HintMetadataBase() { }
		/// <summary>
		/// Typed pointer read by Hint; it is null after Dispose(true).
		/// </summary>
		protected unsafe CHintMetadata* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose clears the pointer and runs base.Dispose(true) from finally; the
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
