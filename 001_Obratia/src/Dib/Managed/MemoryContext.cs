/*
 * Holds a handle that keeps a CMemoryContext pointer beside its BaseObject, and a host-memory
 * context built on MemoryContext. HostMemoryContext.Create allocates zeroed storage, runs the
 * native constructor on it and wraps the result. It returns null instead of a wrapper when nothing
 * was made. Dispose(true) clears the typed pointer before the base disposes.
 */
namespace Obratia.Dib.Managed
{
	public unsafe class MemoryContextHandle : BaseObject
	{
		protected CMemoryContext* NativeContext;

		public MemoryContextHandle(CMemoryContext* @object)
			: base((CObject*)@object)
		{
			// A throw during setup leaves the flag false, and the finally disposes the base before
			// the exception escapes.
			bool flag2 = false;
			try
			{
				NativeContext = @object;
				flag2 = true;
			}
			finally
			{
				if (!flag2)
				{
					base.Dispose(true);
				}
			}
		}

		public MemoryContextHandle()
		{
			bool flag2 = false;
			try
			{
				NativeContext = null;
				flag2 = true;
			}
			finally
			{
				if (!flag2)
				{
					base.Dispose(true);
				}
			}
		}

		public static implicit operator CMemoryContext*(MemoryContextHandle self)
		{
			return self.NativeContext;
		}
	}

	public unsafe abstract class HostMemoryContextBase : Obratia.Dib.Managed.Media.MemoryContext
	{
		protected CHostMemoryContext* @object;

		protected HostMemoryContextBase()
		{
		}

		/// <summary>
		/// The same address goes to the base as a CMemoryContext* and stays here typed as
		/// CHostMemoryContext*.
		/// </summary>
		protected HostMemoryContextBase(CHostMemoryContext* @object) : base((CMemoryContext*)@object)
		{
			this.@object = @object;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				@object = null;
			}
			base.Dispose(disposing);
		}
	}
}
namespace Obratia.Dib.Managed.Media
{
	public unsafe partial class HostMemoryContext : HostMemoryContextBase
	{
		public HostMemoryContext()
		{
		}

		public HostMemoryContext(CHostMemoryContext* @object) : base(@object)
		{
		}

		public new static HostMemoryContext Create()
		{
			CHostMemoryContext* ptr2;
			// 48 zeroed bytes back the native object. A throw from CreateHostMemoryContext frees
			// them and rethrows.
			CHostMemoryContext* ptr = (CHostMemoryContext*)NativeMethods.MemAllocZero(48uL);
			try
			{
				ptr2 = ((ptr == null) ? null : NativeMethods.CreateHostMemoryContext(ptr));
			}
			catch
			{
				NativeMethods.MemDeallocNoThrow(ptr);
				throw;
			}
			HostMemoryContext result;
			// Null arises when the allocation or the native constructor produced nothing, and
			// callers then get null, not a wrapper around a null pointer.
			if (ptr2 == null)
			{
				result = null;
			}
			else
			{
				result = new HostMemoryContext(ptr2);
			}
			return result;
		}
	}
}
