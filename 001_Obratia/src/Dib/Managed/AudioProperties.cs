/*
 * Wraps the native audio-properties object. NativeAudioPropertiesBase holds the CAudioProperties
 * pointer and clears it on disposal, while AudioProperties forwards each sample-format property to
 * that pointer's getters and setters. Instances come from the Create factories, which wrap either
 * a fresh native object or one made from another AudioProperties' pointer.
 */
namespace Obratia.Dib.Managed
{
    using ManagedInternal.Media;

    public abstract class NativeAudioPropertiesBase : global::Obratia.Dib.Managed.Media.MediaProperties
    {
        /// <summary>
        /// This is the native object that every property reads and writes. Dispose(true) sets it to
        /// null, so the wrapper must not be used for property access after disposal.
        /// </summary>
        protected unsafe CAudioProperties* @object;

        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The pointer is cleared inside try and base disposal sits in finally, so the
                    // base Dispose(true) runs even if this step fails. On the finalizer path the
                    // pointer is left alone and only the base is told.
                    @object = (CAudioProperties*) 0;
                }

                finally
                {
                    base.Dispose(true);
                }
            }

            else
            {
                base.Dispose(false);
            }
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public unsafe CAudioProperties* op_Implicit()
        {
            return @object;
        }
    }
}

namespace Obratia.Dib.Managed.Media
{
    using ManagedInternal.Media;
    
    public partial class AudioProperties : global::Obratia.Dib.Managed.NativeAudioPropertiesBase, IConstAudioProperties
    {
        /// <summary>
        /// Any argument that is not an AudioProperties, including null, yields null instead of
        /// throwing.
        /// </summary>
        public static unsafe AudioProperties Create(IConstAudioProperties audioProperties)
        {            
            AudioProperties source = audioProperties as AudioProperties;

            if (source == null) 
            {
                return null;
            }

            return new AudioProperties(CAudioProperties.Create(source.@object));
        }

        public static unsafe AudioProperties Create()
        {
            return new AudioProperties(CAudioProperties.Create());
        }

        public AudioProperties()
        {
        }

        public virtual unsafe int SampleRate
        {
            get
            {
                return @object->GetSampleRate();
            }
            set
            {
                @object->SetSampleRate(value);
            }
        }

        public virtual unsafe int Channels
        {
            get
            {
                return @object->GetChannels();
            }
            set
            {
                @object->SetChannels(value);
            }
        }

        public virtual unsafe int BitsPerSample
        {
            get
            {
                return @object->GetBitsPerSample();
            }
            set
            {
                @object->SetBitsPerSample(value);
            }
        }

        public virtual unsafe int FramesPerPacket
        {
            get
            {
                return @object->GetFramesPerPacket();
            }
            set
            {
                @object->SetFramesPerPacket(value);
            }
        }

        public virtual unsafe int BytesPerPacket
        {
            get
            {
                return @object->GetBytesPerPacket();
            }
            set
            {
                @object->SetBytesPerPacket(value);
            }
        }
    }
}
