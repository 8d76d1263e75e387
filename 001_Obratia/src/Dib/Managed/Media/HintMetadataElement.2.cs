/*
 * Managed wrapper over a native CHintMetadata. Create makes a fresh one and Clone rewraps one from
 * another MetadataElement; either way it exposes one integer read through Module1.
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
    
    
    public partial class HintMetadataElement : Obratia.Dib.Managed.HintHandleBase {
        
        /// <summary>
        /// Forwarder only; it returns Clone(sample).
        /// </summary>
        [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
        public static HintMetadataElement Create(MetadataElement sample) {
            return HintMetadataElement.Clone(sample);
        }
        
        /// <summary>
        /// Two-step native construction with size 48 and Module1.iat. If operator_new returns null, the
        /// element wraps null.
        /// </summary>
        public static unsafe HintMetadataElement Create() {
            // Native Call
            Obratia.Dib.Managed.CHintMetadata* retVal = 
                (Obratia.Dib.Managed.CHintMetadata*)Module1.operator_new(48UL);
            Obratia.Dib.Managed.CHintMetadata* tmp;
            // Both branches set flag on completion, so the finally block sees false only if iat
            // threw.
            System.Boolean flag = false;
            try {
                if ((retVal != null)) {
                    // Native Call
                    tmp = Module1.iat(retVal, 0);
                    flag = true;
                } else {
                    tmp = null;
                    flag = true;
                }
            }
            finally
            {
                    // In that case the first allocation is handed to the unwind helper together
                    // with operator_delete before the exception continues upward.
                    if (!flag)
                    {
                        // Exception cleanup
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*,void>)&Module1.operator_delete, retVal);
                    }
            }
            return new HintMetadataElement(tmp);
        }
        
        /// <summary>
        /// Reinterprets element's native object as CHintMetadata without checking its type, so
        /// element must really wrap one. A null element throws at ToObject.
        /// </summary>
        public static unsafe HintMetadataElement Clone(MetadataElement element) {
            Obratia.Dib.Managed.CHintMetadata* tmp = 
                    ((Obratia.Dib.Managed.CHintMetadata*)(element.ToObject()));
            return new HintMetadataElement(tmp);
        }
        
        public HintMetadataElement() {
        }
        
        /// <summary>
        /// Each read makes a fresh iau call on the wrapped pointer; there is no setter and nothing
        /// is cached.
        /// </summary>
        public unsafe int Hint {
            get {
                // Native Call
                int retVal = Module1.iau(@object);
                // Native to Managed
                return retVal;
            }
        }
    }
}
