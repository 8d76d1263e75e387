/*
 * A PCM audio frame holding a native byte array pointer for monitoring, which both dispose paths
 * release through _dispose_monitor before base disposal.
 */
namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a pipeline pcm audio frame.
    /// </summary>
    public partial class PipelinePcmAudioFrame
    {
        unsafe CByteArray* monitor;

        #region _ce_ifacebase

        private void _ce_monitor()
        {
            _dispose_monitor();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    _dispose_monitor();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    // The monitor is released on the non-disposing path too, because a raw pointer
                    // is not tracked by the garbage collector.
                    _dispose_monitor();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
