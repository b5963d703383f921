/*
 * Compares strings as integers, so "9" sorts before "10"; if either fails to parse, the two
 * compare equal.
 */
using System.Collections.Generic;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class SizeParamsComparer : IComparer<string>
	{
		public int Compare (string x, string y)
		{
			try {
				var val1 = int.Parse (x);
				var val2 = int.Parse (y);
				if (val1 > val2) {
					return 1;
				} else if (val2 > val1) {
					return -1;
				}
			} catch {
			}
			return 0;
		}
	}
}
