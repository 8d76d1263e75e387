/*
 * A metadata filter type with only protected constructors, so instances exist only through
 * subclasses; the pointer constructor hands the native metadata filter to MetadataFilterBase.
 */
using static Obratia.Dib.NativeMethods;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.CodeBook
{
  /// <summary>
  /// MetadataFilter serves as the base class for all filters that process metadata.
  /// </summary>
  public class MetadataFilter : MetadataFilterBase
  {
    #region Constructors

    /// <summary>
    /// Trusted
    /// </summary>
    /// <param name="object"></param>
    protected unsafe MetadataFilter(CMetadataFilter* @object) : base (@object)
    {
    }

    protected MetadataFilter ()
    {
    }
    #endregion
  }
}
