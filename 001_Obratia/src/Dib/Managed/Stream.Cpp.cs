/*
 * Base wrapper for native streams. The CStream pointer is handed to BaseObject as a CObject* and
 * also kept in StreamHandle, which op_Implicit returns to callers that need the raw handle.
 */
namespace Obratia.Dib.Managed
{
    public class NativeStreamBase : BaseObject
    {
        protected unsafe CStream* StreamHandle;

        /// <summary>
        /// If storing the handle throws, the base is disposed before the exception is rethrown.
        /// </summary>
        public unsafe NativeStreamBase(CStream* @object) : base((CObject*) @object)
        {
            try
            {
                StreamHandle = @object;
            }

            catch
            {
                base.Dispose(true);

                throw;
            }
        }

        public unsafe NativeStreamBase()
        {
            try
            {
                StreamHandle = (CStream*) 0;
            }

            catch
            {
                base.Dispose(true);

                throw;
            }
        }

        ///
        /// Public destructor supporting both directions of memory management.
        ///
        protected override void Dispose(bool disposing)
        {
            // Only forwards the flag to BaseObject; StreamHandle is not cleared here.
            if (disposing)
            {
                base.Dispose(true);
            }

            else
            {
                base.Dispose(false);
            }
        }

        ///
        /// Conversion operator, following near .NET idioms
        ///
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public unsafe CStream* op_Implicit()
        {
            return StreamHandle;
        }
    }
}
