/*
 * Landscape image size: the width is 16.33% of the base width, truncated, and the height equals
 * the width. A base width of 1000 gives 163 by 163.
 */
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class LandGProductImgSizeProvider : SizeProvider
	{
		float Coefficient
		{
			get
			{
				return 1.0f;
			}
		}
		public override int Width
		{
			get
			{
				return (int)(base.Width * 0.1633f);
			}
		}

		public override int Height
		{
			get
			{
				return (int)(this.Width * Coefficient);
			}
		}
	}
}
