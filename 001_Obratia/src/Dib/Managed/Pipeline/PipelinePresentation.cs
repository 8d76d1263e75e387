using System;
using System.Xml.Serialization;
using Obratia.Dib.Managed.ComponentModel;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents the pipeline presentation.
    /// </summary>
    public partial class PipelinePresentation
    {
        /// <summary>
        /// This property sets the host of the presentation.
        /// </summary>
        public unsafe string Host
        {
            set
            {
                // The string is copied to unmanaged ANSI memory because native code takes a char
                // pointer; characters outside the ANSI code page are lost in the copy.
                IntPtr host = Marshal.StringToHGlobalAnsi(value);
                // This assumes native code copies the host during the call, since the buffer is
                // freed right after.
                DibManaged.PipelinePresentationSetHost(@internal, (sbyte*)host.ToPointer());
                // If the native call throws, this line is skipped and the buffer leaks, because
                // there is no finally.
                Marshal.FreeHGlobal(host);
            }
        }

        /// <summary>
        /// This property gets the time base of the presentation.
        /// </summary>
        public unsafe PipelineFramework.Pipeline.PipelineTimeBase TimeBase
        {
            get
            {
                // The native value is cast straight to the enum, so the two code sets must match.
                return (PipelineFramework.Pipeline.PipelineTimeBase)DibManaged.PipelinePresentationTimeBase(@internal);
            }
        }

        /// <summary>
        /// This structure defines a frame format.
        /// </summary>
        public struct FrameFormat
        {
             /// <summary>
             /// Display, encoded and pixel sizes are kept as separate width and height pairs.
             /// </summary>
             struct Display
             {
                 public int width;
                 public int height;
             };

             struct Encoded
             {
                 public int width;
                 public int height;
             };

             struct Pixel
             {
                 public int width;
                 public int height;
             };

             /// <summary>
             /// The fields are private and nothing sets them here, so they keep their default
             /// values unless other code assigns them.
             /// </summary>
             PipelinePresentation.Vertical vertical;
             PipelinePresentation.Horizontal horizontal;
             Encoded encoded;
             Pixel pixel;
             Display display;
             bool interlaced;
             
        };

        /// <summary>
        /// This enumeration defines all possible vertical frame resolutions.
        /// </summary>
        [TypeConverter(typeof(DibEnumConverter<Vertical>))]
        public enum Vertical
        {
            /// <summary>
            /// This is the unknown vertical resolution indicating an error condition.
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// This is the 240p resolution.
            /// </summary>
            [Name("240p")]
            [XmlEnumAttribute("p30")]
            p240 = (int)'p'<<24|(int)'3'<<16|(int)'0'<<8|(int)' ',
            /// <summary>
            /// This is the 288p resolution.
            /// </summary>
            [XmlEnumAttribute("p36")]
            [Name("288p")]
            p288 = (int)'p'<<24|(int)'3'<<16|(int)'6'<<8|(int)' ',
            /// <summary>
            /// This is the 480i resolution.
            /// </summary>
            [XmlEnumAttribute("i60")]
            [Name("480i")]
            i480 = (int)'i'<<24|(int)'6'<<16|(int)'0'<<8|(int)' ',
            /// <summary>
            /// This is the 486i resolution.
            /// </summary>
            [XmlEnumAttribute("i61")]
            [Name("486i")]
            i486 = (int)'i'<<24|(int)'6'<<16|(int)'1'<<8|(int)' ',
            /// <summary>
            /// This is the 576i resolution.
            /// </summary>
            [Name("576i")]
            [XmlEnumAttribute("i72")]
            i576 = (int)'i'<<24|(int)'7'<<16|(int)'2'<<8|(int)' ',
            /// <summary>
            /// This is the 720p resolution.
            /// </summary>
            [Name("720p")]
            [XmlEnumAttribute("p90")]
            p720 = (int)'p'<<24|(int)'9'<<16|(int)'0'<<8|(int)' ',
            /// <summary>
            /// This is the 1080i resolution.
            /// </summary>
            [XmlEnumAttribute("i135")]
            [Name("1080i")]
            i1080 = (int)'i'<<24|(int)'1'<<16|(int)'3'<<8|(int)'5',
            /// <summary>
            /// This is the 1080p resolution.
            /// </summary>
            [XmlEnumAttribute("p135")]
            [Name("1080p")]
            p1080 = (int)'p'<<24|(int)'1'<<16|(int)'3'<<8|(int)'5',            
        };

        /// <summary>
        /// This enumeration defines all possible horizontal frame resolutions.
        /// </summary>
        public enum Horizontal
        {
            /// <summary>
            /// This is the unknown horizontal resolution indicating an error condition.
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// This is the square 320 horizontal resolution.
            /// </summary>
            [XmlEnum("s40")]
            S320 = (int)'s'<<24|(int)'4'<<16|(int)'0'<<8|(int)' ',
            /// <summary>
            /// This is the cinemascope 360 horizontal resolution.
            /// </summary>
            [XmlEnum("a53")]
            C360 = (int)'c'<<24|(int)'4'<<16|(int)'5'<<8|(int)' ',
            /// <summary>
            /// This is the anamorphic 427 horizontal resolution.
            /// </summary>
            [XmlEnum("c45")]
            A427 = (int)'a'<<24|(int)'5'<<16|(int)'3'<<8|(int)' ',
            /// <summary>
            /// This is the square 384 horizontal resolution.
            /// </summary>
            [XmlEnum("s48")]
            S384 = (int)'s'<<24|(int)'4'<<16|(int)'8'<<8|(int)' ',
            /// <summary>
            /// This is the square 640 horizontal resolution.
            /// </summary>
            [XmlEnum("s80")]
            S640 = (int)'s'<<24|(int)'8'<<16|(int)'0'<<8|(int)' ',
            /// <summary>
            /// This is the cinemascope 720 horizontal resolution.
            /// </summary>
            [XmlEnum("c90")]
            C720 = (int)'c'<<24|(int)'9'<<16|(int)'0'<<8|(int)' ',
            /// <summary>
            /// This is the anamorphic 720 horizontal resolution.
            /// </summary>
            [XmlEnum("a90")]
            A720 = (int)'a'<<24|(int)'9'<<16|(int)'0'<<8|(int)' ',
            /// <summary>
            /// This is the square 768 horizontal resolution.
            /// </summary>
            [XmlEnum("s96")]
            S768 = (int)'s'<<24|(int)'9'<<16|(int)'6'<<8|(int)' ',
            /// <summary>
            /// This is the anamorphic 960 horizontal resolution.
            /// </summary>
            [XmlEnum("a120")]
            A960 = (int)'a'<<24|(int)'1'<<16|(int)'2'<<8|(int)'0',
            /// <summary>
            /// This is the square 1280 horizontal resolution.
            /// </summary>
            [XmlEnum("s160")]
            S1280 = (int)'s'<<24|(int)'1'<<16|(int)'6'<<8|(int)'0',
            /// <summary>
            /// This is the anamorphic 1280 horizontal resolution.
            /// </summary>
            [XmlEnum("a160")]
            A1280 = (int)'a'<<24|(int)'1'<<16|(int)'6'<<8|(int)'0',
            /// <summary>
            /// This is the anamorphic 1440 horizontal resolution.
            /// </summary>
            [XmlEnum("a180")]
            A1440 = (int)'a'<<24|(int)'1'<<16|(int)'8'<<8|(int)'0',
            /// <summary>
            /// This is the square 1920 horizontal resolution.
            /// </summary>
            [XmlEnum("s240")]
            S1920 = (int)'s'<<24|(int)'2'<<16|(int)'4'<<8|(int)'0'
        };
    }
}
