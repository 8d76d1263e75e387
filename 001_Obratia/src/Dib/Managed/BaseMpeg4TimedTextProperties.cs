/*
 * Gives MPEG-4 timed text properties a typed native pointer on top of MediaPropertiesExtension,
 * and builds new native instances for them. Dispose(true) clears the typed pointer before the base
 * disposal runs. Create allocates and constructs the native object, then wraps it.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed
{
	public abstract class NativeTimedTextPropertiesBase : MediaPropertiesExtension
	{
		protected unsafe CMpeg4TimedTextProperties* @object;

		protected NativeTimedTextPropertiesBase()
		{
		}

		protected unsafe NativeTimedTextPropertiesBase(CMpeg4TimedTextProperties* @object) : base((CMediaPropertiesExtension*)@object)
		{
			this.@object = @object;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					@object = null;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}

namespace Obratia.Dib.Managed.Mpeg4
{
	public partial class Mpeg4TimedTextProperties : NativeTimedTextPropertiesBase
	{
		/// <summary>
		/// If the native constructor throws, the 64-byte block is freed and the exception
		/// propagates. A null allocation still yields a wrapper, one that holds null.
		/// </summary>
		public static unsafe Mpeg4TimedTextProperties Create()
		{
			var prop = (CMpeg4TimedTextProperties*)Module1.operator_new(64uL);
			var flag = false;
			CMpeg4TimedTextProperties* result;

			try
			{
				result = prop != null ? Module1.CMpeg4TimedTextProperties_CMpeg4TimedTextProperties(prop) : null;
				flag = true;
			}
			finally
			{
				if (!flag) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), prop);
			}

			return new Mpeg4TimedTextProperties(result);
		}

		public Mpeg4TimedTextProperties()
		{
		}

		public unsafe Mpeg4TimedTextProperties(CMpeg4TimedTextProperties* @object) : base(@object)
		{
		}
	}
}
