/*
 * Portrait product strategy with a fixed grid of two columns.
 */
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class ProductAdditionalPortraitStrategy
		: IProductsAdditionalStrategy
	{
		public int GridColumnsSize
		{
			get
			{
				return 2;
			}
		}
	}
}
