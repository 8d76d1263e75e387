/*
 * Base for graphics context extensions, a kind of media properties extension: holds the typed
 * CGraphicsContextExtension pointer, clears it on explicit dispose, then defers release to the
 * MediaPropertiesExtension base.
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
	public abstract class GraphicsContextExtensionBase : MediaPropertiesExtension
	{
		protected unsafe CGraphicsContextExtension* @object;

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
