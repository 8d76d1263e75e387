/*
 * Reserves an opaque 16-byte sequential block in the std namespace, marked as a native type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct _Iostream_error_category
	{
		private long agsf;
	}
}
