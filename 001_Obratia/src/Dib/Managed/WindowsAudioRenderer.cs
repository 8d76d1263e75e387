/*
 * Drives a native audio renderer: Create builds and wraps it, and each instance method passes the
 * held pointer to one Module1 function for buffer setup, rate, volume, pausing, writing or ending.
 */
using System;

namespace Obratia.Dib.Managed
{
    public unsafe class AudioRendererHandle : BaseObject
    {
        protected CAudioRenderer* @object;

        public AudioRendererHandle(CAudioRenderer* @object) : base((CObject*)@object)
        {
            this.@object = @object;
        }

        public AudioRendererHandle()
        {
            @object = null;
        }
    }
}

namespace Obratia.Dib.Managed.Windows
{
    unsafe public partial class AudioRenderer : AudioRendererHandle
    {
        public AudioRenderer(CAudioRenderer* @object) : base(@object)
        {
        }

        public delegate Result ReceiveProgressDelegate(Double audioTime);

        public unsafe void Initialize(int numBuffers, int bufSize)
        {
            // numBuffers and bufSize reach AudioRenderer_Initialize as given, with no range check on this side.
            Module1.AudioRenderer_Initialize(@object, numBuffers, bufSize);
        }

        ReceiveProgressDelegate receiveProgressDelegate;

        public static unsafe AudioRenderer Create()
        {
            // Returns null rather than a wrapper when either OperatorNew(1920) or AudioRenderer_Construct yields null.
            CAudioRenderer* memory = (CAudioRenderer*)NativeMethods.OperatorNew(1920ul);
            CAudioRenderer* audioRendererPtr = memory != null ? Module1.AudioRenderer_Construct(memory) : null;

            if (audioRendererPtr == null)
                return null;

            return new AudioRenderer(audioRendererPtr);
        }

        public unsafe void Reset()
        {
            Module1.AudioRenderer_Reset(@object);
        }

        public unsafe void SetPlaybackRate(double rate)
        {
            // No validation here: a rate of zero or below reaches AudioRenderer_SetPlaybackRate unchanged.
            Module1.AudioRenderer_SetPlaybackRate(@object, rate);
        }

        public unsafe void End()
        {
            Module1.AudioRenderer_End(@object);
        }

        public unsafe void Pause()
        {
            Module1.AudioRenderer_Pause(@object);
        }

        public unsafe void Unpause()
        {
            Module1.AudioRenderer_Unpause(@object);
        }

        public unsafe void AllowWrite()
        {
            Module1.AudioRenderer_AllowWrite(@object);
        }

        public unsafe void NoWrite()
        {
            Module1.AudioRenderer_NoWrite(@object);
        }

        public unsafe double GetVolume()
        {
            return Module1.AudioRenderer_GetVolume(@object);
        }

        public unsafe void SetVolume(double volume)
        {
            // The double goes to AudioRenderer_SetVolume unclamped; GetVolume reads it back through AudioRenderer_GetVolume.
            Module1.AudioRenderer_SetVolume(@object, volume);
        }
    }
}
