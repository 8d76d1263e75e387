/*
 * Wraps a native SCTE 104 metadata object so it can travel as a MetadataElement. Create allocates
 * raw memory and constructs the object in place, while Clone rewraps the pointer already held by
 * another element. The abstract base keeps the typed pointer and nulls it on an explicit dispose
 * before MetadataElement finishes cleanup.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// A class that holds SCTE 104 message metadata.
	/// </summary>
	public partial class Scte104MetadataElement : Scte104MetadataElementBase
	{
		public unsafe Scte104MetadataElement(CScte104Metadata* @object) : base(@object) { }
		/// <summary>
		/// Create a Scte104MetadataElement from another Scte104MetadataElement.
		/// Deprecated on 10/13/16. For consistent naming conventions, please use 
		/// <see cref="Clone"/>.
		/// </summary>
		/// <param name="sample"> The Scte104MetadataElement to clone. </param>
		/// <returns> The cloned Scte104MetadataElement. </returns>
		[Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
		public static Scte104MetadataElement Create(MetadataElement sample)
		{			
			return Clone(sample);
		}
		
		/// <summary>
		/// Create a new Scte104MetadataElement.
		/// </summary>
		/// <returns> The new Scte104MetadataElement. </returns>
		public static unsafe Scte104MetadataElement Create()
		{
			// The byte count handed to OperatorNew must be at least the size of the native object
			// that Construct initializes here.
			CScte104Metadata* obj = (CScte104Metadata*)NativeMethods.OperatorNew(56UL);
			CScte104Metadata* metadata = null;
			bool constructed = false;
			try
			{
				if (obj != null)
				{
					metadata = CScte104Metadata.Construct(obj, null);
				}
				// Set only after Construct returns normally; if it throws, the finally block
				// deletes the raw block, and a null allocation leaves the element wrapping a null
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
			return new Scte104MetadataElement(metadata);
		}
		
		/// <summary>
		/// Create a new Scte104MetadataElement from another MetadataElement.
		/// </summary>
		/// <param name="element"> The MetadataElement to clone. </param>
		/// <returns> The cloned Scte104MetadataElement. </returns>
		public static unsafe Scte104MetadataElement Clone(MetadataElement element)
		{
			// The pointer cast is unchecked, so the element passed in must really hold a
			// CScte104Metadata object.
			return new Scte104MetadataElement((CScte104Metadata*)element.ToObject());
		}
		
		/// <summary>
		/// Create a default Scte104MetadataElement.
		/// </summary>

		public Scte104MetadataElement()
		{
		}
	}
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// A base class that holds SCTE 104 message metadata.
	/// </summary>
	public abstract class Scte104MetadataElementBase : Media.MetadataElement
	{
		protected unsafe Scte104MetadataElementBase(CScte104Metadata* @object) : base((CMetadataElement*)@object) { this.@object = @object; }
		protected Scte104MetadataElementBase() { }
		/// <summary>
		/// Typed pointer for derived members; it is null after Dispose(true).
		/// </summary>
		protected unsafe CScte104Metadata* @object;

		private unsafe void ReleaseObject()
		{
			this.@object = null;
		}
		
		/// <summary>
		/// An explicit dispose clears the pointer and then runs base.Dispose(true) from finally;
		/// the false path only calls the base.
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
