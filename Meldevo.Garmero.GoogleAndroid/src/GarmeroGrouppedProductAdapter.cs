/*
 * Adapter for a product list that collapses each group of variants into one row. Products with an
 * old price get GroupID 0, so they always appear singly; other products sharing a GroupID are
 * reduced to one representative. GetView fills each row with image, prices and a discount badge.
 * AddProducts applies the same collapsing to each appended batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Garmero.GoogleAndroid
{
    public class GarmeroGrouppedProductAdapter : GrouppedProductAdapter
	{
        public GarmeroGrouppedProductAdapter(Activity context, List<ProductModel> products)
        {
            Activity = context;
            // Mutates the passed models. For non-discounted products the cheapest per GroupID is
            // kept: a group holding prices 500 and 300 yields the 300 one. Ungrouped products come
            // first in the combined list.
            products.ForEach(x => { if (x.GetOldPrice("{0} руб") != null) x.GroupID = 0; });
            List<ProductModel> productsGrouped = products.Where(d => d.GroupID != 0).GroupBy(g => g.GroupID)
                .Select(s => s.OrderBy(o => o.Price).First()).ToList();
            List<ProductModel> productsSolo = products.Where(d => d.GroupID == 0).ToList();
            Products = productsSolo.Union(productsGrouped).ToList();
            ImgSize = ImageSizeHelper.GetSize(Activity, ImageSize.Small);
        }
		
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
		    ProductModel model = this[position];
		    // Reuses the recycled row when Android supplies one. Failures while filling it go to
		    // the activity's HandleException, and the row is still returned.
		    var view = convertView ?? Activity.LayoutInflater.Inflate(Resource.Layout.MiniCatalogItem, null);
		    try
		    {
		        if (LocalSettings.ShowBadgesOnProductsScreen)
		        {
		            ViewGroup badgeHolder = view.FindViewById<ViewGroup>(Resource.Id.BadgeHolder);
		        }
		        ImageView productImageView = view.FindViewById<ImageView>(Resource.Id.ProductImageView);
		        ImageLoader.LoadImage(productImageView, model.MainImageUrl(ImgSize.Width, ImgSize.Height, false),
		            Resource.Drawable.progress_placeholder);
		        string oldPriceFormat = Activity.GetString(Resource.String.ProductPriceFormat);
		        string oldPrice = String.Format(oldPriceFormat, model.GetOldPrice("{0} руб"));
		        if (!String.IsNullOrEmpty(oldPrice))
		        {
		            // Spaces are stripped before parsing, so "1 000" reads as 1000. With price 750
		            // that gives 100 - 75000/1000 = 25, shown as "-25%". An unparsable old price
		            // leaves 0, and the badge is not made visible.
		            string oldPriceText = model.GetOldPrice("{0}").Replace(" ", String.Empty);
		            decimal oldPriceValue = 0;
		            decimal.TryParse(oldPriceText, out oldPriceValue);
		            decimal price = model.Price;
		            var val = oldPriceValue != 0 ? 100 - (price*100)/oldPriceValue : 0;
		            view.FindViewById<TextView>(Resource.Id.Discount).Text = String.Format("-{0:f0}%", val);
		            if (val != 0)
		                view.FindViewById<TextView>(Resource.Id.Discount).Visibility = ViewStates.Visible;
		        }
		        else
		        {
		            view.FindViewById<TextView>(Resource.Id.Discount).Visibility = ViewStates.Gone;
		        }
		        TextView oldPriceView = view.FindViewById<TextView>(Resource.Id.OldPriceTextView);
		        oldPriceView.Text = oldPrice;

		        oldPriceView.PaintFlags = oldPriceView.PaintFlags | PaintFlags.StrikeThruText;
		        view.FindViewById<TextView>(Resource.Id.NameTextView).Text = model.Name;
		        view.FindViewById<TextView>(Resource.Id.PriceTextView).Text = String.Format(oldPriceFormat,
		                                                 model.FullStringPrice(Activity.GetString(Resource.String.DefaultPrice)));
		        AddAdditionalBlocks(view, model);
            }
            catch (Exception ex)
            {
                ((BaseActivity)Activity).HandleException(ex);
            }
		    return view;
		}
		
		/// <summary>
		/// Empty hook, called last for each row, so subclasses can add their own blocks.
		/// </summary>
		protected virtual void AddAdditionalBlocks(View view, ProductModel product)
        {
        }

	    public override void AddProducts(List<ProductModel> products)
		{
            // Unlike the constructor, this keeps the first product per group in input order rather
            // than the cheapest. It also groups only within this batch before appending.
            products.ForEach(x => { if (x.GetOldPrice("{0} руб") != null) x.GroupID = 0; });
            List<ProductModel> productsGrouped = products.Where(d => d.GroupID != 0).GroupBy(g => g.GroupID)
                .Select(s => s.First()).ToList();
            List<ProductModel> nullProducts = products.Where(d => d.GroupID == 0).ToList();
            Products.AddRange(nullProducts.Union(productsGrouped).ToList());
            NotifyDataSetChanged();
        }
	}
}
