/*
 * Lets managed code make, rewrap and read native AFD metadata objects. Create allocates raw native
 * memory, constructs the object in place and wraps the resulting pointer; Clone wraps the pointer
 * that another element already holds. Both getters read through that pointer on every call, so the
 * wrapper keeps no copy of the two codes.
 */
using System;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Media
{	
	/// <summary>
	/// Active component video metadata class that carries AFD.
	/// </summary>
	public partial class AfdMetadataElement : AfdMetadataHandle
	{
		public unsafe AfdMetadataElement(CAfdMetadata* @object) : base(@object) { }
		/// <summary>
		/// Create an AfdMetadataElement from another AfdMetadataElement.
		/// Deprecated on 10/13/16. For consistent naming conventions, please use 
		/// <see cref="Clone"/>.
		/// </summary>
		/// <param name="sample"> The AfdMetadataElement to clone. </param>
		/// <returns> The cloned AfdMetadataElement. </returns>
		[Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
		public static AfdMetadataElement Create(MetadataElement sample)
		{			
			// Only forwards to Clone, so both entry points return exactly the same kind of
			// wrapper.
			return Clone(sample);
		}
		
		/// <summary>
		/// Create a new AfdMetadataElement.
		/// </summary>
		/// <returns> The new AfdMetadataElement. </returns>
		public static unsafe AfdMetadataElement Create()
		{
			// The byte count handed to OperatorNew must be at least the size of the native object
			// that Construct builds in place at this address.
			CAfdMetadata* obj = (CAfdMetadata*)NativeMethods.OperatorNew(56UL);
			CAfdMetadata* metadata = null;
			bool constructed = false;
			try
			{
				// When allocation returns null, Construct is skipped and metadata stays null, so
				// an element is still returned but it wraps a null pointer.
				if (obj != null)
				{
					metadata = CAfdMetadata.Construct(obj, null);
				}
				// Set only once Construct has returned; if Construct throws, the flag stays false
				// and the finally block frees the raw block before the exception leaves this
				// method.
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					NativeMethods.OperatorDelete(obj);
				}
			}
			return new AfdMetadataElement(metadata);
		}
		
		/// <summary>
		/// Create a new AfdMetadataElement from another MetadataElement.
		/// </summary>
		/// <param name="element"> The MetadataElement to clone. </param>
		/// <returns> The cloned AfdMetadataElement. </returns>
		public static unsafe AfdMetadataElement Clone(MetadataElement element)
		{
			// The pointer from ToObject is cast with no type check, so the element passed in must
			// really hold a CAfdMetadata object.
			return new AfdMetadataElement((CAfdMetadata*)element.ToObject());
		}
		
		/// <summary>
		/// Create a default AfdMetadataElement.
		/// </summary>
		public AfdMetadataElement()

		{
		}

		/// <summary>
		/// The AFD format code to indicate the area of the coded
		/// frame containing the useful picture.
		/// </summary>

		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte ActiveFormat
		{
			get
			{
				return CAfdMetadata.get_ActiveFormat(this.@object);
			}
		}

		/// <summary>
		/// The AFD aspect ratio code to indicate the aspect ratio
		/// the content was coded for.
		/// </summary>

		/// <exception cref="System.AccessViolationException">
		/// Thrown if accessed after native C++ referenced object's
		/// life has ended.
		/// </exception>
		public unsafe byte AspectRatio
		{
			get
			{
				return CAfdMetadata.get_AspectRatio(this.@object);
			}
		}
	}
}
