/*
 * Wraps one SCTE-35 segmentation descriptor, forwarding every property read to a
 * Scte35Metadata_get_* native function along with the @object pointer. Nothing is cached, so each
 * read reflects the native object at that moment.
 */
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using Obratia.Dib.Managed;
using static NativeModule;

namespace Obratia.Dib.Managed.Media
{
    public class Scte35SegmentationDescriptor : Scte35SegmentationDescriptorBase
    {
        #region Constructors and Destructor

        public Scte35SegmentationDescriptor()
        {
        }

        #endregion
        #region Metadata
        #region Properties
        public unsafe uint SegmentationEventId { get { return Scte35Metadata_get_SegmentationEventId(@object); } }
        public unsafe bool SegmentationEventCancelIndicator { get { return Scte35Metadata_get_SegmentationEventCancelIndicator(@object); } }
        public unsafe byte ComponentCount { get { return Scte35Metadata_get_ComponentCount(@object); } }
        /// <summary>
        /// ComponentTag and PtsOffset are methods because they take a component index. That index
        /// goes to the native getter unchanged, with no range check here.
        /// </summary>
        public unsafe byte ComponentTag(int index) { return Scte35Metadata_get_ComponentTag(@object,(int)index); }
        public unsafe long PtsOffset(int index) { return Scte35Metadata_get_PtsOffset(@object,(int)index); }
        public unsafe long SegmentationDuration { get { return Scte35Metadata_get_SegmentationDuration(@object); } } 
        public unsafe byte SegmentationTypeId { get { return Scte35Metadata_get_SegmentationTypeId(@object); } }
        public unsafe byte SegmentNum { get { return Scte35Metadata_get_SegmentNum(@object); } }
        public unsafe byte SegmentsExpected { get { return Scte35Metadata_get_SegmentsExpected(@object); } }
        public unsafe byte SubSegmentNum { get { return Scte35Metadata_get_SubSegmentNum(@object); } }
        public unsafe byte SubSegmentsExpected { get { return Scte35Metadata_get_SubSegmentsExpected(@object); } }
        #endregion
        #endregion
    }
}
