/*
 * Reads segmentation descriptor fields from a native CScte35SegmentationDescriptor through the
 * object_ pointer held in its base class. Every property and method calls the native library on
 * each use, and nothing is cached on the managed side. The base class sets object_ to null when it
 * is disposed.
 */
using System.Runtime.ExceptionServices;
using Dib;

namespace Obratia.Dib.Managed.Media
{
    public class Scte35SegmentationDescriptor : Scte35SegmentationDescriptorBase
    {
        public Scte35SegmentationDescriptor()
        {
        }

        public unsafe uint SegmentationEventId
        {
            get
            {
                return ManzanitaApi.CScte35SegmentationDescriptor_SegmentationEventId(object_);
            }
        }

        public unsafe bool SegmentationEventCancelIndicator
        {
            get
            {
                return ManzanitaApi.CScte35SegmentationDescriptor_SegmentationEventCancelIndicator(object_);
            }
        }

        /// <summary>
        /// Returned as a byte, so the count can be at most 255.
        /// </summary>
        public unsafe byte ComponentCount
        {
            get
            {
                return ManzanitaApi.CScte35SegmentationDescriptor_ComponentCount(object_);
            }
        }

        /// <summary>
        /// The index is passed straight to the native function; no check against ComponentCount is
        /// made here, so keeping it in range is up to the caller.
        /// </summary>
        public unsafe byte ComponentTag(int index) 
        { 
            return ManzanitaApi.CScte35SegmentationDescriptor_ComponentTag(object_, index); 
        }

        /// <summary>
        /// Takes the same kind of index as ComponentTag and is likewise unchecked here.
        /// </summary>
        public unsafe long PtsOffset(int index) 
        { 
            return ManzanitaApi.CScte35SegmentationDescriptor_PtsOffset(object_, index); 
        }

        public unsafe long SegmentationDuration
        {
            get
            {
                return ManzanitaApi.CScte35SegmentationDescriptor_SegmentationDuration(object_);
            }
        }

        public unsafe byte SegmentationTypeId
        {
            get
            {
                return ManzanitaApi.CScte35SegmentationDescriptor_SegmentationTypeId(object_);
            }
        }

        public unsafe byte SegmentNum
        {
            get
            {
                return ManzanitaApi.CScte35SegmentationDescriptor_SegmentNum(object_);
            }
        }

        public unsafe byte SegmentsExpected
        {
            get
            {
                return ManzanitaApi.CScte35SegmentationDescriptor_SegmentsExpected(object_);
            }
        }

        public unsafe byte SubSegmentNum
        {
            get
            {
                return ManzanitaApi.CScte35SegmentationDescriptor_SubSegmentNum(object_);
            }
        }

        public unsafe byte SubSegmentsExpected
        {
            get
            {
                return ManzanitaApi.CScte35SegmentationDescriptor_SubSegmentsExpected(object_);
            }
        }

     }
}
