/*
 * Creates a native timed text data reference from an existing timed text sample and wraps it. The
 * sample's native pointer is read inside the try block, so any failure there frees the allocated
 * block before the exception leaves Create.
 */
using Obratia.Dib.Managed;

namespace Obratia.Dib.Managed.Mpeg4
{
	public class Mpeg4TimedTextDataReference : NativeTimedTextReferenceBase
	{
		/// <summary>
		/// A null sample throws when its pointer is read inside the try. The flag stays false, and
		/// the 80-byte block is freed.
		/// </summary>
		public static unsafe Mpeg4TimedTextDataReference Create(Mpeg4TimedTextSample timedTextSample)
		{
			CMpeg4TimedTextDataReference* @object = (CMpeg4TimedTextDataReference*)Module1.operator_new(80uL);
			bool flag = false;
			CMpeg4TimedTextDataReference* object2;
			try
			{
				object2 = @object != null ? Module1.CMpeg4TimedTextDataReference_CMpeg4TimedTextDataReference(@object, timedTextSample.op_Implicit()) : null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), @object);
				}
			}
			return new Mpeg4TimedTextDataReference(object2);
		}

		/// <summary>
		/// Stores the pointer only in the typed field; no pointer is passed to a base constructor
		/// here.
		/// </summary>
		public unsafe Mpeg4TimedTextDataReference(CMpeg4TimedTextDataReference* @object)
		{
			this.@object = @object;
		}
	}
}
