/*
 * Exposes a native locked buffer as a length from mcw and a raw IntPtr from mcx.
 */
using System;
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public class LockedDataReference : bs
	{
		public unsafe int Length
		{
			get
			{
				return Module1.mcw(this.@object);
			}
		}

		public unsafe IntPtr Data
		{
			get
			{
				void* voidPtr = Module1.mcx(this.@object);
				return (IntPtr)voidPtr;
			}
		}
	}
}
