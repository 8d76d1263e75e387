/*
 * Adds creation from a port number to the RtmpServer partial class, along with a callback
 * signature carrying a client's name and its video, audio and position figures.
 */
using Microsoft.Win32.SafeHandles;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ms = System.Runtime.InteropServices.Marshal;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.RtmpServer
{
    public partial class RtmpServer : VariantConverterBase3
    {
        #region Types

        /// <summary>
        /// The callback shape is a name plus eleven numeric video, audio and position values,
        /// answered with a ResultCode.
        /// </summary>
        public delegate ResultCode RtmpClientPropertiesDelegate(
            string name, 
            int videoFormat, 
            long videoTimeScale, 
            long videoFrameDuration, 
            int videoHeight, 
            int videoWidth, 
            long videoDataRate, 
            int audioFormat,
			int audioSampleRate,
            int audioChannels,
            long audioDataRate,
            long rtmpStreamPosition);

		#endregion Types

        #region Methods
        public unsafe RtmpServer(CRtmpServer* @object) : base(@object)
        {
        }

        /// <summary>
        /// Wraps the native server created for the given port. Unlike SourceReader.Create, it
        /// passes the returned pointer to the constructor as it is.
        /// </summary>
        public static unsafe RtmpServer Create(ushort port)
        {
            return new RtmpServer(RtmpServer_dib_RtmpServer_RtmpServerStar.Create(port)); 
        }
        #endregion Methods

        #region Fields

        /// <summary>
        /// Holds a delegate of the type above; this part of the class only declares it.
        /// </summary>
        private RtmpClientPropertiesDelegate receiveRtmpClientPropertiesDelegate;
        #endregion Fields
  }
}
