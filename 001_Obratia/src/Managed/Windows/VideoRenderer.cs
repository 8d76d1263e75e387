/*
 * Create passes a 96-byte unmanaged block, the video properties and a null final argument to
 * CVideoRenderer_Create. It returns null instead of a wrapper when that call yields a null
 * pointer.
 */
using Obratia.Dib;
using System.Runtime.InteropServices;

namespace Obratia.Managed.Windows
{
    public partial class VideoRenderer : Renderer
    {
        #region Public Methods

        public static unsafe VideoRenderer Create(Media.VideoProperties properties)
        {
            CVideoRenderer* obj = CVideoRenderer_Create((CVideoRenderer*)Marshal.AllocHGlobal(96).ToPointer(), properties, null);
            if (obj == null)
            {
                return null;
            }
            return new VideoRenderer(obj);
        }
        
        #endregion
    }
}
