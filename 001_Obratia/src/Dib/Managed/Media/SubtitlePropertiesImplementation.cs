/*
 * Creates and wraps native subtitle properties, each in 0x78 bytes of fresh memory, either from
 * another SubtitleProperties or with no source. The wrapper adds only a format-list accessor;
 * everything else comes from SubtitlePropertiesBase and MediaProperties.
 */
namespace Obratia.Dib.Managed.Media
{
    using Obratia.Dib.Managed;

    public partial class SubtitleProperties : SubtitlePropertiesBase, IConstSubtitleProperties
    {
        /// <summary>
        /// Creates a new instance 
        /// </summary>
        public static unsafe SubtitleProperties Create(IConstSubtitleProperties SubtitleProperties)
        {
            // Only a concrete SubtitleProperties can act as the source, because its native pointer
            // is read directly; any other implementation, or null, returns null.
            SubtitleProperties  properties = SubtitleProperties as SubtitleProperties;

            if (properties == null)
            {
                return null;
            }
            {
                // 0x78 bytes are allocated raw before construction; the success flag tells the
                // finally whether to free them.
                CSubtitleProperties*    holder0 = (CSubtitleProperties*)Module1.operator_new(0x78uL);

                bool                    success = false;

                try
                {
                    if (holder0 != null)
                    {
                        CSubtitleProperties* source    = properties.@object;

                        // The new native object is constructed in place from the source pointer;
                        // holder1, the constructor's return value, is what gets wrapped.
                        CSubtitleProperties*    holder1    = (CSubtitleProperties*)Module1.CSubtitleProperties_CSubtitleProperties(holder0, source);

                        success     = true;

                        return new SubtitleProperties(holder1);
                    }
                    else
                    {
                        // An allocation that returns null still produces a wrapper, whose pointer
                        // is null.
                        CSubtitleProperties*    holder1    = (CSubtitleProperties*)0uL;

                        success     = true;

                        return new SubtitleProperties(holder1);
                    }
                }
                finally
                {
                    if (!success)
                    {
                        // Runs when the constructor threw, freeing the raw memory so it does not
                        // leak while the exception continues.
                        Module1.___CxxCallUnwindDelDtor((delegate* <void *, void>)&Module1.operator_delete, (void *)holder0);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new instance 
        /// </summary>
        public static unsafe SubtitleProperties Create()
        {
            {
                CSubtitleProperties*    holder0 = (CSubtitleProperties*)Module1.operator_new(0x78uL);

                bool                    success = false;

                try
                {
                    if (holder0 != null)
                    {

                        // With a null source pointer, the native constructor has no other object
                        // to start from.
                        CSubtitleProperties*    holder1 = (CSubtitleProperties*)Module1.CSubtitleProperties_CSubtitleProperties(holder0, (CSubtitleProperties*)0uL);

                        success     = true;

                        return new SubtitleProperties(holder1);
                    }
                    else
                    {
                        CSubtitleProperties*    holder1    = (CSubtitleProperties*)0uL;

                        success     = true;

                        return new SubtitleProperties(holder1);
                    }
                }
                finally
                {
                    if (!success)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate* <void *, void>)&Module1.operator_delete, (void *)holder0);
                    }
                }
            }
        }

        /// <summary>
        /// Constructs an empty instance
        /// </summary>
        public SubtitleProperties()
        {
        }

        /// <summary>
        /// Wraps the specified native object, taking over the caller's reference
        /// </summary>
        internal unsafe SubtitleProperties(CSubtitleProperties* @object) : base(@object)
        {
        }

        public Result GetProperty(string name, out SubtitleFormat[] data)
        {
            // Reads the named property as uint codes and converts each one to a SubtitleFormat;
            // data stays null when the property returns no value.
            return GetFormats(name, out data);
        }
    }
}
