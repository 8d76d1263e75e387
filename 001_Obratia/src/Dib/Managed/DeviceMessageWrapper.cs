/*
 * Keeps a native device message pointer beside the base object and returns it either borrowed or
 * with one added reference.
 */
namespace Obratia.Dib.Managed
{
    unsafe public class DeviceMessageWrapper : BaseObject
    {
	protected CDeviceMessage* DeviceMessagePointer;

	public DeviceMessageWrapper(CDeviceMessage* deviceMessage) : base((CObject*) deviceMessage)
	{
	    this.DeviceMessagePointer = deviceMessage;
	}

	public DeviceMessageWrapper() : base()
	{
	    DeviceMessagePointer = (CDeviceMessage*) 0;
	}
	
	public CDeviceMessage* op_Implicit()
	{
	    return DeviceMessagePointer;
	}

	/// <summary>
	/// Unlike op_Implicit, this adds a reference before returning, so the caller owns one count; a
	/// null pointer comes back untouched.
	/// </summary>
	public CDeviceMessage* ToObject()
	{
	    if(DeviceMessagePointer != (CDeviceMessage*) 0) {
		DibFramework.DibCommonIncRef((CObject*) DeviceMessagePointer);
	    }

	    return DeviceMessagePointer;
	}
    }
}
