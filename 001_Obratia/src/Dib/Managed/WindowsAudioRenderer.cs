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
            // numBuffers and bufSize reach ioa as given, with no range check on this side.
            Module1.ioa(@object, numBuffers, bufSize);
        }

        ReceiveProgressDelegate receiveProgressDelegate;

        public static unsafe AudioRenderer Create()
        {
            // Returns null rather than a wrapper when either OperatorNew(1920) or inz yields null.
            CAudioRenderer* memory = (CAudioRenderer*)NativeMethods.OperatorNew(1920ul);
            CAudioRenderer* audioRendererPtr = memory != null ? Module1.inz(memory) : null;

            if (audioRendererPtr == null)
                return null;

            return new AudioRenderer(audioRendererPtr);
        }

        public unsafe void Reset()
        {
            Module1.iof(@object);
        }

        public unsafe void SetPlaybackRate(double rate)
        {
            // No validation here: a rate of zero or below reaches ioe unchanged.
            Module1.ioe(@object, rate);
        }

        public unsafe void End()
        {
            Module1.iog(@object);
        }

        public unsafe void Pause()
        {
            // Pause maps to ioi while Unpause maps to ioh, so the function letters run opposite to
            // the pair's order.
            Module1.ioi(@object);
        }

        public unsafe void Unpause()
        {
            Module1.ioh(@object);
        }

        public unsafe void AllowWrite()
        {
            Module1.ioj(@object);
        }

        public unsafe void NoWrite()
        {
            Module1.iok(@object);
        }

        public unsafe double GetVolume()
        {
            return Module1.iom(@object);
        }

        public unsafe void SetVolume(double volume)
        {
            // The double goes to iol unclamped; GetVolume reads it back through iom.
            Module1.iol(@object, volume);
        }
    }
}
