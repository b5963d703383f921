/*
 * Supplies the product grid column count: portrait gives 2, landscape gives 4.
 */
using Android.Widget;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public interface IProductsAdditionalStrategy
	{
		int GridColumnsSize { get; }
	}
}
