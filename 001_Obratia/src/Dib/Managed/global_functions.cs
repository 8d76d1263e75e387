/*
 * Declares two wrapper bases. SourceHandle keeps a typed native source pointer beside the base
 * object pointer and disposes through BaseObject. SourceReaderBase does the same for a reader
 * pointer on top of Source.Source. The SourceHandle constructors dispose the base if they fail
 * partway, and the reader base clears its pointer on explicit disposal before disposing the base.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using ms = System.Runtime.InteropServices.Marshal;

namespace Obratia.Dib.Managed
{
    public class SourceHandle : BaseObject
    {
        #region Source Fields

        /// <summary>
        /// Set only by the constructors; Dispose leaves it as it is.
        /// </summary>
        protected unsafe CSource* NativeSource;

        #endregion Source Fields

        #region Constructors

        public unsafe SourceHandle(CSource* @object) : 
            base((CObject*)@object)
        {
			// alloc becomes true only after the store, so a throw in between disposes the base in
			// the finally.
			var alloc = false;
			try
            {
                this.NativeSource = @object;
                alloc = true;
            }
			finally 
            { 
                if (!alloc) base.Dispose(true); 
            }
        }

        public unsafe SourceHandle()
        {
			var alloc = false;
			try
			{
				NativeSource = null;
				alloc = true;
			}
			finally
			{
				if (!alloc) base.Dispose(true);
			}
        }

        #endregion Constructors

        #region Destructors

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The finalizer path returns after base.Dispose(false), so only explicit disposal
            // reaches base.Dispose(true).
            if (!disposing)
            {
                base.Dispose(false);
                return;
            }
			base.Dispose(true);
        }

        #endregion Destructors
    }

	public abstract class SourceReaderBase : Source.Source
	{
		// Fields
		protected unsafe CSourceReader* @object;

		public SourceReaderBase()
		{
		}

		public unsafe SourceReaderBase(CSourceReader* @object) : base((CSource*)@object)
		{
			this.@object = @object;
		}

		// Methods
		[HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The pointer is cleared before the base runs, and the finally ensures
					// base.Dispose(true) is called even if clearing throws.
					@object = null;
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
