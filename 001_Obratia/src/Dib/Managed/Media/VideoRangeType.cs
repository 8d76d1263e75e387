/*
 * Marks a video's value range as unspecified, studio or full, with Unspecified as the zero
 * default.
 */
namespace Obratia.Dib.Managed.Media {
    public enum VideoRangeType {
        
        Unspecified = 0,
        
        Studio = 1,
        
        Full = 2,
    }
}
