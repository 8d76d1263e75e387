/*
 * Concrete Vtt properties extension with only a parameterless constructor; behavior comes from
 * VttPropertiesBase.
 */
using Obratia.Dib.Winterop;

using static Obratia.Dib.Winterop.ObratiaDIB;

using ObratiaAVC.Managed;
using ObratiaAVC.Winterop;

namespace Obratia.Dib.Managed.Media
{
	public class VttPropertiesExtension : VttPropertiesBase
	{
		public VttPropertiesExtension()
		{
		}
	}
}
