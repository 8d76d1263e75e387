/*
 * Managed wrapper over a native CScte104Metadata with no data accessors of its own. Create
 * allocates and initialises a fresh native object, and Clone rewraps the one behind another
 * MetadataElement.
 */
namespace Obratia.Dib.Managed.Media {
    using System;
    using System.Security;
    using System.Security.Policy;
    using System.Runtime.ExceptionServices;
    using System.Configuration.Assemblies;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    
    
    public partial class Scte104MetadataElement : Obratia.Dib.Managed.Scte104HandleBase {
        
        /// <summary>
        /// Forwarder to Clone with identical behaviour.
        /// </summary>
        [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
        public static Scte104MetadataElement Create(MetadataElement sample) {
            return Scte104MetadataElement.Clone(sample);
        }
        
        /// <summary>
        /// Two-step native construction with size 56 and Module1.iet. If operator_new returns null, the
        /// result wraps null.
        /// </summary>
        public static unsafe Scte104MetadataElement Create() {
            // Native Call
            Obratia.Dib.Managed.CScte104Metadata* retVal = 
                (Obratia.Dib.Managed.CScte104Metadata*)Module1.operator_new(56UL);
            Obratia.Dib.Managed.CScte104Metadata* tmp;
            // Set by both branches once they complete, so it stays false only when iet throws.
            System.Boolean flag = false;
            try {
                if ((retVal != null)) {
                    // Native Call
                    tmp = Module1.iet(retVal, 0);
                    flag = true;
                } else {
                    tmp = null;
                    flag = true;
                }
            }
            finally
            {
                    // That case returns the operator_new block through the unwind helper and
                    // operator_delete. The exception is not caught and leaves Create.
                    if (!flag)
                    {
                        // Exception cleanup
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*,void>)&Module1.operator_delete, retVal);
                    }
            }
            return new Scte104MetadataElement(tmp);
        }
        
        /// <summary>
        /// Unchecked pointer cast, so element must wrap a CScte104Metadata. A null element throws
        /// NullReferenceException at ToObject.
        /// </summary>
        public static unsafe Scte104MetadataElement Clone(MetadataElement element) {
            Obratia.Dib.Managed.CScte104Metadata* tmp = 
                    ((Obratia.Dib.Managed.CScte104Metadata*)(element.ToObject()));
            return new Scte104MetadataElement(tmp);
        }
        
        public Scte104MetadataElement() {
        }
    }
}
