/*
 * Drops the Sony9Pin pointer only on explicit disposal, not from a finalizer, and always runs base
 * disposal afterward.
 */
using Obratia.Dib.Managed.Source;

namespace Obratia.Dib.Managed
{
    public abstract unsafe class Sony9PinMessageBase : Source.DeviceMessage
    {
	protected CSony9PinDeviceMessage* sony9PinDeviceMessage;

	protected override void Dispose(bool disposing)
	{
	    if(disposing) {
		sony9PinDeviceMessage = (CSony9PinDeviceMessage*) 0;
	    }

	    base.Dispose(disposing);
	}
    }
}
