/*
 * Landscape proportions: keys "1" to "3" map to 0.483, and keys "4" and "5" map to 0.767. A new
 * dictionary is built on every read.
 */
using System.Collections.Generic;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class TableLandStrategy : ITableSizeStrategy
	{
		public Dictionary<string, float> ImgProptions
		{
			get
			{
				var imgProps = new Dictionary<string, float>();
				imgProps.Add("1", 0.483f);
				imgProps.Add("2", 0.483f);
				imgProps.Add("3", 0.483f);
				imgProps.Add("4", 0.767f);
				imgProps.Add("5", 0.767f);
				return imgProps;
			}
		}
	}
}
