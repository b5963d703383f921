/*
 * Portrait proportions for keys "1" to "5", each with its own value. Every read builds a fresh
 * dictionary, so changes a caller makes do not affect later reads. A key outside "1" to "5" is
 * absent, so the indexer would throw KeyNotFoundException.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Meldevo.Core;

namespace Meldevo.Zenritor.GoogleAndroid
{	
	public sealed class TablePortraitStrategy
		: ITableSizeStrategy
	{
		public Dictionary<string, float> ImgProptions
		{
			get
			{
				var imgProps = new Dictionary<string, float>();
				imgProps.Add("1", 1.21f);
				imgProps.Add("2", 1.58f);
				imgProps.Add("3", 1.37f);
				imgProps.Add("4", 2.234f);
				imgProps.Add("5", 2.086f);
				return imgProps;
			}
		}
	}
}
