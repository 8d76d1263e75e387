namespace Obratia.Dib.Managed.PipelineFramework {
    
    
    /// <summary>
    /// The kind of frame the native side hands over, numbered as for the webcam: video 0, audio 1.
    /// </summary>
    internal enum PipelineFrameType
    {
        Video = 0,
        Audio = 1,
    }

    /// <summary>
    /// The native time base; Pipeline casts its PipelineTimeBase to it, so the members run alike.
    /// </summary>
    internal enum _PipelineTimeBase
    {
        Auto,
        DeviceTimeCode,
        ReferenceTimeCode,
        InputTimeCode,
        InternalClock,
        ComputerClock,
        ChannelOne
    }

    /// <summary>
    /// The frame arrives as a raw pointer, so both invoker and handler need unsafe code.
    /// </summary>
    internal unsafe delegate Result PipelineFrameDelegate(
                PipelineFrameType frameType, 
                CRtpFrame* frame
    );
}
