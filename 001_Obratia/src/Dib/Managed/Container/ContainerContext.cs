/*
 * Defines how containers are opened through native contexts and how nested containers are reached.
 * ExternalContainerContext is the managed hook for a chain of responsibility that resolves paths,
 * names and streams for containers opened by other containers. NativeContainerContextBase keeps
 * the CContainerContext pointer shared by all context wrappers and hands it out through
 * op_Implicit. ContainerContext builds a stream-backed context from an IO.Stream, and on disposal
 * it releases its native enumerator before the base chain disposes.
 */
namespace Obratia.Dib.Managed.Container
{
    /// <summary>
    /// Abstract class that defines an abstraction for supporting nested containers to the C-Plus Plus Native I/O Framework.<br />
    /// In the case that a container needs to open other containers that the client is not aware of, this abstract class can be used as part of a chain of responsibility pattern 
    /// to support opening them.
    /// </summary>
    public abstract class ExternalContainerContext
    {
        /// <summary>
        /// Virtual method called when the framework needs to get the path of the specified stream.<br />
        /// A concrete implementation of this should be prepared for the possiblity that the specified stream is the one it is responsible for and if so return its path.  It may delegate off the work to the concrete implementation it contains as part of the chain of responsibility and this is the normal behavior.
        /// </summary>
        /// <param name="name">
        /// The name to verify the path against if not empty.
        /// </param>
        /// <returns>
        /// The containers path.
        /// </returns>
        public abstract string GetFilePath(string name);

        /// <summary>
        /// Virtual method called when the framework needs to get the name of the file from a path.<br />
        /// For standard containers this function is obvious based on the injection of the provided path into this class but for nested containers there is no way to know without deffering<br />
        /// to the framework.  A concrete implementation of this should be prepared for the possiblity that the specified path is one it is managing and if so return the file's name.  
        /// It may delegate off the work to the concrete implementation it contains as part of the chain of responsibility and this is the normal behavior.
        /// </summary>
        /// <param name="path">
        /// The file path to verify if the concrete class is managing it and return the files name.
        /// </param>
        /// <returns>
        /// If a match if found returns the files name.
        /// </returns>
        public abstract string GetFileName(string path);

        /// <summary>
        /// Virtual method used when the framework is opening a stream to support extenal containers requesting that the framework open a stream that was added at runtime.
        /// </summary>
        /// <param name="writer">
        /// Specifies the writer that is requesting the stream
        /// </param>
        /// <param name="name">
        /// Specifies the path of the stream to open.
        /// </param>
        /// <returns>
        /// If a match is found returns ResultCode::OK, ResultCode::InvalidParameter if the specified stream is method's responsibility but can not be opened or ResultCode::IllegalOperation if the specified steram is not the method's responsibility.
        /// </returns>
        public abstract Result OpenStream(ContainerWriter writer, string name, ref System.IO.Stream stream);

        /// <summary>
        /// Virtual method used when the framework is opening a stream to support extenal containers requesting that the framework open a stream that was added at runtime.
        /// </summary>
        /// <param name="reader">
        /// Specifies the reader that is requesting the stream
        /// </param>
        /// <param name="name">
        /// Specifies the path of the stream to open.
        /// </param>
        /// <returns>
        /// If a match is found returns ResultCode::OK, ResultCode::InvalidParameter if the specified stream is method's responsibility but can not be opened or ResultCode::IllegalOperation if the specified steram is not the method's responsibility.
        /// </returns>
        public abstract Result OpenStream(ContainerReader reader, string name, ref System.IO.Stream stream);

        public ExternalContainerContext()
        {
        }
    }
}

namespace Obratia.Dib.Managed
{
    using ManagedInternal.Container;

    public class NativeContainerContextBase : BaseObject
    {
        /// <summary>
        /// This is the untyped container view of the native object; the derived wrappers shown keep
        /// their own typed pointer alongside it.
        /// </summary>
        protected unsafe CContainerContext* ContainerHandle;

        protected override void Dispose(bool disposing)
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

        /// <summary>
        /// Passes the pointer to BaseObject as a CObject* and stores it here; if storing throws,
        /// the base is disposed and the exception is rethrown.
        /// </summary>
        public unsafe NativeContainerContextBase(CContainerContext* @object) : base((CObject*) @object)
        {
            try
            {
                ContainerHandle = @object;
            }

            catch
            {
                base.Dispose(true);

                throw;
            }
        }

        public unsafe NativeContainerContextBase()
        {
            try
            {
                ContainerHandle = (CContainerContext*) 0;
            }

            catch
            {
                base.Dispose(true);

                throw;
            }
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public unsafe CContainerContext* op_Implicit()
        {
            // Returns the untyped handle set at construction.
            return ContainerHandle;
        }
    }
}

namespace Obratia.Dib.Managed.Container
{
    using ManagedInternal.Container;

    public partial class ContainerContext : global::Obratia.Dib.Managed.NativeContainerContextBase
    {
        /// <summary>
        /// Null until an enumerator is stored. When set, it holds a native reference that
        /// ReleaseEnumerator gives up through Release on Dispose(true).
        /// </summary>
        private unsafe NativeEnumerator* enumerator;

        private ContainerContext.OpenStreamDelegate openStreamDelegate;

        public unsafe ContainerContext(CContainerContext* @object) : base(@object)
        {
        }

        public ContainerContext()
        {
        }

        /// <summary>
        /// Builds a stream context from the stream's native handle and upcasts it to
        /// CContainerContext*. A null stream throws NullReferenceException at op_Implicit.
        /// </summary>
        public static unsafe ContainerContext Create(global::Obratia.Dib.Managed.IO.Stream stream)
        {
            return new ContainerContext((CContainerContext*) CContainerStreamContext.Create(stream.op_Implicit()));
        }

        private unsafe void ReleaseEnumerator()
        {
            // The field is read once into a local and checked for null, so a context that never
            // obtained an enumerator disposes without a native call.
            NativeEnumerator* current = enumerator;

            if (current != null)
            {
                ((CObject*) current)->Release();
            }
        }

        /// <summary>
        /// The enumerator is released first and the base is disposed in finally, so BaseObject
        /// disposal still runs if Release throws. On the finalizer path nothing is released here
        /// and only the base is told.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseEnumerator();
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

        /// <summary>
        /// Callback shape that takes a stream path and answers with a ResultCode.
        /// </summary>
        public delegate ResultCode OpenStreamDelegate(string path);
    }
}
