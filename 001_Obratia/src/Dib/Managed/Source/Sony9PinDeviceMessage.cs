/*
 * Builds Sony9PinDeviceMessage wrappers from the native play and stop factories or from an
 * existing device message.
 */
using Obratia.Dib.Managed;

namespace Obratia.Dib.Managed.Source
{
    public unsafe partial class Sony9PinDeviceMessage : Sony9PinMessageBase
    {
	public static Sony9PinDeviceMessage Create(DeviceMessage deviceMessage)
	{
	    // ToObject adds a native reference before the pointer is cast and wrapped.
	    return new Sony9PinDeviceMessage((CSony9PinDeviceMessage*) deviceMessage.ToObject());
	}

	public static Sony9PinDeviceMessage Play()
	{
	    return new Sony9PinDeviceMessage(DibFramework.Sony9PinPlayDeviceMessage());
	}
	
	public static Sony9PinDeviceMessage Stop()
	{
	    return new Sony9PinDeviceMessage(DibFramework.Sony9PinStopDeviceMessage());
	}

	protected Sony9PinDeviceMessage()
	{
	}

	protected Sony9PinDeviceMessage(CSony9PinDeviceMessage* message) : base(message)
	{
	}
    }
}
