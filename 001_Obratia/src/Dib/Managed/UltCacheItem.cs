/*
 * Wraps a native caption cache item whose only exposed state is a frame number, read and written
 * through GetFrame and SetFrame on the stored CUltCacheItem pointer.
 */
namespace Obratia.Dib.Managed
{
    using ManagedInternal.Caption;

    public class NativeUltCacheItemBase : BaseObject
    {
        protected unsafe CUltCacheItem* @object;

        /// <summary>
        /// The same pointer goes to BaseObject as a CObject* and is also kept here with its own
        /// type. If storing it fails, the base is disposed before the exception is rethrown.
        /// </summary>
        public unsafe NativeUltCacheItemBase(CUltCacheItem* @object) : base((CObject*) @object)
        {
            try
            {
                this.@object = @object;
            }

            catch
            {
                base.Dispose(true);

                throw;
            }
        }

        public unsafe NativeUltCacheItemBase()
        {
            try
            {
                @object = (CUltCacheItem*) 0;
            }

            catch
            {
                base.Dispose(true);

                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                base.Dispose(true);
            }

            else
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Obratia.Dib.Managed.Caption
{
    using ManagedInternal.Caption;
    
    public class UltCacheItem : global::Obratia.Dib.Managed.NativeUltCacheItemBase
    {
        public unsafe int GetFrame()
        {
            return @object->GetFrame();              
        }

        public unsafe void SetFrame(int frame)
        {
            @object->SetFrame(frame);              
        }        
    }
}
