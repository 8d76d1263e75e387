/*
 * Wraps a native property map. NativeProperties stores the typed pointer and hands it to
 * BaseObject, and Properties, built on VariantPropertyBase for variant conversion, adds a factory.
 * Create asks the native map factory for a new map and returns null, not an empty wrapper, when
 * that factory returns null.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;

namespace Obratia.Dib.Managed
{
	public class NativeProperties : BaseObject
	{
		protected unsafe MC::CProperties* @object;

		public unsafe NativeProperties (MC::CProperties* @object) : base ((MC::CObject*) @object)
		{
			bool createdNativeObjetct = false;
			try
			{
				this.@object = @object;
				createdNativeObjetct = true;
			}
			finally
			{
				if (!createdNativeObjetct)
				{
					base.Dispose (true);
				}
			}
		}

		public unsafe NativeProperties ()
		{
			bool createdNativeObjetct = false;
			try
			{
				@object = null;
				createdNativeObjetct = true;
			}
			finally
			{
				if (!createdNativeObjetct)
				{
					base.Dispose (true);
				}
			}
		}

		/// <summary>
		/// This is a plain method, not a C# conversion operator; it returns the stored pointer,
		/// which is null for a wrapper built without one.
		/// </summary>
		public unsafe MC::CProperties* op_Implicit ()
		{
			return @object;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose (true);
				}
			}
			else
			{
				base.Dispose (false);
			}
		}
	}
}

namespace Obratia.Dib.Managed.Media
{

	unsafe public partial class Properties: VariantPropertyBase
	{
		public Properties (MC::CProperties* @object) : base (@object)
		{
		}

		public static Properties Create()
		{
			MC::CProperties* native = MC::IPropertyMap.Create( null );

			return native == null ? null : new Properties(native);
		}
	}
}
