/*
 * Wraps a native VBI metadata object: Create allocates raw native memory and constructs the object
 * in place, and Clone rewraps the pointer already held by another metadata element. The abstract
 * base keeps the typed pointer and nulls it on an explicit dispose before handing the rest of
 * cleanup to MetadataElement.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds VBI metadata.
	/// </summary>
	public partial class VbiMetadataElement : VbiMetadataBase
	{
		public unsafe VbiMetadataElement(CVbiMetadata* @object) : base(@object) { }
		/// <summary>
		/// Create a VbiMetadataElement from another VbiMetadataElement.
		/// Deprecated on 10/13/16. For consistent naming conventions, please use 
		/// <see cref="Clone"/>.
		/// </summary>
		/// <param name="sample"> The VbiMetadataElement to clone. </param>
		/// <returns> The cloned VbiMetadataElement. </returns>
		[Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
		public static VbiMetadataElement Create(MetadataElement sample)
		{			
			return Clone(sample);
		}
		
		/// <summary>
		/// Create a new VbiMetadataElement.
		/// </summary>
		/// <returns> The new VbiMetadataElement. </returns>
		public static unsafe VbiMetadataElement Create()
		{
			// The size passed to OperatorNew has to be at least that of the native object
			// Construct initializes here.
			CVbiMetadata* obj = (CVbiMetadata*)NativeMethods.OperatorNew(56UL);
			CVbiMetadata* metadata = null;
			bool constructed = false;
			try
			{
				if (obj != null)
				{
					metadata = CVbiMetadata.Construct(obj, null);
				}
				// Set only after Construct returns normally, so a throwing constructor leaves it
				// false and the finally block frees the raw memory; a null allocation gives an
				// element over a null pointer.
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					NativeMethods.OperatorDelete(obj);
				}
			}
			return new VbiMetadataElement(metadata);
		}
		
		/// <summary>
		/// Create a new VbiMetadataElement from another MetadataElement.
		/// </summary>
		/// <param name="element"> The MetadataElement to clone. </param>
		/// <returns> The cloned VbiMetadataElement. </returns>
		public static unsafe VbiMetadataElement Clone(MetadataElement element)
		{
			// The cast has no type check, so the source element must really carry a CVbiMetadata
			// object.
			return new VbiMetadataElement((CVbiMetadata*)element.ToObject());
		}
		
		/// <summary>
		/// Create a default VbiMetadataElement.
		/// </summary>

		public VbiMetadataElement()
		{
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// The base class for VbiMetadataElement.
	/// </summary>
	public abstract class VbiMetadataBase : Media.MetadataElement
	{
		protected unsafe VbiMetadataBase(CVbiMetadata* @object) : base((CMetadataElement*)@object) { this.@object = @object; }
		protected VbiMetadataBase() { }
		/// <summary>
		/// Typed pointer for derived members; it is null after Dispose(true).
		/// </summary>
		protected unsafe CVbiMetadata* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose clears the pointer, then finishes in base.Dispose(true) via finally;
		/// the false path only forwards to the base.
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
