/*
 * Creates and wraps native MPEG-4 timed text properties as a MediaPropertiesExtension. Create
 * allocates 64 bytes natively, constructs the properties in place and wraps the pointer through a
 * pointer-taking constructor. The base class sets the typed pointer to null on Dispose(true).
 */
namespace Obratia.Dib.Managed {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public abstract class Mpeg4TimedTextPropertiesBase : Obratia.Dib.Managed.Media.MediaPropertiesExtension {
        unsafe protected CMpeg4TimedTextProperties* @object;
        [HandleProcessCorruptedStateExceptions()]
        unsafe protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    // Only the typed field is cleared; the base extension is disposed in finally.
                    this.@object = null;
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
}
namespace Obratia.Dib.Managed.Mpeg4 {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public partial class Mpeg4TimedTextProperties : Obratia.Dib.Managed.Mpeg4TimedTextPropertiesBase {
        unsafe public static Mpeg4TimedTextProperties Create() {
            // 64 bytes are reserved for the native properties object before its constructor runs
            // on that memory.
            CMpeg4TimedTextProperties* propertiesMemory = ((CMpeg4TimedTextProperties*)(Module1.__malloc(((ulong)(64)))));
            CMpeg4TimedTextProperties* newProperties;
            try {
                if ((propertiesMemory != null)) {
                    newProperties = Module1.__Mpeg4TimedTextProperties_Construct(propertiesMemory);
                }
                else {
                    // If allocation fails, Create still returns a wrapper, but its native pointer
                    // is null.
                    newProperties = null;
                }
            }
            catch {
                // If the native constructor throws, the block is freed and the exception rethrown.
                Module1.__free(propertiesMemory);
                throw;
            }
            // Create uses a constructor that takes a native pointer, not the parameterless one
            // below.
            return new Mpeg4TimedTextProperties(newProperties);
        }
        /// <summary>
        /// The parameterless constructor assigns no native pointer.
        /// </summary>
        unsafe public Mpeg4TimedTextProperties() {
        }
    }
}
