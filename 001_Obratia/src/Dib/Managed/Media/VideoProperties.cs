/*
 * Exposes the settings of one video stream as read-write properties, and each one forwards to a
 * getter or setter on the native CVideoProperties object held in @object. Enum-typed values such
 * as Codec, FieldOrder and the colour fields cross to the native side as int and are cast back on
 * the way out. New instances come from the two Create factories. One makes a fresh native object,
 * and the other builds a native object from an existing wrapper's pointer.
 */
namespace Obratia.Dib.Managed.Media
{
    using ManagedInternal.Media;
    
    public partial class VideoProperties : global::NativeVideoPropertiesBase, IConstVideoProperties
    {
        /// <summary>
        /// Only a VideoProperties instance can be the source. Any other IConstVideoProperties
        /// implementation, or null, fails the as-cast and yields null rather than an exception. For
        /// a VideoProperties argument, its native pointer is passed to CVideoProperties.Create and
        /// the result is wrapped in a new managed instance.
        /// </summary>
        public static unsafe VideoProperties Create(IConstVideoProperties videoProperties)
        {            
            VideoProperties source = videoProperties as VideoProperties;

            if (source == null) 
            {
                return null;
            }

            return new VideoProperties(CVideoProperties.Create(source.@object));
        }

        public static unsafe VideoProperties Create()
        {
            // Wraps the native object returned by the parameterless CVideoProperties.Create.
            return new VideoProperties(CVideoProperties.Create());
        }

        public VideoProperties()
        {
        }

        public unsafe FourCC Codec
        {
            get
            {
                return (FourCC) @object->GetCodec();
            }
            set
            {
                @object->SetCodec((int) value);
            }
        }

        /// <summary>
        /// Passed through unchanged as a 64-bit value; this wrapper does no unit conversion or
        /// range check on either side.
        /// </summary>
        public virtual unsafe long FrameDuration
        {
            get
            {
                return @object->GetFrameDuration();
            }
            set
            {
                @object->SetFrameDuration(value);
            }
        }

        /// <summary>
        /// Width and Height are stored as given, and zero or negative values are not checked here,
        /// so any validation rests with the native object.
        /// </summary>
        public virtual unsafe int Width
        {
            get
            {
                return @object->GetWidth();
            }
            set
            {
                @object->SetWidth(value);
            }
        }

        public virtual unsafe int Height
        {
            get
            {
                return @object->GetHeight();
            }
            set
            {
                @object->SetHeight(value);
            }
        }

        public virtual unsafe FieldOrderType FieldOrder
        {
            get
            {
                return (FieldOrderType) @object->GetFieldOrder();
            }
            set
            {
                @object->SetFieldOrder((int) value);
            }
        }

        public virtual unsafe int BitDepth
        {
            get
            {
                return @object->GetBitDepth();
            }
            set
            {
                @object->SetBitDepth(value);
            }
        }

        public virtual unsafe ColorPrimariesType ColorPrimaries
        {
            get
            {
                return (ColorPrimariesType) @object->GetColorPrimaries();
            }
            set
            {
                @object->SetColorPrimaries((int) value);
            }
        }

        public virtual unsafe MatrixCoefficientsType MatrixCoefficients
        {
            get
            {
                return (MatrixCoefficientsType) @object->GetMatrixCoefficients();
            }
            set
            {
                @object->SetMatrixCoefficients((int) value);
            }
        }

        public virtual unsafe TransferCharacteristicsType TransferCharacteristics
        {
            get
            {
                return (TransferCharacteristicsType) @object->GetTransferCharacteristics();
            }
            set
            {
                @object->SetTransferCharacteristics((int) value);
            }
        }

        public virtual unsafe VideoRangeType VideoRange
        {
            get
            {
                return (VideoRangeType) @object->GetVideoRange();
            }
            set
            {
                @object->SetVideoRange((int) value);
            }
        }

        public virtual unsafe SubsamplingType Subsampling
        {
            get
            {
                return (SubsamplingType) @object->GetSubsampling();
            }
            set
            {
                @object->SetSubsampling((int) value);
            }
        }
    }
}
