/*
 * Builds a native video renderer from VideoProperties and wraps it, keeping a typed pointer beside
 * the base CObject*.
 */
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed
{
    public unsafe class VideoRendererHandle : BaseObject
    {
        protected CVideoRenderer* @object;

        public VideoRendererHandle(CVideoRenderer* @object) : base((CObject*)@object)
        {
            this.@object = @object;
        }

        public VideoRendererHandle()
        {
            @object = null;
        }
    }
}

namespace Obratia.Dib.Managed.Windows
{
    unsafe public partial class VideoRenderer : VideoRendererHandle
    {
        public VideoRenderer(CVideoRenderer* @object) : base(@object)
        {
        }

        public static unsafe VideoRenderer Create(VideoProperties properties)
        {
            CVideoRenderer* memory = (CVideoRenderer*)NativeMethods.OperatorNew(96ul);
            // properties.op_Implicit() is evaluated only when OperatorNew returns non-null, so a null
            // there returns null without touching properties; otherwise a null properties throws
            // NullReferenceException.
            CVideoRenderer* pRenderer = memory != null ? Module1.VideoRenderer_Construct(memory, properties.op_Implicit(), null) : null;
            if (pRenderer == null)
                return null;
            return new VideoRenderer(pRenderer);
        }
    }
}
