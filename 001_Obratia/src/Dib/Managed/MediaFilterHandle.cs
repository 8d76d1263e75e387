/*
 * Holds a CMediaFilter pointer next to the BaseObject base, which receives the same pointer cast
 * to CObject*. The parameterless constructor leaves the pointer null.
 */
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed
{
	public class MediaFilterHandle : BaseObject
	{
		protected unsafe CMediaFilter* mediaFilter;
			
		public unsafe MediaFilterHandle(CMediaFilter* @object) : base((CObject*)@object)
		{
			try
			{
				this.mediaFilter = @object;

			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe MediaFilterHandle() 
		{
			try
			{
				this.mediaFilter = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
			
		private void MarshalMethodAccessory()
		{
		}

	}
}
