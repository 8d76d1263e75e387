/*
 * Creates an SccFile backed by native memory. Create reserves four unmanaged blocks and passes
 * three of them through their own native calls. It hands those calls' results to CSccFile_CSccFile
 * on the fourth block. It keeps the configuration and cache pointers in fields, so
 * SetTimeCodeCountingMode can act on the configuration block directly.
 */
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed.Caption
{
    public partial class SccFile : Document
    {
        #region Protected Fields

        protected unsafe CCiemConfiguration* configuration;
        protected unsafe CUltCache* cache;

        #endregion

        #region Public Methods

        public static unsafe SccFile Create()
        {
            // AllocHGlobal does not zero these blocks, and on failure it throws
            // OutOfMemoryException instead of returning null.
            CCiemConfiguration* configuration = (CCiemConfiguration*)Marshal.AllocHGlobal(112).ToPointer();
            CUltCache* cache = (CUltCache*)Marshal.AllocHGlobal(64).ToPointer();
            CMccCache* mccCache = (CMccCache*)Marshal.AllocHGlobal(48).ToPointer();
            CSccFile* file = (CSccFile*)Marshal.AllocHGlobal(56).ToPointer();
            CSccFile_CSccFile(
                file,
                CCiemConfiguration_CCiemConfiguration(configuration),
                CUltCache_CUltCache(cache),
                CMccCache_CMccCache(mccCache)
            );

            return new SccFile(file, configuration, cache);
        }

        public unsafe void SetTimeCodeCountingMode(TimeCodeCountingMode mode)
        {
            // The stored configuration pointer is passed, not the file object, and the enum
            // travels as its plain int value.
            CCiemConfiguration_SetTimeCodeCountingMode(configuration, (int)mode);
        }
        
        #endregion
    }
}
