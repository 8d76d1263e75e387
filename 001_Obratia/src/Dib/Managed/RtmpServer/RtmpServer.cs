/*
 * Creates an RTMP server on a port and declares the callback shape used to pass a client's stream
 * properties.
 */
using System;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.RtmpServer
{
    public unsafe partial class RtmpServer : VariantConverter3
    {
	public delegate ResultCode RtmpClientPropertiesDelegate(string name,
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
	
	/// <summary>
	/// Nothing here assigns it; a delegate held in this field stays reachable for as long as the
	/// server object does.
	/// </summary>
	RtmpClientPropertiesDelegate receiveRtmpClientPropertiesDelegate;

	public static RtmpServer Create(UInt16 port)
	{
	    return new RtmpServer(DibFramework.RtmpNewServer(port));
	}
   }
}
