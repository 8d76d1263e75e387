/*
 * Wraps a native CEA-708 caption metadata object for managed callers. Create allocates raw memory
 * and constructs the object in place, Clone rewraps the pointer held by an existing element, and
 * the two queries ask the native object whether it carries valid 608 or 708 caption data. The
 * abstract base owns the typed pointer that every query reads, and it nulls that pointer on an
 * explicit dispose before MetadataElement finishes cleanup.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds CEA-708 caption metadata.
	/// </summary>
	public partial class C708MetadataElement : C708MetadataBase
	{
		public unsafe C708MetadataElement(CC708Metadata* @object) : base(@object) { }
		/// <summary>
		/// Create a C708MetadataElement from another C708MetadataElement.
		/// Deprecated on 10/13/16. For consistent naming conventions, please use 
		/// <see cref="Clone"/>.
		/// </summary>
		/// <param name="sample"> The C708MetadataElement to clone. </param>
		/// <returns> The cloned C708MetadataElement. </returns>
		[Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
		public static C708MetadataElement Create(MetadataElement sample)
		{			
			return Clone(sample);
		}
		
		/// <summary>
		/// Create a new C708MetadataElement.
		/// </summary>
		/// <returns> The new C708MetadataElement. </returns>
		public static unsafe C708MetadataElement Create()
		{
			// The size passed to OperatorNew must cover the native object that Construct
			// initializes at this address.
			CC708Metadata* obj = (CC708Metadata*)NativeMethods.OperatorNew(64UL);
			CC708Metadata* metadata = null;
			bool constructed = false;
			try
			{
				if (obj != null)
				{
					metadata = CC708Metadata.Construct(obj, null);
				}
				// Reached only when Construct returns normally, so a throwing constructor leaves
				// the flag false and the finally block releases the raw memory; a null allocation
				// skips Construct and yields an element over a null pointer.
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					NativeMethods.OperatorDelete(obj);
				}
			}
			return new C708MetadataElement(metadata);
		}
		
		/// <summary>
		/// Create a new C708MetadataElement from another MetadataElement.
		/// </summary>
		/// <param name="element"> The MetadataElement to clone. </param>
		/// <returns> The cloned C708MetadataElement. </returns>
		public static unsafe C708MetadataElement Clone(MetadataElement element)
		{
			// The pointer cast is unchecked, so the element must actually hold a CC708Metadata
			// object.
			return new C708MetadataElement((CC708Metadata*)element.ToObject());
		}
		
		/// <summary>
		/// Create a default C708MetadataElement.
		/// </summary>

		public C708MetadataElement()
		{
		}

		/// <summary>
		/// Determine if the C708MetadataElement has any valid CEA-608 
		/// caption data.
		/// </summary>
		/// <returns> true if there is valid 608 caption data.
		/// Otherwise false. </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasValid608Captions()
		{
			// MarshalAs U1 describes the result as a one-byte boolean, the size of a C++ bool,
			// rather than the default four-byte Win32 BOOL.
			return CC708Metadata.HasValid608Captions(this.@object);
		}
		
		/// <summary>
		/// Determine if the C708MetadataElement has any valid CEA-708 
		/// caption data.
		/// </summary>
		/// <returns> true if there is valid 708 caption data.
		/// Otherwise false. </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasValid708Captions()
		{
			return CC708Metadata.HasValid708Captions(this.@object);
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A base class that holds CEA-708 caption metadata.
	/// </summary>
	public abstract class C708MetadataBase : Media.MetadataElement
	{
		protected unsafe C708MetadataBase(CC708Metadata* @object) : base((CMetadataElement*)@object) { this.@object = @object; }
		protected C708MetadataBase() { }
		/// <summary>
		/// Shared by all of the derived element's queries; it is null after Dispose(true) or when
		/// Create's allocation returned null.
		/// </summary>
		protected unsafe CC708Metadata* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose clears the pointer and then runs base.Dispose(true) from the finally
		/// block, so base cleanup happens even if the first step fails; the false path only
		/// forwards to the base and leaves the pointer as it is.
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
