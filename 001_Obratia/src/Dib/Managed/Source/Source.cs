/*
 * Wraps a native CSource in a managed Source built on SourceBase. It also nests two enums:
 * Resolutions, whose members serialize through XmlSerializer as strings such as "1280x720", and
 * Type, a set of fixed int values.
 */
namespace Obratia.Dib.Managed.Source {
    using System;
    using System.Xml.Serialization;
    
    
    public class Source : Obratia.Dib.Managed.Media.SourceBase {
        
        /// <summary>
        /// Calls the base's parameterless constructor; no native CSource is supplied on this path.
        /// </summary>
        public Source() {
        }
        
        /// <summary>
        /// Passes the raw CSource pointer straight to SourceBase, so callers need an unsafe
        /// context. This constructor itself does nothing with the pointer beyond handing it on.
        /// </summary>
        public unsafe Source(CSource* source) : base(source) {
        }
        
        /// <summary>
        /// Because of XmlEnumAttribute, XmlSerializer writes and reads the given string instead of
        /// the member name, for example "1920x1080" for Resolution1080. The values skip 2, and
        /// XmlSerializer throws when asked to serialize a value that matches no member.
        /// </summary>
        public enum Resolutions {
            
            [System.Xml.Serialization.XmlEnumAttribute("640x480")]
            Resolution525 = 1,
            
            [System.Xml.Serialization.XmlEnumAttribute("1280x720")]
            Resolution720 = 3,
            
            [System.Xml.Serialization.XmlEnumAttribute("1920x1080")]
            Resolution1080 = 4,
            
            [System.Xml.Serialization.XmlEnumAttribute("2048x1080")]
            Resolution2048 = 5,
            
            [System.Xml.Serialization.XmlEnumAttribute("3840x2160")]
            Resolution3840 = 6,
            
            [System.Xml.Serialization.XmlEnumAttribute("4096x2160")]
            Resolution4096 = 7,
        }
        
        /// <summary>
        /// Members carry explicit values, so adding or reordering them leaves existing values
        /// unchanged. Changing a value breaks the match with numbers stored or exchanged earlier.
        /// </summary>
        public enum Type {
            
            AJA = 1634361632,
            
            SLATE = 1936487456,
            
            CONTAINER = 1668247156,
            
            MEMMAPPED = 1835884912,
            
            NETWORK_M2TS = 1835955315,
            
            NETWORK_RTMP = 1920232816,
            
            NETWORK_RTP = 1920233504,
        }
    }
}
