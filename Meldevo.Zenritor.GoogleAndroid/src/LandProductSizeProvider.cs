/*
 * Square size from half the base height, using integer division: a base height of 801 gives 400 by
 * 400.
 */
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class LandProductSizeProvider : SizeProvider
	{
		public override int Height
		{
			get
			{
				return base.Height / 2;
			}
		}

		public override int Width
		{
			get
			{
				return Height;
			}
		}
	}
}
