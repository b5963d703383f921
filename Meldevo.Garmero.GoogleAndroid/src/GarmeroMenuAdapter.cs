/*
 * Adapter for the popup menu that turns each ListViewRow into a menu_list_item view with text and
 * an icon. The row's integer Value is written into the view's Tag as a string, and the menu
 * fragment's click handler later reads it back from there. Icons are picked by a fixed set of
 * values, and the count badge is always hidden.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Garmero.GoogleAndroid
{
  public class GarmeroMenuAdapter : BaseAdapter<ListViewRow>
  {
    readonly List<ListViewRow> _rows;
    readonly Android.App.Activity _context;

    public GarmeroMenuAdapter(Android.App.Activity context,
                           List<ListViewRow> rows)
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
        ListViewRow item = _rows[position];
        // A recycled view is reused as is, so every field set below must be set on each call.
        View view = convertView ?? _context.LayoutInflater.Inflate(Resource.Layout.menu_list_item, null);
        var menuItemTextView = view.FindViewById<TextView>(Resource.Id.menuItemText);
        if (menuItemTextView != null)
        {
            menuItemTextView.Text = item.Text;
        }
        // The menu fragment parses this string back into the menu item, so it must stay the plain
        // integer text.
        view.Tag = item.Value.ToString();

        ImageView menuImage = view.FindViewById<ImageView>(Resource.Id.menuItemImage);

        // Values without a case keep whatever image the view already has, including one from a
        // recycled view.
        switch (item.Value)
        {
            case 1:
                menuImage.SetImageResource(Resource.Drawable.menu_catalog);
                break;
            case 2:
                menuImage.SetImageResource(Resource.Drawable.menu_basket);
                break;
            case 10:
                menuImage.SetImageResource(Resource.Drawable.menu_news);
                break;
            case 5:
                menuImage.SetImageResource(Resource.Drawable.menu_contacts);
                break;
            case 1001:
                menuImage.SetImageResource(Resource.Drawable.menu_discount);
                break;
            case 6:
                menuImage.SetImageResource(Resource.Drawable.menu_address);
                break;
            default:
                break;
        }

        var menuItemCount = view.FindViewById<TextView>(Resource.Id.menuItemCount);
        // Hidden on every call, so a recycled view never shows a count.
        menuItemCount.Visibility = Android.Views.ViewStates.Gone;

        return view;
    }
  }
}
