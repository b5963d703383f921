/*
 * Computes banner height as image width divided by 1.95, truncated to int; a 390 px wide image
 * gives 200.
 */
using Android.Graphics;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
	public sealed class ConceptBannerSizeProvider : BannerSizeProvider
	{
		public override int GetHeight(Point imageSize)
		{
			return (int)(imageSize.X / 1.95);
		}
	}
}
