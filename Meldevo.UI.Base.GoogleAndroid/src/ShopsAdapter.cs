/*
 * Binds a list of company shops to rows of the ShopInfoLayout, one text view per field, where only
 * fields that have text are made visible through MakeVisibleWithText.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Shop rows: name, address, phones and working hours; empty fields stay hidden.
    /// </summary>
    public class ShopsAdapter : BaseAdapter<CompanyShop>
    {
        protected Activity Activity { get; private set; }
        protected List<CompanyShop> Shops { get; private set; }

        public ShopsAdapter(Activity activity, List<CompanyShop> shops)
        {
            Activity = activity;
            Shops = shops;
        }

        public override long GetItemId(int position) => position;

        public override CompanyShop this[int index] => Shops[index];

        public override int Count => Shops.Count;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var shop = Shops[position];
            // A new row is inflated for every position and convertView is ignored, so each row
            // starts from the layout's own visibility and no hidden field can carry text from
            // another shop.
            var view = Activity.LayoutInflater.Inflate(Resource.Layout.ShopInfoLayout, null, false);
            SetText(view, Resource.Id.nameTextView, shop.Name);
            SetText(view, Resource.Id.addressTextView, shop.Address);
            SetText(view, Resource.Id.phoneTextView, shop.Phones);
            SetText(view, Resource.Id.workTimeTextView, shop.WorkTime);
            return view;
        }

        private static void SetText(View view, int textViewId, string text)
        {
            // Null or empty text skips the view entirely, leaving it as the layout defines it.
            if (!string.IsNullOrEmpty(text))
            {
                view.FindViewById<TextView>(textViewId).MakeVisibleWithText(text);
            }
        }
    }
}
