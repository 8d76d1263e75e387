namespace Obratia.Dib.Managed.Media
{
    public class MediaProperties : VariantConverterBase, IConstMediaProperties
    {
        /// <summary>
        /// Wraps the specified native object in the managed properties type matching its kind
        /// </summary>
        /// <param name="object">The native object to wrap.</param>
        /// <returns>The wrapper, or null for an unknown kind.</returns>
        internal static unsafe MediaProperties Create(CMediaProperties* @object)
        {
            if (@object == null)
            {
                return null;
            }

            // The kind tag selects the wrapper; any tag other than the three below returns null
            // and leaves the reference count alone.
            uint    kind    = Module1.htk((CObject*)@object);

            switch (kind)
            {
                case 1635083369:
                    // Adds a reference before wrapping, so the new wrapper owns its own count
                    // while the caller keeps theirs.
                    Module1.hol((CObject*)@object);
                    return new AudioProperties((CAudioProperties*)@object);

                case 1937072756:
                    Module1.hol((CObject*)@object);
                    return new SubtitleProperties((CSubtitleProperties*)@object);

                case 1986618469:
                    Module1.hol((CObject*)@object);
                    return new VideoProperties((CVideoProperties*)@object);
            }

            return null;
        }
    }
}
