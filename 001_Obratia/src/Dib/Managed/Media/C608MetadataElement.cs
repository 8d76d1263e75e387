/*
 * Wraps a native CEA-608 caption metadata object so managed code can create one, rewrap an
 * existing element, test it for valid 608 captions and overwrite its two data bytes. Create
 * allocates raw memory and constructs the object in place; Clone takes the pointer held by another
 * element. Every query and SetData goes through the typed pointer kept by the abstract base, which
 * clears it on an explicit dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds CEA-608 caption metadata.
	/// </summary>
	public partial class C608MetadataElement : C608MetadataBase
	{
		public unsafe C608MetadataElement(CC608Metadata* @object) : base(@object) { }
		/// <summary>
		/// Create a C608MetadataElement from another C608MetadataElement.
		/// Deprecated on 10/13/16. For consistent naming conventions, please use 
		/// <see cref="Clone"/>.
		/// </summary>
		/// <param name="sample"> The C608MetadataElement to clone. </param>
		/// <returns> The cloned C608MetadataElement. </returns>
		[Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
		public static C608MetadataElement Create(MetadataElement sample)
		{			
			return Clone(sample);
		}
		
		/// <summary>
		/// Create a new C608MetadataElement.
		/// </summary>
		/// <returns> The new C608MetadataElement. </returns>
		public static unsafe C608MetadataElement Create()
		{
			// The byte count given to OperatorNew must be large enough for the native object that
			// Construct builds at this address.
			CC608Metadata* obj = (CC608Metadata*)NativeMethods.OperatorNew(56UL);
			CC608Metadata* metadata = null;
			bool constructed = false;
			try
			{
				if (obj != null)
				{
					metadata = CC608Metadata.Construct(obj, null);
				}
				// Only set after Construct returns, so if it throws, the finally block deletes the
				// raw block; if allocation returned null, the element ends up wrapping a null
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
			return new C608MetadataElement(metadata);
		}
		
		/// <summary>
		/// Create a new C608MetadataElement from another MetadataElement.
		/// </summary>
		/// <param name="element"> The MetadataElement to clone. </param>
		/// <returns> The cloned C608MetadataElement. </returns>
		public static unsafe C608MetadataElement Clone(MetadataElement element)
		{
			// Unchecked pointer cast: the element passed in must really hold a CC608Metadata
			// object.
			return new C608MetadataElement((CC608Metadata*)element.ToObject());
		}
		
		/// <summary>
		/// Create a default C608MetadataElement.
		/// </summary>

		public C608MetadataElement()
		{
		}

		/// <summary>
		/// Determine if the C608MetadataElement has any valid CEA-608 
		/// caption data.
		/// </summary>
		/// <returns> true if there is valid 608 caption data.
		/// Otherwise false. </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasValid608Captions()
		{
			// The one-byte boolean from native code is marshalled as U1, matching a C++ bool.
			return CC608Metadata.HasValid608Captions(this.@object);
		}

		/// <summary>
		/// Replace the data in a C608MetadataElement with new data.
		/// </summary>
		/// <param name="data1"> first data byte </param>
		/// <param name="data2"> second data byte </param>
		public unsafe void SetData(byte data1, byte data2)
		{
			// Writes the two bytes, in the order given, through the native pointer, so the element
			// changes in place and nothing new is allocated or returned.
			CC608Metadata.SetData(this.@object, data1, data2);
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A base class that holds CEA-608 caption metadata.
	/// </summary>
	public abstract class C608MetadataBase : Media.MetadataElement
	{
		protected unsafe C608MetadataBase(CC608Metadata* @object) : base((CMetadataElement*)@object) { this.@object = @object; }
		protected C608MetadataBase() { }
		/// <summary>
		/// Read and written by every derived member, including SetData; it is null after
		/// Dispose(true).
		/// </summary>
		protected unsafe CC608Metadata* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// On an explicit dispose the pointer is cleared and base.Dispose(true) runs from the
		/// finally block; the false path only calls the base.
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
