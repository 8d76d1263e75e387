/*
 * Exposes a native cache item's frame value as a getter and a setter, each passing the @object
 * pointer inherited from UltCacheItemBase to Module1.
 */
namespace Obratia.Dib.Managed.Caption
{
    using Obratia.Dib.Managed;

    public class UltCacheItem : UltCacheItemBase
    {

        /// <summary>
        /// Method <c>GetFrame</c> 
        /// </summary>
        public unsafe int GetFrame()
        {
            return Module1.CUltCacheItem_GetFrame(@object);
        }

        /// <summary>
        /// Method <c>SetFrame</c> 
        /// </summary>
        public unsafe void SetFrame(int frame)
        {
            Module1.CUltCacheItem_SetFrame(@object, frame);
        }
    }
}
