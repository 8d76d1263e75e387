/*
 * Stores rectangle edges as 32-bit signed integers. The constructor takes top, bottom, left, right
 * in that order and stores them unchecked.
 */
using System;

namespace Obratia.Dib.Managed
{
    public struct Rectangle32
    {
	    public Rectangle32( System.Int32 t, System.Int32 b, System.Int32 l, System.Int32 r ) 
	    {
		    top = t; bottom = b; left = l; right = r;
	    }

	    public System.Int32 top;
	    public System.Int32 bottom;
	    public System.Int32 left;
	    public System.Int32 right;
    }
}
