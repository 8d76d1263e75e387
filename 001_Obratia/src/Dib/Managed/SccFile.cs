/*
 * Builds and wraps a native SCC caption file together with the helper objects it is constructed
 * from. Create allocates a configuration, a ULT cache and an MCC cache in that order, then passes
 * all three to the native SCC file constructor. Each allocation frees its own block and rethrows
 * if its constructor fails. The managed SccFile receives the configuration and the ULT cache
 * pointers, and SetTimeCodeCountingMode writes through the configuration pointer.
 */
namespace Obratia.Dib.Managed {
    using System.Runtime.ExceptionServices;
    public class SccFileHandle : BaseObject {
        unsafe protected CSccFile* @object;
        unsafe public SccFileHandle(CSccFile* @object) : 
                base(((CObject*)(@object))) {
            this.@object = @object;
        }
        unsafe public SccFileHandle() {
            this.@object = null;
        }
    }
}
namespace Obratia.Dib.Managed.Caption {
    using System.Runtime.ExceptionServices;
    public partial class SccFile : Obratia.Dib.Managed.SccFileHandle {
        /// <summary>
        /// Native configuration pointer; SetTimeCodeCountingMode uses it directly.
        /// </summary>
        unsafe protected CCiemConfiguration* configuration;
        unsafe protected CUltCache* cache;
        /// <summary>
        /// Four allocate-then-construct steps run in order: configuration, ULT cache, MCC cache and
        /// the SCC file itself. A failed allocation yields a null pointer that is passed on to the
        /// later steps. A throwing constructor frees only its own block before rethrowing.
        /// </summary>
        unsafe public static SccFile Create() {
            CCiemConfiguration* configurationMemory = ((CCiemConfiguration*)(Module1.__malloc(((ulong)(112)))));
            CCiemConfiguration* newConfiguration;
            try {
                if ((configurationMemory != null)) {
                    newConfiguration = Module1.__CiemConfiguration_Construct(configurationMemory);
                }
                else {
                    newConfiguration = null;
                }
            }
            catch {
                Module1.__free(configurationMemory);
                throw;
            }
            // Allocated only after the configuration step has finished, so an exception here does
            // not free the configuration built above.
            CUltCache* ultCacheMemory = ((CUltCache*)(Module1.__malloc(((ulong)(64)))));
            CUltCache* newUltCache;
            try {
                if ((ultCacheMemory != null)) {
                    newUltCache = Module1.__UltCache_Construct(ultCacheMemory);
                }
                else {
                    newUltCache = null;
                }
            }
            catch {
                Module1.__free(ultCacheMemory);
                throw;
            }
            // The MCC cache is passed only to the native SCC file constructor below, not to the
            // managed wrapper.
            CMccCache* mccCacheMemory = ((CMccCache*)(Module1.__malloc(((ulong)(96)))));
            CMccCache* newMccCache;
            try {
                if ((mccCacheMemory != null)) {
                    newMccCache = Module1.__MccCache_Construct(mccCacheMemory);
                }
                else {
                    newMccCache = null;
                }
            }
            catch {
                Module1.__free(mccCacheMemory);
                throw;
            }
            // The SCC file is constructed last because its native constructor takes the three
            // helpers built above.
            CSccFile* sccFileMemory = ((CSccFile*)(Module1.__malloc(((ulong)(56)))));
            CSccFile* newSccFile;
            try {
                if ((sccFileMemory != null)) {
                    newSccFile = Module1.__SccFile_Construct(sccFileMemory, newConfiguration, newUltCache, newMccCache);
                }
                else {
                    newSccFile = null;
                }
            }
            catch {
                Module1.__free(sccFileMemory);
                throw;
            }
            // The wrapper receives the SCC file, configuration and ULT cache pointers; the MCC
            // cache pointer is not among its arguments.
            return new SccFile(newSccFile, newConfiguration, newUltCache);
        }
        unsafe public void SetTimeCodeCountingMode(TimeCodeCountingMode mode) {
            // The enum value is cast to int for the native setter and written into the shared
            // configuration.
            Module1.__CiemConfiguration_SetTimeCodeCountingMode(this.configuration, ((int)(mode)));
        }
    }
}
