/*
 * Wraps native audio properties. The Create factories build a new native object in 0x298 bytes of
 * fresh memory, either from another AudioProperties or from no source. Properties read through
 * Module1 functions and write through the native object's own setters. Every member works on the
 * typed @object pointer kept by AudioPropertiesBase, so an instance made by the parameterless
 * constructor passes a null pointer to native code. Format lists are read through the shared
 * GetFormats helper of MediaProperties.
 */
namespace Obratia.Dib.Managed.Media
{
    using Obratia.Dib.Managed;

    public partial class AudioProperties : AudioPropertiesBase, IConstAudioProperties
    {
        /// <summary>
        /// Creates a new instance 
        /// </summary>
        public static unsafe AudioProperties Create(IConstAudioProperties audioProperties)
        {
            // The argument must be a concrete AudioProperties, because its native pointer is the
            // source; any other IConstAudioProperties, or null, gives null.
            AudioProperties  properties = audioProperties as AudioProperties;

            if (properties == null)
            {
                return null;
            }
            {
                CAudioProperties*    holder0 = (CAudioProperties*)Module1.operator_new(0x298uL);

                bool                        success = false;

                try
                {
                    if (holder0 != null)
                    {
                        // The source's typed pointer goes to the native constructor as its second
                        // argument; the source wrapper keeps its own native object.
                        CAudioProperties* source    = properties.@object;

                        CAudioProperties*    holder1    = (CAudioProperties*)Module1.CAudioProperties_CAudioProperties(holder0, source);

                        success     = true;

                        return new AudioProperties(holder1);
                    }
                    else
                    {
                        // A null allocation yields a wrapper over a null pointer instead of null.
                        CAudioProperties*    holder1    = (CAudioProperties*)0uL;

                        success     = true;

                        return new AudioProperties(holder1);
                    }
                }
                finally
                {
                    if (!success)
                    {
                        // Reached only if the native constructor threw before success was set; the
                        // raw memory goes back through operator_delete.
                        Module1.___CxxCallUnwindDelDtor((delegate* <void *, void>)&Module1.operator_delete, (void *)holder0);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new instance 
        /// </summary>
        public static unsafe AudioProperties Create()
        {
            {
                CAudioProperties*    holder0 = (CAudioProperties*)Module1.operator_new(0x298uL);

                bool                        success = false;

                try
                {
                    if (holder0 != null)
                    {

                        // A null source pointer is passed, so the native constructor has no other
                        // object to start from.
                        CAudioProperties*    holder1 = (CAudioProperties*)Module1.CAudioProperties_CAudioProperties(holder0, (CAudioProperties*)0uL);

                        success     = true;

                        return new AudioProperties(holder1);
                    }
                    else
                    {
                        CAudioProperties*    holder1    = (CAudioProperties*)0uL;

                        success     = true;

                        return new AudioProperties(holder1);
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
        public AudioProperties()
        {
        }

        /// <summary>
        /// Wraps the specified native object, taking over the caller's reference
        /// </summary>
        internal unsafe AudioProperties(CAudioProperties* @object) : base(@object)
        {
        }

        /// <summary>
        /// The sample rate
        /// </summary>
        public virtual unsafe int SampleRate
        {
            get
            {
                // Reads go through Module1, while writes call the native member directly; both use
                // the same @object pointer.
                return Module1.CAudioProperties_GetSampleRate(@object);
            }
            set
            {
                @object->SetSampleRate(value);
            }
        }

        /// <summary>
        /// The channel count
        /// </summary>
        public virtual unsafe int Channels
        {
            get
            {
                return Module1.CAudioProperties_GetChannels(@object);
            }
            set
            {
                @object->SetChannels(value);
            }
        }

        /// <summary>
        /// The bits per sample
        /// </summary>
        public virtual unsafe int BitsPerSample
        {
            get
            {
                return Module1.CAudioProperties_GetBitsPerSample(@object);
            }
            set
            {
                @object->SetBitsPerSample(value);
            }
        }

        /// <summary>
        /// The frames per packet
        /// </summary>
        public virtual unsafe int FramesPerPacket
        {
            get
            {
                return Module1.CAudioProperties_GetFramesPerPacket(@object);
            }
            set
            {
                @object->SetFramesPerPacket(value);
            }
        }

        /// <summary>
        /// The bytes per packet
        /// </summary>
        public virtual unsafe int BytesPerPacket
        {
            get
            {
                return Module1.CAudioProperties_GetBytesPerPacket(@object);
            }
            set
            {
                @object->SetBytesPerPacket(value);
            }
        }

        /// <summary>
        /// The speaker of the channel at index i
        /// </summary>
        public unsafe Result GetChannelLabel(int i, out SpeakerType speaker)
        {
            int     label;
            // The label comes back through a pointer to the local, and the native result code is
            // returned unchanged as a Result.
            int     result  = NativeMethods.AudioPropertiesGetChannelLabel(@object, i, &label);

            // The cast has no range check, so a label with no SpeakerType member comes through as
            // its number. speaker is set whatever the result is, so check the result first.
            speaker = (SpeakerType)label;
            return (ResultCode)result;
        }

        public Result GetProperty(string name, out AudioFormat[] data)
        {
            // The property is read as an array of uint format codes, and each code is converted to
            // an AudioFormat; data is null when no value comes back.
            return GetFormats(name, out data);
        }
    }
}
