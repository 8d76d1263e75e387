/*
 * Holds a numerator and denominator as 16-bit signed integers, stored as given, with no reduction
 * or zero check.
 */
using System;

namespace Obratia.Dib.Managed
{
	public struct Rational16
	{
		public Rational16( Int16 numerator, Int16 denominator )
		{
			this.numerator = numerator;
			this.denominator = denominator;
		}

		public Int16 numerator;
		public Int16 denominator;
	}
}
