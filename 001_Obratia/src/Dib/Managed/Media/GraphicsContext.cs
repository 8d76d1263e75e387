/*
 * Concrete graphics context with only a parameterless constructor; all behavior comes from
 * GraphicsContextBase.
 */
using Obratia.Dib.Winterop;

using static Obratia.Dib.Winterop.ObratiaDIB;

using ObratiaAVC.Managed;
using ObratiaAVC.Winterop;

namespace Obratia.Dib.Managed.Media
{
	public class GraphicsContext : GraphicsContextBase
	{
		public GraphicsContext()
		{
		}
	}
}
