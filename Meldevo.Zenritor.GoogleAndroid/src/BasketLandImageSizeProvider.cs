/*
 * Landscape basket image sizing that sets the width percentage to 10.
 */
namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class BasketLandImageSizeProvider : BasketImageSizeProvider
	{
		protected override int WidthInPersents { get { return 10; } }
	}
}
