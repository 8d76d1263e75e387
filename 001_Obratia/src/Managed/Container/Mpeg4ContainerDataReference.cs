/*
 * Wraps a CMpeg4ContainerDataReference pointer. FromObject builds the wrapper and returns the
 * result of its IncrementReferenceCount call. GetSampleDescriptionIndex passes the held pointer to
 * the native getter and returns its uint unchanged.
 */
using Obratia.Dib;

namespace Obratia.Managed.Container
{
    public partial class Mpeg4ContainerDataReference : Media.ContainerDataReference
    {
        #region Public Methods

        public Mpeg4ContainerDataReference()
        {
        }

        public static unsafe Mpeg4ContainerDataReference FromObject(CMpeg4ContainerDataReference* @object)
        {
            return (Mpeg4ContainerDataReference)new Mpeg4ContainerDataReference(@object).IncrementReferenceCount();
        }

        public unsafe uint GetSampleDescriptionIndex()
        {
            return CMpeg4ContainerDataReference_GetSampleDescriptionIndex(@object);
        }
        
        #endregion
    }
}
