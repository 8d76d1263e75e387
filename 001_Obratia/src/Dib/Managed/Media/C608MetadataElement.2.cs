/*
 * Managed wrapper over a native CC608Metadata. Create builds a fresh native object, Clone rewraps
 * the native object behind another MetadataElement, and the instance methods forward to Module1
 * through the pointer held by Cc608HandleBase.
 */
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
    
    
    public partial class C608MetadataElement : Obratia.Dib.Managed.Cc608HandleBase {
        
        /// <summary>
        /// Kept only as a forwarder; the result is exactly what Clone returns for the same element.
        /// </summary>
        [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
        public static C608MetadataElement Create(MetadataElement sample) {
            return C608MetadataElement.Clone(sample);
        }
        
        /// <summary>
        /// Same pattern as the 708 Create, with size 56 and Module1.idv. If operator_new returns null the
        /// result wraps a null pointer.
        /// </summary>
        public static unsafe C608MetadataElement Create() {
            // Native Call
            Obratia.Dib.Managed.CC608Metadata* retVal = 
                (Obratia.Dib.Managed.CC608Metadata*)Module1.operator_new(56UL);
            Obratia.Dib.Managed.CC608Metadata* tmp;
            // Both branches set flag to true once they finish, so flag is false in finally only
            // when idv threw.
            System.Boolean flag = false;
            try {
                if ((retVal != null)) {
                    // Native Call
                    tmp = Module1.idv(retVal, 0);
                    flag = true;
                } else {
                    tmp = null;
                    flag = true;
                }
            }
            finally
            {
                    // On that failure the allocation goes to the unwind helper together with
                    // operator_delete. Nothing catches the exception, so it keeps propagating out
                    // of Create.
                    if (!flag)
                    {
                        // Exception cleanup
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*,void>)&Module1.operator_delete, retVal);
                    }
            }
            return new C608MetadataElement(tmp);
        }
        
        /// <summary>
        /// The cast is unchecked, so element must wrap a CC608Metadata. A null element fails at the
        /// ToObject call with a NullReferenceException.
        /// </summary>
        public static unsafe C608MetadataElement Clone(MetadataElement element) {
            Obratia.Dib.Managed.CC608Metadata* tmp = 
                    ((Obratia.Dib.Managed.CC608Metadata*)(element.ToObject()));
            return new C608MetadataElement(tmp);
        }
        
        public C608MetadataElement() {
        }
        
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool HasValid608Captions() {
            // Native Call
            bool retVal = Module1.idw(@object);
            // Native to Managed
            return retVal;
        }
        
        /// <summary>
        /// Both bytes go to idx unchanged; this method does no range or state check.
        /// </summary>
        public unsafe void SetData(
                    byte data1, 
                    byte data2) {
            // Native Call
            Module1.idx(@object, data1, data2);
        }
    }
}
