/*
 * A mutable pair of a 16-bit numerator and denominator. The constructor stores both values exactly
 * as given and reduces nothing.
 */
namespace Obratia.Managed
{
	public struct Rational16
	{
		public short numerator;

		public short denominator;

		public Rational16(short numerator, short denominator)
		{
			this.numerator = numerator;
			this.denominator = denominator;
		}
	}
}
