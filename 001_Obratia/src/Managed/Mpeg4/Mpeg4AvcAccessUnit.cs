/*
 * Forwards ResetNalUnits and MoveNextNalUnit to their native counterparts on the held pointer.
 * MoveNextNalUnit returns the native bool unchanged.
 */
using Obratia.Dib;

namespace Obratia.Managed.Mpeg4
{
    public class Mpeg4AvcAccessUnit : Media.Mpeg4AvcAccessUnit
    {
        #region Public Methods

        public unsafe void ResetNalUnits()
        {
            CMpeg4AvcAccessUnit_ResetNalUnits(@object);
        }

        public unsafe bool MoveNextNalUnit()
        {
            return CMpeg4AvcAccessUnit_MoveNextNalUnit(@object);
        }
        
        #endregion
    }
}
