/*
 * A 32-bit numerator and denominator pair, stored as given, with no reduction and no zero check.
 */
namespace Obratia.Dib.Managed {
	public struct Rational32 {
		//	 fields
		public int numerator;
		public int denominator;

		//	 methods
		public Rational32(int numerator, int denominator) {
			this.numerator = numerator;
			this.denominator = denominator;
		}
	}
}
