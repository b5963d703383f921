/*
 * Lists the shops that stock a product, taking the product id from the intent. OnCreate builds the
 * list and attaches a click handler only when booking is enabled. FillData then downloads the
 * product and sets a SelectShopAdapter over its ShopQuantities. A click opens BookProductActivity
 * with the chosen shop ID and the same product key.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class ShopSelectActivity : BaseActivity
    {
        public ShopSelectActivity()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.MainListViewLayout);
            // This title is a literal string, unlike the other screens, which take theirs from
            // resources.
            Title = "Магазины";

            SetCustomTitle(false);

            var linearLayout = FindViewById<LinearLayout>(Resource.Id.linearLayoutMain);
            
            //Отображение меню
            if (LocalSettings.AllowSetSearchMenu)
            {
                var searchView = new SearchView(this);
                searchView.Set(this);
                // The search view is added before the list, so it appears above it.
                linearLayout.AddView(searchView);
            }                       
            
            var listView = new ListView(this);
            listView.Set(this, true);

            if (LocalSettings.IsBookingProductEnable(this))
            {
                // Without booking there is no click handler, and the adapter gets the same flag so
                // it hides the row arrows.
                listView.ItemClick += OnItemClick;
            }

            linearLayout.AddView(listView);
            OverrideFont();

            // A missing or non-numeric product extra makes long.Parse throw here.
            var productId = long.Parse(Intent.GetStringExtra(LocalSettings.ProductKey));

            FillData(listView, productId, this);
        }

        private async void FillData(ListView listView, long productId, Activity activity)
        {
            StartProgress();

            // A failure here is caught so it does not propagate out of the async void method,
            // and EndProgress always runs.
            try
            {
                var product = await ProductModel.GetProductAsync(productId, LocalSettings.CompanyID(activity),
                                                                        LocalSettings.Region(activity).ID, httpsMode: false);
                
                // A null product leaves the list without an adapter, so it stays empty once
                // progress ends.
                if (product != null)
                {
                    listView.Adapter = new SelectShopAdapter(activity, product.ShopQuantities,
                                                             LocalSettings.IsBookingProductEnable(activity));
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                EndProgress();
            }
        }
        
        private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var listView = (ListView)sender;
            var adapter = listView.Adapter as SelectShopAdapter;
            // Adapter positions map directly to the product's ShopQuantities list.
            var shopQuantity = adapter[e.Position];

            var intent = new Intent(this, typeof(BookProductActivity));
            // The shop ID is sent as a string because BookProductActivity reads it with int.Parse.
            intent.PutExtra(LocalSettings.ShopIdKey, shopQuantity.ShopID.ToString());
            // The original product key string is forwarded unchanged, and BookProductActivity
            // parses it as a long.
            intent.PutExtra(LocalSettings.ProductKey, Intent.GetStringExtra(LocalSettings.ProductKey));
            StartActivity(intent);
        }
    }

    public class SelectShopAdapter : BaseAdapter<ShopQuantity>
    {
        private readonly List<ShopQuantity> _items;
        private readonly Activity _activity;
        private readonly bool _selectEnable;

        public SelectShopAdapter(Activity activity, List<ShopQuantity> items, bool selectEnable)
        {
            _activity = activity;
            _items = items;
            _selectEnable = selectEnable;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override ShopQuantity this[int index]
        {
            get { return _items[index]; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var webItemView = _items[position];
            View itemView = _activity.LayoutInflater.Inflate(Resource.Layout.CategorySection, null);

            itemView.FindViewById<TextView>(Resource.Id.textViewTitle).Text = webItemView.ShopName;
            if (!_selectEnable)
            {
                // Invisible keeps the arrow's space in the layout, so titles stay in the same
                // position whether or not rows are selectable.
                itemView.FindViewById<View>(Resource.Id.imageViewArrow).Visibility = ViewStates.Invisible;
            }

            BaseActivity.OverrideFont(_activity, itemView, LocalSettings.CustomFont(_activity));

            return itemView;
        }
    }
}
