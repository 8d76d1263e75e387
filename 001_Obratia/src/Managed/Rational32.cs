/*
 * A mutable pair of a 32-bit numerator and denominator. The constructor stores both values exactly
 * as given and reduces nothing.
 */
namespace Obratia.Managed
{
	public struct Rational32
	{
		public int numerator;

		public int denominator;

		public Rational32(int numerator, int denominator)
		{
			this.numerator = numerator;
			this.denominator = denominator;
		}
	}
}
