/*
 * Supplies a string-keyed float map; the table strategies fill keys "1" to "5".
 */
using System.Collections.Generic;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public interface ITableSizeStrategy
	{
		Dictionary<string, float> ImgProptions { get; }
	}
}
