/*
 * Turns a list of ListViewRow items into MenuSection views, reusing convertView when one is given
 * and storing each row's Value as a string in the view's Tag. When the basket counter setting is
 * on, the basket row shows the sum of item quantities, read from BasketHelper at each bind.
 */
using System.Collections.Generic;
using TinyIoC;
using System.Linq;
using Android.Widget;
using Android.Views;
using Android.App;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
  public sealed class MenuAdapter : BaseAdapter<ListViewRow>
  {
    private readonly List<ListViewRow> _rows;
    private readonly Activity _context;

    public MenuAdapter(Activity context, List<ListViewRow> rows)
    {
      _context = context;
      _rows = rows;
    }

    public override long GetItemId(int position)
    {
      return position;
    }

    public override ListViewRow this[int index]
    {
      get { return _rows[index]; }
    }

    public override int Count
    {
      get { return _rows.Count; }
    }

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
      var arrayItem = _rows[position];

      var convertView2 = convertView;
      if (convertView2 == null)
      {
        convertView2 = _context.LayoutInflater.Inflate(Resource.Layout.MenuSection, null);
      }

      var titleTextView = convertView2.FindViewById<TextView>(Resource.Id.titleTextView);
      if (titleTextView != null)
      {
        titleTextView.Text = arrayItem.Text;
      }

      // The Tag lets code holding the clicked view read the row's Value.
      convertView2.Tag = arrayItem.Value.ToString();

      if (LocalSettings.IsBasketItemCounterEnabled && arrayItem.Value == (int)MenuItem.Basket)
      {
        var additionalTextView = convertView2.FindViewById<TextView>(Resource.Id.additionalMenuTextView);
        additionalTextView.Visibility = ViewStates.Visible;
        var basket = BasketHelper.Basket(_context);
        // Shows "0" when there is no basket; otherwise the quantities are summed, so items of 2
        // and 3 show "5".
        additionalTextView.Text = basket == null ? "0" : basket.Products.Sum(x => x.GetQuantity()).ToString();
      }
      else
      {
        // Hidden explicitly because a reused view may still show the counter from the basket row.
        convertView2.FindViewById<TextView>(Resource.Id.additionalMenuTextView).Visibility = ViewStates.Gone;
      }

      return convertView2;
    }
  }
}
