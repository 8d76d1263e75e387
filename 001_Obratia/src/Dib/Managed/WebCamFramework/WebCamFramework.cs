namespace Obratia.Dib.Managed.WebCamFramework {
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The kind of frame the native side hands over: Module1.RaiseWebCamFrame0 passes 0 and
    /// RaiseWebCamFrame1 passes 1.
    /// </summary>
    internal enum WebCamFrameType
    {
        WebCamFrameTypeVideo = 0,
        WebCamFrameTypeAudio = 1,
    }

    /// <summary>
    /// The frame arrives as a raw pointer, so both invoker and handler need unsafe code.
    /// </summary>
    internal unsafe delegate Result WebCamFrameDelegate(
                WebCamFrameType frameType, 
                CRtpFrame* frame
    );
}
