/*
 * Wraps a native package pointer. WrapNative returns null for a null pointer; otherwise it builds
 * a Package wrapper, passes it through BaseObject's op_Increment with argument 0 and casts the
 * result back to Package.
 */
namespace Obratia.Dib.Managed
{
	public class NativePackage : BaseObject
	{
		protected unsafe CPackage* @object;

		unsafe public NativePackage(CPackage* @object) : base((CObject*)@object)
		{
			this.@object = @object;
		}

		unsafe public NativePackage()
		{
			@object = null;
		}

	   unsafe public static Obratia.Dib.Managed.Package.Package WrapNative (CPackage* nativeObject)
	   {
		  if (nativeObject == null) return null;
		  return (Obratia.Dib.Managed.Package.Package)((BaseObject)new Obratia.Dib.Managed.Package.Package(nativeObject)).op_Increment(0);
	   }     
	}
}
