/*
 * Pairs a native composition-details pointer with a managed wrapper in two layers. The base class
 * stores the typed pointer and hands it to BaseObject as a generic object, and the derived class
 * adds track lookup. Each Dispose forwards the same flag to its parent, so cleanup ends in
 * BaseObject. GetTrack wraps each native track it gets in a new CompositionTrackDetails.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;

namespace Obratia.Dib.Managed
{
	public class NativeCompositionDetails : BaseObject
	{
		protected unsafe MC::CCompositionDetails* @object;

		public unsafe NativeCompositionDetails (MC::CCompositionDetails* @object) : base ((MC::CObject*) @object)
		{
			// The flag turns true only after the pointer is stored; if storing it threw, the
			// finally disposes the base before the exception leaves the constructor.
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

		public unsafe NativeCompositionDetails ()
		{
			bool createdNativeObjetct = false;
			try
			{
				// The parameterless form keeps no native pointer, so members that dereference it
				// must not be called on such a wrapper.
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
	/// Managed pointer container for native DIB CompositionDetails object.
	/// </summary>
	unsafe public class CompositionDetails : NativeCompositionDetails
    {
		/// <summary>
		/// Creates a managed pointer container for a native CompositionDetails object.
		/// </summary>
        public CompositionDetails(MC::CCompositionDetails* @object) : base(@object)
        {
        }

		/// <summary>
		/// Creates a managed pointer container for a native CompositionDetails object.
		/// </summary>
		public CompositionDetails()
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

        public CompositionTrackDetails GetTrack(int track)
        {
            // The int index is cast to UInt16 before the native call, and each call returns a
            // fresh wrapper, even for the same track.
            return new CompositionTrackDetails(this.@object->GetTrack((UInt16)track));
        }
    }
}
