/*
 * Wraps a native composition-track pointer in two layers. The base stores the typed pointer and
 * passes it to BaseObject, and the derived class adds segment lookup. Each Dispose forwards its
 * flag unchanged up the chain. GetTrackSegments returns the native result inside a new SegmentData
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;

namespace Obratia.Dib.Managed
{
	public class NativeCompositionTrackDetails : BaseObject
	{
		protected unsafe MC::CCompositionTrackDetails* @object;

		public unsafe NativeCompositionTrackDetails (MC::CCompositionTrackDetails* @object) : base ((MC::CObject*) @object)
		{
			// The flag becomes true only once the pointer is stored; if that assignment threw, the
			// finally disposes the base before the exception propagates.
			bool createdNativeObjetct = false;
			try
			{
				this.@object = @object;
				createdNativeObjetct = true;
			}
			finally
			{
				if (!createdNativeObjetct)
				{
					base.Dispose (true);
				}
			}
		}

		public unsafe NativeCompositionTrackDetails ()
		{
			bool createdNativeObjetct = false;
			try
			{
				// The parameterless constructor leaves the pointer null, so GetTrackSegments must
				// not be called on such a wrapper.
				@object = null;
				createdNativeObjetct = true;
			}
			finally
			{
				if (!createdNativeObjetct)
				{
					base.Dispose (true);
				}
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose (true);
				}
			}
			else
			{
				base.Dispose (false);
			}
		}
	}
}

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// Managed pointer container for native DIB CompositionTrackDetails object.
	/// </summary>
    unsafe public class CompositionTrackDetails : NativeCompositionTrackDetails
    {
		/// <summary>
		/// Creates a managed pointer container for a native CompositionTrackDetails object.
		/// </summary>
        public CompositionTrackDetails(MC::CCompositionTrackDetails* @object) : base(@object)
        {
        }

		/// <summary>
		/// Creates a managed pointer container for a native CompositionTrackDetails object.
		/// </summary>
		public CompositionTrackDetails()
		{
		}

		[HandleProcessCorruptedStateExceptions]
        protected override void Dispose ([MarshalAs (UnmanagedType.I1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose (true);
                }
            }
            else
            {
                base.Dispose (false);
            }
        }

        public SegmentData GetTrackSegments(int segment) 
        {
            // The int argument is cast to UInt16 before it reaches native code, and each call
            // builds a new wrapper, even for the same segment.
            return new SegmentData(this.@object->GetTrackSegments((UInt16)segment));
        }
    }
}
