/*
 * Managed holder for a native StlTextTimingInformation object; it stores the typed pointer next to
 * the base object pointer and leaves disposal to BaseObject.
 */
namespace Obratia.Dib.Managed
{
    public class StlTextTimingHandle : BaseObject
    {
	    #region StlTextTimingInformation Fields

        /// <summary>
        /// A typed view of the same pointer passed to BaseObject; it is null after the
        /// parameterless constructor.
        /// </summary>
        protected unsafe CStlTextTimingInformation* @object;

	    #endregion StlTextTimingInformation Fields

	    #region Constructors

	    public unsafe StlTextTimingHandle(CStlTextTimingInformation* @object) : 
		    base((CObject*)@object)
	    {
			var alloc = false;
			// alloc is set only after the store, so if storing throws, the finally disposes the
			// base before the exception escapes.
			try
			{
				this.@object = @object;
				alloc = true;
			}
			finally 
			{ 
				if (!alloc) base.Dispose(true); 
			}
	    }

	    public unsafe StlTextTimingHandle()
	    {
			var alloc = false;
			try
			{
				@object = null;
				alloc = true;
			}
			finally
			{
				if (!alloc) base.Dispose(true);
			}
	    }

	    #endregion Constructors

	    #region Destructors
        /// <summary>
        /// Neither branch touches the typed pointer; both forward the flag unchanged.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
				base.Dispose(true);
            }
            else
            {
				base.Dispose(false);
            }
        }

	    #endregion Destructors
    }
}
