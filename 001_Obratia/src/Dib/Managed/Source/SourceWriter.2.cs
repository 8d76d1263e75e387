/*
 * Adds SourceWriter creation and two classes of string keys read from native constants.
 * SourceWriter.Create asks native code for a writer of a given type and channel, sized for a
 * number of readers, and wraps it unless the result is null. SourceProperty and
 * SourceWriterProperty expose each native key as a public static string. Each string is copied
 * once from a null-terminated byte string when its class is first used, so managed code holds the
 * same text the native side exports.
 */
using Microsoft.Win32.SafeHandles;
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Obratia.Dib.Managed.Media;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ms = System.Runtime.InteropServices.Marshal;
using System.Security.Permissions;

namespace Obratia.Dib.Managed.Source
{
    public partial class SourceWriter : SourceWriterBase
    {
		#region Static Methods
        /// <summary>
        /// type is cast to uint, while channelIndex and numReaders pass through unchanged. A null
        /// native writer returns null, not an empty wrapper.
        /// </summary>
        public static unsafe SourceWriter Create(Source.Type type, int channelIndex, int numReaders)
        {
            CSourceWriter* result = SourceWriter_dib_Source_SourceWriterStar.Create((uint)type, channelIndex, numReaders);
            if (result == null)
				return null;

            return new SourceWriter(result);
        }

		#endregion Static Methods	

        #region Constructors

        /// <summary>
        /// The pointer field inherited from SourceWriterBase stays null.
        /// </summary>
        public SourceWriter()
        {
            
        }
        #endregion Constructors
    }
	/// <summary>
	/// Each field copies the bytes at a native char pointer, up to the first zero byte, into a new
	/// managed string. The field initializers run once, no later than the first read of any field
	/// in the class, so reading one key triggers all of these copies.
	/// </summary>
	public class SourceProperty
	{
		// Fields
		public static unsafe string AllowReaderOverruns = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.AllowReaderOverruns);
		public static unsafe string AllowSourceOverruns = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.AllowSourceOverruns);
		/// <summary>
		/// The copy is made once, so a later change to the native text is not seen through this
		/// field.
		/// </summary>
		public static unsafe string Attached = new string((sbyte*)SourceProperty_dib_Source_SourceProperty.Attached);
		public static unsafe string AudioSamplesRead = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.AudioSamplesRead);
		public static unsafe string AudioSamplesWritten = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.AudioSamplesWritten);
		public static unsafe string AudioSourceIndex = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.AudioSourceIndex);
		public static unsafe string AudioSourceType = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.AudioSourceType);
		public static unsafe string AudioTestSignalNumber = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.AudioTestSignalNumber);
		public static unsafe string BoardIndex = new string((sbyte*)SourceProperty_dib_Source_SourceProperty.BoardIndex);
		public static unsafe string ChunkAudio = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.ChunkAudio);
		public static unsafe string FifoSec = new string((sbyte*)SourceProperty_dib_Source_SourceProperty.FifoSec);
		public static unsafe string FirmwareVersion = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.FirmwareVersion);
		public static unsafe string ForceEightBitVideo = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.ForceEightBitVideo);
		public static unsafe string Is4kMode = new string((sbyte*)SourceProperty_dib_Source_SourceProperty.Is4kMode);
		public static unsafe string IsProgressive = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.IsProgressive);
		public static unsafe string LocalIpAddress = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.LocalIpAddress);
		/// <summary>
		/// The LOS keys keep their mixed casing, such as LOSbitmap beside LOSFreezeOnPreviousFrame.
		/// Renaming a field changes only the managed identifier, never the key text, which always
		/// comes from the native constant.
		/// </summary>
		public static unsafe string LOSbitmap = new string((sbyte*)SourceProperty_dib_Source_SourceProperty.LOSbitmap);
		public static unsafe string LOSFreezeOnPreviousFrame = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.LOSFreezeOnPreviousFrame);
		public static unsafe string LOSheight = new string((sbyte*)SourceProperty_dib_Source_SourceProperty.LOSheight);
		public static unsafe string LOSwidth = new string((sbyte*)SourceProperty_dib_Source_SourceProperty.LOSwidth);
		public static unsafe string MulticastGroupIpAddress = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.MulticastGroupIpAddress);
		public static unsafe string MulticastSourceIpAddresses = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.MulticastSourceIpAddresses);
		public static unsafe string OffsetMetadata = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.OffsetMetadata);
		public static unsafe string OverWriteTimecode = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.OverWriteTimecode);
		public static unsafe string PassAudioDataByReference = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.PassAudioDataByReference);
		public static unsafe string PassRawAncillaryData = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.PassRawAncillaryData);
		public static unsafe string PassVideoDataByReference = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.PassVideoDataByReference);
		public static unsafe string PortNumber = new string((sbyte*)SourceProperty_dib_Source_SourceProperty.PortNumber);
		public static unsafe string ProgramNumber = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.ProgramNumber);
		public static unsafe string ReadDelay = new string((sbyte*)SourceProperty_dib_Source_SourceProperty.ReadDelay);
		public static unsafe string ReaderAttached = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.ReaderAttached);
		public static unsafe string Resolution = new string((sbyte*)SourceProperty_dib_Source_SourceProperty.Resolution);
		/// <summary>
		/// The Rtmp keys share names with the parameters of
		/// RtmpServer.RtmpClientPropertiesDelegate: format, sample rate, channels, data rate, time
		/// scale, frame duration, height, width and stream position.
		/// </summary>
		public static unsafe string RtmpAudioDataRate = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpAudioDataRate);
		public static unsafe string RtmpAudioFormat = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpAudioFormat);
		public static unsafe string RtmpAudioNumberOfChannels = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpAudioNumberOfChannels);
		/// <summary>
		/// RtmpAudioNumberOfChannels and RtmpAudioNumberOfChannelsNumber are separate keys, each
		/// read from its own native constant.
		/// </summary>
		public static unsafe string RtmpAudioNumberOfChannelsNumber = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpAudioNumberOfChannelsNumber);
		public static unsafe string RtmpAudioSampleRate = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpAudioSampleRate);
		public static unsafe string RtmpSocketInfo = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpSocketInfo);
		public static unsafe string RtmpStreamPosition = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpStreamPosition);
		public static unsafe string RtmpVideoDataRate = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpVideoDataRate);
		public static unsafe string RtmpVideoFormat = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpVideoFormat);
		public static unsafe string RtmpVideoFrameDuration = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpVideoFrameDuration);
		/// <summary>
		/// The frame-rate and resolution Number keys are likewise separate from
		/// RtmpVideoFrameDuration and the width and height keys, each with its own native constant.
		/// </summary>
		public static unsafe string RtmpVideoFrameRateNumber = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpVideoFrameRateNumber);
		public static unsafe string RtmpVideoHeight = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpVideoHeight);
		public static unsafe string RtmpVideoResolutionNumber = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpVideoResolutionNumber);
		public static unsafe string RtmpVideoTimeScale = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpVideoTimeScale);
		public static unsafe string RtmpVideoWidth = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.RtmpVideoWidth);
		public static unsafe string SdiLineOffset = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.SdiLineOffset);
		public static unsafe string SimulateRs422Device = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.SimulateRs422Device);
		/// <summary>
		/// The Slate Number keys follow the same naming as the Rtmp Number keys but point at their
		/// own native constants.
		/// </summary>
		public static unsafe string SlateVideoFrameRateNumber = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.SlateVideoFrameRateNumber);
		public static unsafe string SlateVideoResolutionNumber = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.SlateVideoResolutionNumber);
		public static unsafe string SourceEnableAlpha = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.SourceEnableAlpha);
		public static unsafe string SourceExcludeBlackSamplesFlag = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.SourceExcludeBlackSamplesFlag);
		public static unsafe string SourceFadeToBlackSamplesFlag = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.SourceFadeToBlackSamplesFlag);
		public static unsafe string SourceFileName = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.SourceFileName);
		public static unsafe string SourceRepeatFlag = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.SourceRepeatFlag);
		public static unsafe string StreamDump = new string((sbyte*)SourceProperty_dib_Source_SourceProperty.StreamDump);
		public static unsafe string TimeCodeSource = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.TimeCodeSource);
		public static unsafe string UsesTransportStreamTcpProtocol = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.UsesTransportStreamTcpProtocol);
		public static unsafe string UseInverseTelecine = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.UseInverseTelecine);
		public static unsafe string UseTenBitVideo = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.UseTenBitVideo);
		public static unsafe string VideoCaptureChannelIndex = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.VideoCaptureChannelIndex);
		/// <summary>
		/// A field's text depends only on its own native constant, so two fields hold equal strings
		/// only if native code gives them equal text.
		/// </summary>
		public static unsafe string VideoFormat = new string((sbyte*)SourceProperty_dib_Source_SourceProperty.VideoFormat);
		public static unsafe string VideoFramesRead = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.VideoFramesRead);
		public static unsafe string VideoFramesWritten = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.VideoFramesWritten);
		public static unsafe string VideoPlaybackChannelIndex = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.VideoPlaybackChannelIndex);
		public static unsafe string VideoSourceIndex = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.VideoSourceIndex);
		public static unsafe string VideoSourceType = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.VideoSourceType);
		public static unsafe string VideoTestPatternNumber = new string(
			(sbyte*)SourceProperty_dib_Source_SourceProperty.VideoTestPatternNumber);
	}
	/// <summary>
	/// Holds the writer keys in a separate class with its own static initialization, so reading
	/// these does not copy the SourceProperty keys.
	/// </summary>
	public class SourceWriterProperty
	{
		// Fields
		public static unsafe string ChunkSize = new string(
			(sbyte*)SourceWriterProperty_dib_Source_SourceWriterProperty.ChunkSize);
		public static unsafe string IPAddress = new string((sbyte*)SourceWriterProperty_dib_Source_SourceWriterProperty.IPAddress);
		/// <summary>
		/// Password and Username are key names only; no value set under them is held by this class.
		/// </summary>
		public static unsafe string Password = new string((sbyte*)SourceWriterProperty_dib_Source_SourceWriterProperty.Password);
		public static unsafe string StreamAddress = new string(
			(sbyte*)SourceWriterProperty_dib_Source_SourceWriterProperty.StreamAddress);
		public static unsafe string StreamName = new string((sbyte*)SourceWriterProperty_dib_Source_SourceWriterProperty.StreamName);
		public static unsafe string UserAgent = new string((sbyte*)SourceWriterProperty_dib_Source_SourceWriterProperty.UserAgent);
		/// <summary>
		/// Like the others, this is copied from its native constant when SourceWriterProperty is
		/// first used.
		/// </summary>
		public static unsafe string Username = new string((sbyte*)SourceWriterProperty_dib_Source_SourceWriterProperty.Username);
	}
}
