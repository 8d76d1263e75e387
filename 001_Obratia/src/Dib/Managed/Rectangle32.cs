/*
 * Holds four 32-bit edges; the constructor takes them in the top, bottom, left, right order and
 * checks nothing.
 */
namespace Obratia.Dib.Managed {
	public struct Rectangle32 {
		//	 fields
		public int top;
		public int bottom;
		public int left;
		public int right;

		//	 methods
		public Rectangle32(int top, int bottom, int left, int right) {
			this.top = top;
			this.bottom = bottom;
			this.left = left;
			this.right = right;
		}
	}
}
