/*
 * Wraps a native source writer. Create forwards the type, as a uint, the channel index and
 * numReaders to CSourceWriter_Create, and gives back null when native code returns a null pointer.
 * FromObject wraps an existing pointer through IncrementReferenceCount.
 */
using System;
using Obratia.Dib;

namespace Obratia.Managed.Source
{
    public partial class SourceWriter : Media.SourceWriter
    {
        #region Public Methods

        public SourceWriter()
        {
        }

        public static unsafe SourceWriter Create(Source.Type type, int channelIndex, int numReaders)
        {
            CSourceWriter* obj = CSourceWriter_Create((uint)type, channelIndex, numReaders);
            if (obj == null)
            {
                return null;
            }
            return new SourceWriter(obj);
        }

        public static unsafe SourceWriter FromObject(CSourceWriter* @object)
        {
            return (SourceWriter)new SourceWriter(@object).IncrementReferenceCount();
        }

        #endregion
    }
}
