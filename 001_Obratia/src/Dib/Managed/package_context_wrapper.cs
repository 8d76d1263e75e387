/*
 * Wraps a native package context and forwards file stepping to it. ResetFiles and MoveNextFile
 * call straight into the native object, and MoveNextFile returns the native bool unchanged.
 * ExternalPackageContext only declares the path, name and stream hooks that subclasses supply.
 */
namespace Obratia.Dib.Managed
{
	public class NativePackageContext : BaseObject
	{
		protected unsafe CPackageContext* @object;

		unsafe public NativePackageContext(CPackageContext* @object) : base((CObject*)@object)
		{
			this.@object = @object;
		}

		unsafe public NativePackageContext()
		{
			@object = null;
		}
	}
}

namespace Obratia.Dib.Managed.Package
{
	public abstract class ExternalPackageContext
	{
		abstract public string GetFilePath(string name);
		abstract public string GetFileName(string path);
		abstract public Result OpenStream( Package package, string name, ref System.IO.Stream stream);
	}
		
	public partial class PackageContext : NativePackageContext
	{
		public delegate ResultCode StreamDelegate(string path);

		private StreamDelegate openStreamDelegate;
		private StreamDelegate closeStreamDelegate;

		unsafe public void ResetFiles()
		{
			@object->resetFiles();  
		}
		 
		unsafe public bool MoveNextFile()
		{
			return @object->moveNextFile ();
		}
	}
}
