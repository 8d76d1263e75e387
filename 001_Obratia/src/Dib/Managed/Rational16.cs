/*
 * A plain 16-bit numerator and denominator pair; the constructor does not check for a zero
 * denominator.
 */
namespace Obratia.Dib.Managed {
	public struct Rational16 {
		//	 fields
		public short numerator;
		public short denominator;

		//	 methods
		public Rational16(short numerator, short denominator) {
			this.numerator = numerator;
			this.denominator = denominator;
		}
	}
}
