/*
 * A mutable pair of a 64-bit numerator and denominator. The constructor stores both values exactly
 * as given and reduces nothing.
 */
namespace Obratia.Managed
{
	public struct Rational64
	{
		public long numerator;

		public long denominator;

		public Rational64(long numerator, long denominator)
		{
			this.numerator = numerator;
			this.denominator = denominator;
		}
	}
}
