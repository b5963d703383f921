/*
 * Forwards the image proportion map from the strategy chosen at construction; each read calls the
 * strategy again.
 */
using System.Collections.Generic;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class TableContext
	{
		private ITableSizeStrategy _strategy;

		public TableContext(ITableSizeStrategy strategy)
		{
			_strategy = strategy;
		}

		public Dictionary<string, float> ImgProptions
		{
			get
			{
				return _strategy.ImgProptions;
			}
		}
	}
}
