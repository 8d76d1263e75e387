/*
 * Managed wrapper over a native CVbiMetadata that exposes no data of its own. Create builds and
 * initialises a new native object, and Clone rewraps the native object of an existing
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
    
    
    public partial class VbiMetadataElement : Obratia.Dib.Managed.VbiHandleBase {
        
        /// <summary>
        /// Forwards to Clone and returns its result unchanged.
        /// </summary>
        [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
        public static VbiMetadataElement Create(MetadataElement sample) {
            return VbiMetadataElement.Clone(sample);
        }
        
        /// <summary>
        /// Same two-step native construction as the other elements, with size 56 and Module1.icm. A
        /// null result from operator_new yields a wrapper over null.
        /// </summary>
        public static unsafe VbiMetadataElement Create() {
            // Native Call
            Obratia.Dib.Managed.CVbiMetadata* retVal = 
                (Obratia.Dib.Managed.CVbiMetadata*)Module1.operator_new(56UL);
            Obratia.Dib.Managed.CVbiMetadata* tmp;
            // Both branches set flag when done, so a false value in finally means icm threw.
            System.Boolean flag = false;
            try {
                if ((retVal != null)) {
                    // Native Call
                    tmp = Module1.icm(retVal, 0);
                    flag = true;
                } else {
                    tmp = null;
                    flag = true;
                }
            }
            finally
            {
                    // The operator_new block is then handed to the unwind helper with
                    // operator_delete, and the exception continues out of Create.
                    if (!flag)
                    {
                        // Exception cleanup
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*,void>)&Module1.operator_delete, retVal);
                    }
            }
            return new VbiMetadataElement(tmp);
        }
        
        /// <summary>
        /// Unchecked cast, so element must wrap a CVbiMetadata. A null element throws
        /// NullReferenceException at ToObject.
        /// </summary>
        public static unsafe VbiMetadataElement Clone(MetadataElement element) {
            Obratia.Dib.Managed.CVbiMetadata* tmp = 
                    ((Obratia.Dib.Managed.CVbiMetadata*)(element.ToObject()));
            return new VbiMetadataElement(tmp);
        }
        
        public VbiMetadataElement() {
        }
    }
}
