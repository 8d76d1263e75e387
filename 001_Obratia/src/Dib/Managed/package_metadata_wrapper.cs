/*
 * Wraps a native package metadata pointer. Language returns the native 16-bit language value as
 * is, and op_Implicit is an ordinary method that hands back the stored pointer.
 */
namespace Obratia.Dib.Managed
{
	public class NativePackageMetadata : BaseObject
	{
		protected unsafe CPackageMetadata* @object;

		unsafe public NativePackageMetadata(CPackageMetadata* @object) : base((CObject*)@object)
		{
			this.@object = @object;
		}

		unsafe public NativePackageMetadata()
		{
			@object = null;
		}

		unsafe public CPackageMetadata* op_Implicit()
		{
			return @object;
		}
	}
}

namespace Obratia.Dib.Managed.Package
{
	using System;	
	public partial class PackageMetadata : NativePackageMetadata
	{
		unsafe public UInt16 Language 
		{ 
			get
			{
				return @object->getLanguage();
			}
		}
	}
}
