/*
 * Wraps a native source reader. Create passes the type, as a uint, and the channel index to
 * CSourceReader_Create, and returns null instead of a wrapper when that call returns a null
 * pointer. FromObject wraps an existing pointer via IncrementReferenceCount.
 */
using System;
using Obratia.Dib;

namespace Obratia.Managed.Source
{
    public partial class SourceReader : Media.SourceReader
    {
        #region Public Methods

        public SourceReader()
        {
        }

        public static unsafe SourceReader Create(Source.Type type, int channelIndex)
        {
            CSourceReader* obj = CSourceReader_Create((uint)type, channelIndex);
            if (obj == null)
            {
                return null;
            }
            return new SourceReader(obj);
        }

        public static unsafe SourceReader FromObject(CSourceReader* @object)
        {
            return (SourceReader)new SourceReader(@object).IncrementReferenceCount();
        }

        #endregion
    }
}
