namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// Atomic wrappers for classes in the Obratia.Dib.Managed.Media namespace
    /// </summary>
    // Classes in alphabetical order
    public class Atom : AtomBase
    {
        /// <summary>
        /// Creates a new managed wrapper for a native atom.
        /// </summary>
        /// <param name="object">The native atom.</param>
        public unsafe Atom(CAtom* @object)
            : base(@object)
        {
        }

        /// <summary>
        /// Adds no native state of its own, so disposal simply passes through to AtomBase.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    /*NOP*/;
                }
                finally
                {
                    // Always dispose
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
