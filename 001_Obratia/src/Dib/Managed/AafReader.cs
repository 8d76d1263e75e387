using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;

namespace Obratia.Dib.Managed
{
	public class NativeAafReader : BaseObject
	{
		protected unsafe MC::CAafReader* @object;

		/// <summary>
		/// Takes over the native reader; the base object is released only if the constructor body
		/// did not complete.
		/// </summary>
		public unsafe NativeAafReader (MC::CAafReader* @object) : base ((MC::CObject*) @object)
		{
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

		/// <summary>
		/// Empty wrapper; the reader methods fail until a native pointer exists, so use Create
		/// instead.
		/// </summary>
		public unsafe NativeAafReader ()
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

		/// <summary>
		/// Base release happens in finally so it still runs if the thread is aborted.
		/// </summary>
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
	/// Managed pointer container for a native CAafReader object.
	/// </summary>
	unsafe public class AafReader : NativeAafReader
    {
		/// <summary>
		/// Creates a managed pointer container for a native CAafReader object.
		/// </summary>
		public static AafReader Create()
        {
            // The native result is wrapped without a null check.
            return new AafReader(MC::aafreader.Create( ));
        }

        /// <summary>
        /// Gets the stating time of the sequence.
        /// </summary>
        /// <returns>Time in file resolution</returns>
        public long GetSequenceStart()
        {
            // The value is in the file's own time units, not seconds or frames.
            return this.@object->GetSequenceStart();
        }

        /// <summary>
        /// Closes the file.
        /// </summary>
        public void Close()
        {
            // Closing the file does not free the wrapper; Dispose is still needed.
            this.@object->Close();
        }

		/// <summary>
		/// Creates a managed pointer container for a native CAafReader object.
		/// </summary>
        public AafReader(MC::CAafReader* @object) : base(@object)
        {
        }

		/// <summary>
		/// Creates a managed pointer container for a native CAafReader object.
		/// </summary>
		public AafReader()
		{
		}

		/// <summary>
		/// Same disposal pattern; the base class releases the native object.
		/// </summary>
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
    }
}
