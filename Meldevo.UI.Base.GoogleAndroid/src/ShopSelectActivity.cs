/*
 * Lists shops, either for one product or for the whole company, and can let the user pick one and
 * pass it on to a target activity. OnCreate reads the product ID text, which gives 0 when absent
 * or unparsable, and the selection flag. FillData then fetches the product's shop quantities, or
 * for ID 0 the company's shops in the current region, and wraps them in SelectShopAdapter. When
 * selection is on, OnItemClick rebuilds the intent that was passed as a URI, adds the chosen shop
 * under ShopKey and starts it. SelectShopAdapter turns both kinds of shop into TinyShop rows whose
 * Tag holds the shop ID.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class ShopSelectActivity : BaseActivity
    {
        protected bool IsSelectEnable { get; set; }
        protected long ProductId { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(AppConst.EmptyContent);
            AddPageHeader(this.Resources.GetString(Resource.String.shopsTitle));

            var listView = new ListView(this);
            listView.SetStyle(this);
            ContentLayout.AddView(listView);

            long id;
            // A missing or non-numeric extra leaves id at 0, which FillData treats as a request
            // for all of the company's shops.
            long.TryParse(Intent.GetStringExtra(AppConst.ProductKey), out id);
            ProductId = id;
            IsSelectEnable = Intent.GetBooleanExtra(AppConst.IsSelectEnableKey, false);

            // FillData is not awaited, so OnCreate returns while the fetch is still running.
            FillData(listView, this);
        }

        /// <summary>
        /// Attaches the click handler only in selection mode. In both branches fetch errors are
        /// swallowed and EndProgress still runs. An empty result, like a failed fetch, leaves the
        /// list with no adapter.
        /// </summary>
        protected virtual async Task FillData(ListView listView, Activity activity)
        {
            if (IsSelectEnable)
            {
                listView.ItemClick += OnItemClick;
            }

            StartProgress();
            if (ProductId == 0)
            {
                try
                {
                    var shops = await CompanyShop.GetCompaniesShopAsync(false, LocalSettings.CompanyId, LocalSettings.Region(this).Id);

                    if (shops != null && shops.Count > 0)
                    {
                        SetAdapterWithCompanyShops(listView, shops, IsSelectEnable);
                    }
                }
                catch (Exception)
                {

                }

                EndProgress();
                return;
            }

            try
            {
                var product = await ProductModel.GetProductAsync(ProductId, LocalSettings.CompanyId, LocalSettings.Region(activity).Id, false);
                if (product.ShopQuantities.Count != 0)
                {
                    SetAdapterWithShopQantity(listView, product.ShopQuantities, IsSelectEnable);
                }
            }
            catch
            {
            }

            EndProgress();
        }  

        protected virtual void SetAdapterWithCompanyShops(ListView listView, List<CompanyShop> shops, bool isSelectEnable)
        {
            // Names are trimmed in place on the CompanyShop objects themselves before they are
            // converted.
            listView.Adapter = new SelectShopAdapter(this, shops.Select(x => { x.Name = x.Name.Trim(); return x; }).ToList(), isSelectEnable);
        }

        protected virtual void SetAdapterWithShopQantity(ListView listView, List<ShopQuantity> shopQuantities, bool isSelectEnable)
        {
            listView.Adapter = new SelectShopAdapter(this, shopQuantities, isSelectEnable);
        }

        /// <summary>
        /// Does nothing when no target URI was passed, when the URI cannot be parsed, or when
        /// parsing returns null. For example, from SelectDeliveryTypeActivity the target is the
        /// user-data screen, which then receives the tapped shop's ToString form.
        /// </summary>
        protected virtual void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var target = this.Intent.GetStringExtra(AppConst.SelectShopTargetKey);
            if (string.IsNullOrEmpty(target))
            {
                return;
            }

            Intent intent;
            try
            {
                intent = Intent.GetIntent(target);
            }
            catch (Exception)
            {
                return;
            }

            if (intent == null)
            {
                return;
            }

            var shop = ((SelectShopAdapter)(sender as ListView).Adapter)[e.Position];
            intent.PutExtra(AppConst.ShopKey, shop.ToString());
            this.StartActivity(intent);
        }
    }

    /// <summary>
    /// Item IDs are simply positions. Each row's Tag carries the shop ID as text.
    /// </summary>
    public class SelectShopAdapter : BaseAdapter<TinyShop>
    {   
        protected readonly List<TinyShop> Items;
        protected readonly Activity Activity;
        protected readonly bool SelectEnable;

        public override long GetItemId(int position)
        {
            return position;
        }
        public override int Count => Items.Count;
        public override TinyShop this[int index] => Items[index];

        public SelectShopAdapter(Activity activity, List<ShopQuantity> items, bool selectEnable)
        {
            Activity = activity;
            // Only the ID and name of each ShopQuantity are kept, and the quantities are dropped.
            Items = items.Select(x => new TinyShop() { ShopId = x.ShopID, ShopName = x.ShopName }).ToList();
            SelectEnable = selectEnable;
        }

        public SelectShopAdapter(Activity activity, List<CompanyShop> items, bool selectEnable)
        {
            Activity = activity;
            Items = ConvertToTinyShop(items);
            SelectEnable = selectEnable;
        }

        /// <summary>
        /// Called from the constructor, so an override runs before the subclass's own constructor
        /// body and cannot rely on fields that body sets.
        /// </summary>
        protected virtual List<TinyShop> ConvertToTinyShop(List<CompanyShop> shops)
        {
            return shops.Select(x => new TinyShop() { ShopId = x.ID, ShopName = x.Name }).ToList();
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            var shop = Items[position];

            // Recycled views are reused, and the arrow is only ever set to Invisible, never back
            // to visible. SelectEnable is fixed for each adapter, so every row still shows the
            // same state.
            var view = convertView ?? Activity.LayoutInflater.Inflate(Resource.Layout.SelectShopSection, null);
            view.FindViewById<TextView>(Resource.Id.titleTextView).Text = shop.ShopName;

            if (!SelectEnable)
            {
                view.FindViewById<View>(Resource.Id.arrowImageView).Visibility = Android.Views.ViewStates.Invisible;
            }

            view.Tag = shop.ShopId.ToString();
            return view;
        }
    }
}
