/*
 * A 64-bit numerator and denominator pair, stored as given, with no reduction and no zero check.
 */
namespace Obratia.Dib.Managed {
	public struct Rational64 {
		//	 fields
		public long numerator;
		public long denominator;

		//	 methods
		public Rational64(long numerator, long denominator) {
			this.numerator = numerator;
			this.denominator = denominator;
		}
	}
}
