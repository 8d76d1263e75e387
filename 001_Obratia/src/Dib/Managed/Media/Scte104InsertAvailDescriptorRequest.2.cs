/*
 * Copies the provider avail values of a native insert-avail request into a managed array, making
 * one native call per element.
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
    
    
    public class Scte104InsertAvailDescriptorRequest : Obratia.Dib.Managed.Scte104AvailDescriptorRequestBase {
        
        public Scte104InsertAvailDescriptorRequest() {
        }
        
        public unsafe uint[] ProviderAvails {
            get {
                // Native Call
                int length = Module1.ifw(@object);
                // Native to Managed
                if ((length == 0)) {
                    // A zero count gives null, not an empty array, so callers must check for null.
                    return null;
                }
                // A negative count from ifw would make this allocation throw OverflowException.
                uint[] arrayRetVal = new uint[length];
                System.Int32 arrayCounter1;
                arrayCounter1 = 0;
                // Always true here, since a zero count already returned and a negative one threw;
                // for a count of 3, ifx is called with 0, 1 and 2.
                if ((arrayCounter1 < length)) {
                    do {
                        // Native Call
                        uint arrayRetVal0 = Module1.ifx(@object, arrayCounter1);
                        // Native To Managed
                        arrayRetVal[arrayCounter1] = arrayRetVal0;
                        arrayCounter1 = (arrayCounter1 + 1);
                    }
                    while ((arrayCounter1 < length));
                }
                return arrayRetVal;
            }
        }
    }
}
