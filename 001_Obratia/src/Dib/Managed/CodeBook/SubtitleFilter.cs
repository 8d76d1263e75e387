/*
 * A subtitle filter type that only derived classes can construct, since both constructors are
 * protected; the pointer form forwards the native subtitle filter to SubtitleFilterBase, which
 * stores the typed handle.
 */
using static Obratia.Dib.NativeMethods;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.CodeBook
{
    /// <summary>
    /// SubtitleFilter serves as the base class for all filters that process subtitle samples.
    /// </summary>
    public class SubtitleFilter : SubtitleFilterBase
    {
        #region Constructors

        /// <summary>
        /// Trusted
        /// </summary>
        /// <param name="object"></param>
        protected unsafe SubtitleFilter(CSubtitleFilter* @object)
            : base(@object)
        {
        }

        protected SubtitleFilter()
        {
        }
        #endregion
    }
}
