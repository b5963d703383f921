/*
 * Shows a list of strings as plain text rows in an Android list. The adapter keeps the activity
 * and the caller's list, reports the count and items, and turns each string into a black-on-white
 * text row.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace Meldevo.Garmero.GoogleAndroid
{
	public class GarmeroDescrParamsAdapter : BaseAdapter<string>
	{
		readonly Activity _activity;
		readonly List<string> _items;

		/// <summary>
		/// The list is kept by reference, so Count and the rows follow later changes to it.
		/// </summary>
		public GarmeroDescrParamsAdapter(Activity context, List<string> items)
		{
			_activity = context;
			_items = items;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override string this[int index]
		{
			get { return _items[index]; }
		}

		public override int Count
		{
			get { return _items.Count; }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// Each call builds a new TextView for the row's string, and the item id is just its
			// position.
			var item = _items[position];

			var text = new TextView(_activity);
			text.SetTextColor(Color.Black);
			text.SetBackgroundColor(Color.White);
			text.Text = item;
			return text;
		}
	}
}
