/*
 * VideoFilter only forwards a native CVideoFilter pointer, or nothing, from protected constructors
 * to VideoFilterBase.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Obratia.Dib.Managed;

namespace Obratia.Dib.Managed.CodeBook
{
	public class VideoFilter : VideoFilterBase
	{
		// Methods
		unsafe protected VideoFilter(CVideoFilter* @object) : base(@object) {}

        protected VideoFilter() {}
	}
}
