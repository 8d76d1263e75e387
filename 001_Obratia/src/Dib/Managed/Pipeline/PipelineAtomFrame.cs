using System;
using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.Net;

namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents an atom frame.
    /// </summary>
    public partial class PipelineAtomFrame
    {

        /// <summary>
        /// This is internal, so only the factory and this assembly can wrap native atom frames.
        /// </summary>
        internal unsafe PipelineAtomFrame(CPipelineAtomFrame* frame)
            : base(frame) {
        }

        /// <summary>
        /// This method gets the atom by the given atom type.
        /// </summary>
        /// <param name="type">This argument contains the underlying atom type</param>
        /// <returns>An Atom object</returns>
        public unsafe Atom GetAtom(Media.AtomType type)
        {
            Atom atom;
            // The type is passed to native code as a raw uint.
            CAtom* pt_atom = DibManaged.PipelineAtomFrameGetAtom(@object, (UInt32)type);
            atom = null;
            if (null != pt_atom)
            {
                // Only the Sony atom type gets the DefaultAtom subclass; every other type gets the
                // plain Atom wrapper.
                if (type != AtomType.Sony)
                {
                    atom = new Atom(pt_atom);
                }
                else
                {
                    // The pointer is cast to CDefaultAtom, so the native side must return that
                    // layout for the Sony type.
                    atom = new DefaultAtom((CDefaultAtom*)pt_atom);
                }
            }
            // Returns null when the frame has no atom of the given type.
            return atom;
        }
    }
}
