/*
 * Holds a numerator and denominator as 64-bit signed integers, stored as given; nothing reduces
 * them or rejects a zero denominator.
 */
using System;

namespace Obratia.Dib.Managed
{
    public struct Rational64
    {
	    public Rational64( System.Int64 numerator, System.Int64 denominator )
	    {
		    this.numerator = numerator;
		    this.denominator = denominator;
	    }

	    public System.Int64 numerator;
	    public System.Int64 denominator;
    }
}
