/*
 * Wraps native segment data in two layers. NativeSegmentData stores the typed pointer and hands it
 * to BaseObject, and SegmentData adds a read of the source track number. The parameterless
 * constructors leave the pointer null; GetSourceTrackNumber checks for that before calling native
 * code and throws InvalidOperationException instead.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;

namespace Obratia.Dib.Managed
{
	public class NativeSegmentData : BaseObject
	{
		protected unsafe MC::CSegmentData* @object;

		public unsafe NativeSegmentData (MC::CSegmentData* @object) : base ((MC::CObject*) @object)
		{
			// The flag becomes true only after the pointer is stored; if storing it threw, the
			// finally disposes the base before the exception leaves.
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

		public unsafe NativeSegmentData ()
		{
			bool createdNativeObjetct = false;
			try
			{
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
	/// Managed pointer container for native DIB SegmentData object.
	/// </summary>
	unsafe public class SegmentData : NativeSegmentData
    {
		/// <summary>
		/// Creates a managed pointer container for a native SegmentData object.
		/// </summary>
        public SegmentData(MC::CSegmentData* @object) : base(@object)
        {
        }

		/// <summary>
		/// Creates a managed pointer container for a native SegmentData object.
		/// </summary>
		public SegmentData()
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


        public uint GetSourceTrackNumber() 
        {
            // A wrapper made by the parameterless constructor holds null. This guard turns what
            // would be a null dereference into a managed exception.
            if (this.@object == null)
            {
                throw new System.InvalidOperationException("No native segment data is attached.");
            }
            return this.@object->source_track_number();
        }
    }
}
