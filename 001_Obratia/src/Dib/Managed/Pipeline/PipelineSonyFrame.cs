using Obratia.Dib.Managed.Net;

namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a sony frame.
    /// </summary>
    public partial class PipelineSonyFrame
    {
        /// <summary>
        /// This is internal, so it is reached through the application frame factory.
        /// </summary>
        internal unsafe PipelineSonyFrame(CPipelineSonyFrame* frame)
        : base(frame) {
        }
    }
}
