/*
 * Builds a native SCC caption file together with the configuration and caches its native
 * constructor takes, and lets callers change timecode counting later. Create constructs the
 * configuration, the cache and the MCC cache first, passes all three to the native file, then
 * wraps the file with the configuration and cache pointers. SetTimeCodeCountingMode writes through
 * the stored configuration pointer, which is the same object the native file was built with.
 */
using Obratia.Dib.Managed;

namespace Obratia.Dib.Managed.Caption
{
    public partial class SccFile : NativeSccFileBase
    {
        public unsafe SccFile(CSccFile* @object, CCiemConfiguration* configuration, CUltCache* cache) : base(@object)
        {
            this.configuration = configuration;
            this.cache = cache;
        }
        /// <summary>
        /// Shared with the native file, so mode changes made through it reach that file.
        /// </summary>
        protected unsafe CCiemConfiguration* configuration;

        protected unsafe CUltCache* cache;

        /// <summary>
        /// Each native object is allocated with operator_new and built in place. If a constructor
        /// throws, its raw block is freed and the exception leaves Create. A null allocation skips
        /// construction and passes null onward. The three dependencies are built first because the
        /// file's native constructor takes them.
        /// </summary>
        public static unsafe SccFile Create()
        {
            var configurationMemory = (CCiemConfiguration*)Module1.operator_new(112uL);
            var flag = false;
            CCiemConfiguration* newConfiguration;

            try
            {
                newConfiguration = configurationMemory != null ? Module1.CCiemConfiguration_CCiemConfiguration(configurationMemory) : null;
                flag = true;
            }
            finally
            {
                if (!flag) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), configurationMemory);
            }

            var cacheMemory = (CUltCache*)Module1.operator_new(64uL);
            var flag2 = false;
            CUltCache* newCache;

            try
            {
                newCache = cacheMemory != null ? Module1.CUltCache_CUltCache(cacheMemory) : null;
                flag2 = true;
            }
            finally
            {
                if (!flag2) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), cacheMemory);
            }

            var mccCacheMemory = (CMccCache*)Module1.operator_new(96uL);
            var flag3 = false;
            CMccCache* newMccCache;

            try
            {
                newMccCache = mccCacheMemory != null ? Module1.CMccCache_CMccCache(mccCacheMemory) : null;
                flag3 = true;
            }
            finally
            {
                if (!flag3) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), mccCacheMemory);
            }

            var sccFileMemory = (CSccFile*)Module1.operator_new(56uL);
            var flag4 = false;
            CSccFile* sccFile;

            try
            {
                sccFile = sccFileMemory != null ? Module1.CSccFile_CSccFile(sccFileMemory, newConfiguration, newCache, newMccCache) : null;
                flag4 = true;
            }
            finally
            {
                if (!flag4) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), sccFileMemory);
            }

            // Only the configuration and cache pointers are stored on the managed side; the MCC
            // cache is handed only to the native file.
            return new SccFile(sccFile, newConfiguration, newCache);
        }

        /// <summary>
        /// The enum is passed as its int value, so its member values are what the native
        /// configuration receives.
        /// </summary>
        public unsafe void SetTimeCodeCountingMode(TimeCodeCountingMode mode)
        {
            Module1.CCiemConfiguration_SetUserMode(configuration, (int)mode);
        }
    }
}
