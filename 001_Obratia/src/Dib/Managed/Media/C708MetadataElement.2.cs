namespace Obratia.Dib.Managed.Media {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Policy;
    using System.Runtime.ExceptionServices;
    using System.Configuration.Assemblies;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    
    
    public partial class C708MetadataElement : Obratia.Dib.Managed.C708MetadataHandle {
        
        /// <summary>
        /// Kept only so older callers still compile. It forwards straight to Clone, so the two must
        /// stay in step.
        /// </summary>
        [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
        public static C708MetadataElement Create(MetadataElement sample) {
            return C708MetadataElement.Clone(sample);
        }
        
        /// <summary>
        /// Builds a new element in two native steps: Module1.operator_new with a size of 64, then
        /// Module1.iek on the pointer it returns. The wrapper then takes the pointer iek returns.
        /// </summary>
        public static unsafe C708MetadataElement Create() {
            // Native Call
            Obratia.Dib.Managed.CC708Metadata* retVal = 
                (Obratia.Dib.Managed.CC708Metadata*)Module1.operator_new(64UL);
            Obratia.Dib.Managed.CC708Metadata* tmp;
            // flag becomes true on both branches. It stays false only if the native call throws,
            // and that is the one case the finally block must clean up.
            System.Boolean flag = false;
            try {
                // If operator_new returns null, iek is skipped and the element wraps a null pointer. No
                // exception is raised here.
                if ((retVal != null)) {
                    // Native Call
                    tmp = Module1.iek(retVal, 0);
                    flag = true;
                } else {
                    tmp = null;
                    flag = true;
                }
            }
            finally
            {
                    // Runs only when iek threw. The block hands retVal to the unwind helper with
                    // Module1.operator_delete so the first pointer is not left behind.
                    if (!flag)
                    {
                        // Exception cleanup
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*,void>)&Module1.operator_delete, retVal);
                    }
            }
            // Reached only on success. tmp may be null when operator_new returned null.
            return new C708MetadataElement(tmp);
        }
        
        /// <summary>
        /// Casts whatever element.ToObject() returns to the 708 type without checking it. Passing
        /// an element of another kind gives a wrapper over the wrong native type, and a null
        /// element throws before any cast.
        /// </summary>
        public static unsafe C708MetadataElement Clone(MetadataElement element) {
            Obratia.Dib.Managed.CC708Metadata* tmp = 
                    ((Obratia.Dib.Managed.CC708Metadata*)(element.ToObject()));
            return new C708MetadataElement(tmp);
        }
        
        public C708MetadataElement() {
        }
        
        /// <summary>
        /// U1 marshals the result as a one-byte bool on the native side.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool HasValid608Captions() {
            // Native Call
            bool retVal = Module1.iel(@object);
            // Native to Managed
            return retVal;
        }
        
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool HasValid708Captions() {
            // Native Call
            bool retVal = Module1.iem(@object);
            // Native to Managed
            return retVal;
        }
    }
}
