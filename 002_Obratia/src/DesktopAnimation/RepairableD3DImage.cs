/*
 * Extends WPF's D3DImage with a public SurfaceHandle field that starts at IntPtr.Zero.
 */
namespace DesktopAnimation;

public class RepairableD3DImage : System.Windows.Interop.D3DImage
{
	public System.IntPtr SurfaceHandle = System.IntPtr.Zero;
}
