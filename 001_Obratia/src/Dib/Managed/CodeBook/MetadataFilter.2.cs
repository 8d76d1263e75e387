/*
 * MetadataFilter adds nothing to MetadataFilterBase; its two protected constructors pass a native
 * CMetadataFilter pointer, or none, straight to the base.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.CodeBook;

namespace Obratia.Dib.Managed.CodeBook
{
	public class MetadataFilter : MetadataFilterBase
	{
		// Methods
		unsafe protected MetadataFilter(CMetadataFilter* @object) : base(@object) {}

        protected MetadataFilter() {}
	}
}
