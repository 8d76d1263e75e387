/*
 * Wraps the native subtitle-properties object. A base class owns the CSubtitleProperties pointer
 * and clears it on disposal, and the public class offers only the factories, with no
 * subtitle-specific properties exposed.
 */
namespace Obratia.Dib.Managed
{
    using ManagedInternal.Media;

    public abstract class NativeSubtitlePropertiesBase : global::Obratia.Dib.Managed.Media.MediaProperties
    {
        protected unsafe CSubtitleProperties* @object;

        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The pointer is cleared before the base disposes, and try/finally makes the
                    // base always run; the finalizer path skips the clear.
                    @object = (CSubtitleProperties*) 0;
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

        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public unsafe CSubtitleProperties* op_Implicit()
        {
            return @object;
        }
    }
}

namespace Obratia.Dib.Managed.Media
{
    using ManagedInternal.Media;
    
    public partial class SubtitleProperties : global::Obratia.Dib.Managed.NativeSubtitlePropertiesBase, IConstSubtitleProperties
    {
        /// <summary>
        /// The parameter shares the class's name. An argument of any other IConstSubtitleProperties
        /// type, or null, returns null rather than throwing.
        /// </summary>
        public static unsafe SubtitleProperties Create(IConstSubtitleProperties SubtitleProperties)
        {
            SubtitleProperties source = SubtitleProperties as SubtitleProperties;

            if (source == null) 
            {
                return null;
            }

            return new SubtitleProperties(CSubtitleProperties.Create(source.@object));
        }

        public static unsafe SubtitleProperties Create()
        {
            return new SubtitleProperties(CSubtitleProperties.Create());
        }

        public SubtitleProperties()
        {
        }
    }
}
