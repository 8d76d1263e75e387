/*
 * Base for the Vtt properties extension: holds the typed CVttProperties pointer, clears it on
 * explicit dispose, and then lets the MediaPropertiesExtension base release; the finalizer path
 * only forwards.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Obratia.Dib.Managed.Media;
using Obratia.Dib.Winterop;

using static Obratia.Dib.Winterop.ObratiaDIB;

using ObratiaAVC.Managed;
using ObratiaAVC.Winterop;

namespace Obratia.Dib.Managed
{
	public abstract class VttPropertiesBase : MediaPropertiesExtension
	{
		protected unsafe CVttProperties* @object;

		[HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					@object = null;
				}
				finally
				{
					base.Dispose(disposing: true);
				}
			}
			else
			{
				base.Dispose(disposing: false);
			}
		}
	}
}
