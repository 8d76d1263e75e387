/*
 * Holds a numerator and denominator as 32-bit signed integers, stored as given, with no reduction
 * or zero check.
 */
using System;

namespace Obratia.Dib.Managed
{
	public struct Rational32
	{
		public Rational32( Int32 numerator, Int32 denominator )
		{
			this.numerator = numerator;
			this.denominator = denominator;
		}

		public Int32 numerator;
		public Int32 denominator;
	}
}
