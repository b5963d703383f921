/*
 * Holds one IProductsAdditionalStrategy chosen at construction and exposes both the strategy and
 * its grid column count. Callers can read the column count without knowing the orientation.
 */
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class ProductAdditionalContext
		
	{
		private IProductsAdditionalStrategy _strategy;

		public IProductsAdditionalStrategy Strategy
		{
			get
			{
				return _strategy;
			}
		}

		public ProductAdditionalContext(IProductsAdditionalStrategy strategy)
		{
			_strategy = strategy;
		}

		public int GridColumnsSize {
			get
			{
				return _strategy.GridColumnsSize;
			}
		}

	}
}
