/*
 * Adds a write-only virtual TimeScale property that derived classes can override.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class MediaProperties : ci, IConstMediaProperties
	{
		public virtual long TimeScale
		{
			set
			{
			}
		}
	}
}
