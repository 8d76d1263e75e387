/*
 * SubtitleFilter forwards its protected constructors to SubtitleFilterBase, either with a native
 * CSubtitleFilter pointer or with none, and adds no members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.CodeBook;

namespace Obratia.Dib.Managed.CodeBook
{
	public class SubtitleFilter : SubtitleFilterBase
	{
		unsafe protected SubtitleFilter(CSubtitleFilter* @object) : base(@object) {}

        protected SubtitleFilter() {}
	}
}
