namespace Obratia.Dib.Managed.WebCamFramework {
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The frame arrives as a raw pointer, so both invoker and handler need unsafe code.
    /// </summary>
    internal unsafe delegate Result WebCamFrameDelegate(
                WebCamFrameType frameType, 
                CRtpFrame* frame
    );
}
