/*
 * Gives ProportionsSizeProvider a 1:1 proportion and a 25 percent width share.
 */
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public class BasketImageSizeProvider : ProportionsSizeProvider
	{
	    protected override float Proportions => 1f;

	    protected override int WidthInPersents => 25;
	}
}
