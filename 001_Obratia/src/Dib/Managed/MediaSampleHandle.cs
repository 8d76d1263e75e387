/*
 * Wraps a CMediaSample pointer. The pointer constructor gives it to BaseObject as a CObject and
 * keeps a typed copy, which op_Implicit returns. The parameterless constructor leaves the pointer
 * null, so op_Implicit returns null there. Disposal runs an empty local step and then the base
 * Dispose.
 */
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed {

public class MediaSampleHandle : BaseObject
{
	protected unsafe CMediaSample *mediaSample;

	public unsafe MediaSampleHandle (CMediaSample *@object)
		:
		base ((CObject*) @object)
	{
		{
			// If the assignment throws, the finally block disposes the base before the exception
			// propagates.
			bool exitTry = false;
			try {
				mediaSample = @object;
				exitTry = true;
			}
			finally {
				if (!exitTry) {
					base.Dispose (true);
				}
			}
		}
	}

	public unsafe MediaSampleHandle ()
	{
		{
			bool exitTry = false;
			try {
				mediaSample = null;
				exitTry = true;
			}
			finally {
				if (!exitTry) {
					base.Dispose (true);
				}
			}
		}
	}

	void DisposeObject ()
	{
	}

	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose (bool dtor)
	{
		if (dtor) {
			try {
				DisposeObject ();
			}
			finally {
				base.Dispose (true);
			}
		}
		else {
			base.Dispose (false);
		}
	}

	[System.Runtime.CompilerServices.SpecialName]
	public unsafe CMediaSample* op_Implicit ()
	{
		return mediaSample;
	}
}
}
