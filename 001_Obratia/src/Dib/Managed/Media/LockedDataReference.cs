/*
 * Exposes a locked native buffer's length and start address, reading both from the held pointer on
 * every access.
 */
using System;

namespace Obratia.Dib.Managed.Media {

public class LockedDataReference : LockedDataReferenceHandle
{
	public unsafe LockedDataReference (CLockedDataReference *@object)
		:
		base (@object)
	{
	}

	public unsafe int Length
	{
		get
		{
			return Module1.Managed_LockedDataReferenceGetLength (@object);
		}
	}

	public unsafe IntPtr Data
	{
		get
		{
			return (IntPtr) ((void*) Module1.Managed_LockedDataReferenceGetData (@object));
		}
	}
}
}
