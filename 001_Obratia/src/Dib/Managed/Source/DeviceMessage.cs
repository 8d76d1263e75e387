/*
 * A message for a device on a source channel, such as a deck; the concrete messages (for example
 * the Sony 9-pin ones) derive from it and take one of its pointers through ToObject.
 */
namespace Obratia.Dib.Managed.Source
{
    unsafe public class DeviceMessage : DeviceMessageWrapper
    {
	public DeviceMessage(CDeviceMessage* deviceMessage) : base(deviceMessage)
	{
	}

	public DeviceMessage() : base()
	{
	}
    }
}
