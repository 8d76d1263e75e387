/*
 * Wraps native video properties. Two factories build a new native object in 0xE8 bytes of fresh
 * memory, either from another VideoProperties or with no source. The members read and write the
 * object through the typed @object pointer kept by VideoPropertiesBase. Getters go through Module1
 * or NativeMethods functions, while setters call the native object's own methods. Enumerated
 * properties are held natively as int and cast both ways. Pixel aspect ratio, color space and
 * clean aperture are read-only here.
 */
namespace Obratia.Dib.Managed.Media
{
    using Obratia.Dib.Managed;

    public partial class VideoProperties : VideoPropertiesBase, IConstVideoProperties
    {
        /// <summary>
        /// Creates a new instance 
        /// </summary>
        public static unsafe VideoProperties Create(IConstVideoProperties videoProperties)
        {
            // The source must be a concrete VideoProperties, because its typed pointer is read
            // directly; anything else, including null, returns null.
            VideoProperties  properties = videoProperties as VideoProperties;

            if (properties == null)
            {
                return null;
            }
            {
                // 0xE8 bytes are allocated raw. success stays false until the in-place constructor
                // returns, so the finally frees the memory only if that constructor threw.
                CVideoProperties*    holder0 = (CVideoProperties*)Module1.operator_new(0xE8uL);

                bool                        success = false;

                try
                {
                    if (holder0 != null)
                    {
                        CVideoProperties* source    = properties.@object;

                        // The native constructor receives the new memory and the source pointer;
                        // its return value becomes the wrapped pointer.
                        CVideoProperties*    holder1    = (CVideoProperties*)Module1.CVideoProperties_CVideoProperties(holder0, source);

                        success     = true;

                        return new VideoProperties(holder1);
                    }
                    else
                    {
                        // On a null allocation the caller still gets a wrapper, around a null
                        // pointer.
                        CVideoProperties*    holder1    = (CVideoProperties*)0uL;

                        success     = true;

                        return new VideoProperties(holder1);
                    }
                }
                finally
                {
                    if (!success)
                    {
                        // Reached only after the constructor threw; the memory goes back through
                        // operator_delete.
                        Module1.___CxxCallUnwindDelDtor((delegate* <void *, void>)&Module1.operator_delete, (void *)holder0);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new instance 
        /// </summary>
        public static unsafe VideoProperties Create()
        {
            {
                CVideoProperties*    holder0 = (CVideoProperties*)Module1.operator_new(0xE8uL);

                bool                        success = false;

                try
                {
                    if (holder0 != null)
                    {

                        // A null source pointer is passed instead of another object's pointer.
                        CVideoProperties*    holder1 = (CVideoProperties*)Module1.CVideoProperties_CVideoProperties(holder0, (CVideoProperties*)0uL);

                        success     = true;

                        return new VideoProperties(holder1);
                    }
                    else
                    {
                        CVideoProperties*    holder1    = (CVideoProperties*)0uL;

                        success     = true;

                        return new VideoProperties(holder1);
                    }
                }
                finally
                {
                    if (!success)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate* <void *, void>)&Module1.operator_delete, (void *)holder0);
                    }
                }
            }
        }

        /// <summary>
        /// Constructs an empty instance
        /// </summary>
        public VideoProperties()
        {
        }

        /// <summary>
        /// Wraps the specified native object, taking over the caller's reference
        /// </summary>
        internal unsafe VideoProperties(CVideoProperties* @object) : base(@object)
        {
        }

        /// <summary>
        /// The duration of one frame
        /// </summary>
        public virtual unsafe long FrameDuration
        {
            get
            {
                // Getters call Module1 with @object; an instance made by the parameterless
                // constructor passes null here.
                return Module1.CVideoProperties_GetFrameDuration(@object);
            }
            set
            {
                // Setters call the native member directly, so each write goes to the native object
                // itself, which any other wrapper of the same pointer also sees.
                @object->SetFrameDuration(value);
            }
        }

        /// <summary>
        /// The frame width
        /// </summary>
        public virtual unsafe int Width
        {
            get
            {
                return Module1.CVideoProperties_GetWidth(@object);
            }
            set
            {
                @object->SetWidth(value);
            }
        }

        /// <summary>
        /// The frame height
        /// </summary>
        public virtual unsafe int Height
        {
            get
            {
                return Module1.CVideoProperties_GetHeight(@object);
            }
            set
            {
                @object->SetHeight(value);
            }
        }

        /// <summary>
        /// The field order
        /// </summary>
        public virtual unsafe FieldOrderType FieldOrder
        {
            get
            {
                // The stored int is cast with no range check, so a value with no FieldOrderType
                // member comes through as its number.
                return (FieldOrderType)Module1.CVideoProperties_GetFieldOrder(@object);
            }
            set
            {
                // The enum is written as its int value, so any int, named or not, reaches the
                // native setter.
                @object->SetFieldOrder((int) value);
            }
        }

        /// <summary>
        /// The bit depth
        /// </summary>
        public virtual unsafe int BitDepth
        {
            get
            {
                return Module1.CVideoProperties_GetBitDepth(@object);
            }
            set
            {
                @object->SetBitDepth(value);
            }
        }

        /// <summary>
        /// The video range
        /// </summary>
        public virtual unsafe VideoRangeType VideoRange
        {
            get
            {
                // Cast from the native int with no range check, as FieldOrder is.
                return (VideoRangeType)Module1.CVideoProperties_GetVideoRange(@object);
            }
            set
            {
                @object->SetVideoRange((int) value);
            }
        }

        /// <summary>
        /// The chroma subsampling
        /// </summary>
        public virtual unsafe SubsamplingType Subsampling
        {
            get
            {
                return (SubsamplingType)Module1.CVideoProperties_GetSubsampling(@object);
            }
            set
            {
                @object->SetSubsampling((int) value);
            }
        }

        /// <summary>
        /// The pixel aspect ratio
        /// </summary>
        public virtual unsafe Rational32 PixelAspectRatio
        {
            get
            {
                // Returned by value from NativeMethods; this class has no setter for this
                // property.
                return NativeMethods.VideoPropertiesGetPixelAspectRatio(@object);
            }
        }

        /// <summary>
        /// The color space
        /// </summary>
        public virtual unsafe ColorSpaceType ColorSpace
        {
            get
            {
                // Read-only here, and cast from the native int without checking that a member
                // exists.
                return (ColorSpaceType)NativeMethods.VideoPropertiesGetColorSpace(@object);
            }
        }

        /// <summary>
        /// The color primaries
        /// </summary>
        public virtual unsafe ColorPrimariesType ColorPrimaries
        {
            get
            {
                return (ColorPrimariesType)NativeMethods.VideoPropertiesGetColorPrimaries(@object);
            }
            set
            {
                // Written as the enum's int value, while the getter reads through NativeMethods
                // rather than Module1.
                @object->SetColorPrimaries((int) value);
            }
        }

        /// <summary>
        /// The matrix coefficients
        /// </summary>
        public virtual unsafe MatrixCoefficientsType MatrixCoefficients
        {
            get
            {
                return (MatrixCoefficientsType)NativeMethods.VideoPropertiesGetMatrixCoefficients(@object);
            }
            set
            {
                @object->SetMatrixCoefficients((int) value);
            }
        }

        /// <summary>
        /// The transfer characteristics
        /// </summary>
        public virtual unsafe TransferCharacteristicsType TransferCharacteristics
        {
            get
            {
                return (TransferCharacteristicsType)NativeMethods.VideoPropertiesGetTransferCharacteristics(@object);
            }
            set
            {
                @object->SetTransferCharacteristics((int) value);
            }
        }

        /// <summary>
        /// The clean aperture
        /// </summary>
        public virtual unsafe Rectangle32 CleanAperture
        {
            get
            {
                // There is no setter; the insets are read separately through
                // GetCleanApertureInsets.
                return NativeMethods.VideoPropertiesGetCleanAperture(@object);
            }
        }

        /// <summary>
        /// The distances from each edge of the frame inward to the clean aperture
        /// </summary>
        public unsafe Result GetCleanApertureInsets(out uint topInset, out uint leftInset, out uint bottomInset, out uint rightInset)
        {
            uint    top, left, bottom, right;
            // The four insets come back through pointers to locals in top, left, bottom, right
            // order, and the native code is returned as the Result.
            int     result  = NativeMethods.VideoPropertiesGetCleanApertureInsets(@object, &top, &left, &bottom, &right);

            // The out values are assigned whatever the result is, so they mean something only when
            // the result reports success.
            topInset    = top;
            leftInset   = left;
            bottomInset = bottom;
            rightInset  = right;
            return (ResultCode)result;
        }

        public Result GetProperty(string name, out VideoFormat[] data)
        {
            // The property is read as uint format codes and each code is converted to a
            // VideoFormat; data is null when no value comes back.
            return GetFormats(name, out data);
        }
    }
}
