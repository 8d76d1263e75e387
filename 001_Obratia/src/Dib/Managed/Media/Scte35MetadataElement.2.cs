/*
 * Creates SCTE-35 metadata elements, either by constructing a new native CScte35Metadata or by
 * reinterpreting the native object of an existing MetadataElement. It also exposes the splice
 * information section as a new wrapper on each read.
 */
using System;
using System.Runtime.ExceptionServices;
using Obratia.Dib.Managed;
using static NativeModule;

namespace Obratia.Dib.Managed.Media
{
    public partial class Scte35MetadataElement : Scte35ElementBase
    {
        #region Metadata
        #region Creators
        [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
        public static Scte35MetadataElement Create(MetadataElement sample)
        {
            return Clone(sample);
        }

        /// <summary>
        /// Allocates with new_object and constructs in place only when that returned non-null;
        /// otherwise the element still comes back, wrapping a null pointer.
        /// </summary>
        public static unsafe Scte35MetadataElement Create()
        {
            var p = (CScte35Metadata*)new_object((ulong)48);
            CScte35Metadata* metadata = (CScte35Metadata*)0;
            if (p != null)
                metadata = CScte35Metadata_Construct(p, 0);
            return new Scte35MetadataElement(metadata);
        }

        /// <summary>
        /// Casts element.ToObject() to CScte35Metadata*, so the element passed in must wrap SCTE-35
        /// metadata; no check is made here.
        /// </summary>
        public static unsafe Scte35MetadataElement Clone(MetadataElement element)
        {
            return new Scte35MetadataElement((CScte35Metadata*)element.ToObject());
        }
        #endregion

        public Scte35MetadataElement()
        {
            
        }
        #region Properties
        public unsafe Scte35SpliceInformationSection SpliceInformation { get { return new Scte35SpliceInformationSection(Scte35Metadata_get_SpliceInformation(@object)); } }
        #endregion
        #endregion
    }
}
