/*
 * Wraps a native CScte35Metadata as a MetadataElement, with native creation, rewrapping of an
 * existing element's native object, and access to its splice information.
 */
using System;
using System.Runtime.ExceptionServices;
using Dib;

namespace Obratia.Dib.Managed.Media
{
    public partial class Scte35MetadataElement : Scte35MetadataElementBase
    {
        public unsafe Scte35MetadataElement(CScte35Metadata* @object) : base(@object) { }
        [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
        public static new Scte35MetadataElement Create(MetadataElement sample)
        {
            return Clone(sample);
        }

        public static new unsafe Scte35MetadataElement Create()
        {
            return new Scte35MetadataElement(ManzanitaApi.CScte35Metadata_Create());
        }

        /// <summary>
        /// Casts whatever ToObject returns to CScte35Metadata* without checking its type, so the
        /// element passed in must already wrap that native type; the result uses that same pointer.
        /// </summary>
        public static new unsafe Scte35MetadataElement Clone(MetadataElement element)
        {
            return new Scte35MetadataElement((CScte35Metadata*)element.ToObject());
        }

        public Scte35MetadataElement()
        {
        }

        public unsafe Scte35SpliceInformationSection SpliceInformation
        {
            get
            {
                // Builds a new wrapper on every read, so two reads give two distinct objects.
                return new Scte35SpliceInformationSection(ManzanitaApi.CScte35Metadata_SpliceInformation(object_));
            }
        }

    }
}
