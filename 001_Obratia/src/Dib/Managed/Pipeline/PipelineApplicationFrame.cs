using System;
using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.Net;

namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a pipeline application frame.
    /// </summary>
    public partial class PipelineApplicationFrame
    {
        /// <summary>
        /// This method creates a pipeline appliaction frame.
        /// </summary>
        public unsafe static PipelineApplicationFrame Create(CPipelineApplicationFrame* frame)
        {
            // The type is a four-character code packed big-endian, with the first character in the
            // high byte.
            UInt32 type = DibManaged.PipelineApplicationFrameType(frame);

            switch (type)
            {
                // Each case packs the same four characters the same way, so the code must match
                // the native tag exactly.
                case (uint)'a'<<24|(uint)'t'<<16|(uint)'o'<<8|(uint)'m':
                    return new PipelineAtomFrame((CPipelineAtomFrame*)frame);
                case (uint)'s'<<24|(uint)'o'<<16|(uint)'n'<<8|(uint)'y':
                    return new PipelineSonyFrame((CPipelineSonyFrame*)frame);
            }

            // An unknown type returns null instead of a base wrapper, so callers must check for
            // null.
            return null;
        }

    }
}
