/*
 * Shows a read-only summary of a basket passed in the intent as a serialized BasketModel: the full
 * price, then one inflated product row per basket line. Subclasses can override ShowDataFromBasket
 * and CreateOrderDetailsList to change either part.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Java.Text;

namespace Meldevo.UI.Base.GoogleAndroid
{	
    [Activity]
	public class OrderDetailsActivity : BaseActivity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.OrderDetailsLayout);

			AddPageHeader(GetString(Resource.String.orderDetailsTitle));

			var stringBudget = Intent.GetStringExtra(AppConst.BasketKey);
			// With no basket extra, the page shows only its header.
			if (string.IsNullOrEmpty(stringBudget))
			{
				return;
			}

		    var basket = BasketModel.Deserialize(stringBudget);

			var itemsPanel = FindViewById<ViewGroup>(Resource.Id.itemsPanel);

			ShowDataFromBasket(basket);

			CreateOrderDetailsList(basket, itemsPanel);

		}

		protected virtual void ShowDataFromBasket(BasketModel basket)
		{
			var formattedFullPrice = basket.StringFullPriceFormatted(GetString(Resource.String.priceFormat));
			FindViewById<TextView>(Resource.Id.fullPriceTextView).Text = formattedFullPrice;
		}

		protected virtual void CreateOrderDetailsList(BasketModel basket, ViewGroup itemPanel)
		{
			foreach (var item in basket.Products)
			{
				var product = item.Product;
                // Each row is inflated without a parent and attached to the panel at the end of
                // the loop.
                var productView = LayoutInflater.Inflate(Resource.Layout.ProductSection, null);

                var titleView = productView.FindViewById<TextView>(Resource.Id.titleTextView);
                if (titleView != null)
                {
                    var title = product.Name.HtmlClear();
					// The quantity suffix appears only when either quantity differs from 1. A unit
					// product shows UnitQuantity through Java's default NumberFormat plus its
					// short measure, such as "Name (2.5 kg)". Any other product shows Quantity
					// alone, such as "Name (3)".
					if (item.Quantity != 1 || item.UnitQuantity != 1)
					{
					    string quantity, measure;
						if (product.IsUnitProduct)
						{
                            quantity = NumberFormat.Instance.Format(item.UnitQuantity);
							measure = " " + product.GetSingleParam(ParamType.ShortMeasureType).Value;
						}
						else
						{
						    quantity = item.Quantity.ToString();
						    measure = string.Empty;
						}
					
						title = $"{title} ({quantity}{measure})";
					}
					titleView.Text = title;
                }


                var priceView = productView.FindViewById<TextView>(Resource.Id.priceTextView);
                if (priceView != null)
                {
                    priceView.Text = product.FullStringPrice(GetString(Resource.String.currency));
                }


                var productImageView = productView.FindViewById<ImageView>(Resource.Id.productImageView);
                if (productImageView != null)
                {
                    if (product.HasImages)
                    {
                        // The preview size comes from the app's settings and sets the dimensions
                        // in the image URL; no_photo shows when loading fails and for products
                        // without images.
                        var size = ImageSizeHelper.GetSize(this, LocalSettings.ProductPreviewSize(this));

                        ImageLoader.LoadImage(productImageView,
                                                product.MainImageUrl(size.Width, size.Height, false),
                                                Resource.Drawable.no_photo);
                    }
                    else
                        productImageView.SetImageResource(Resource.Drawable.no_photo);
                }


                // These three views are hidden to make the row read-only and are used without null
                // checks, so the ProductSection layout must contain them, unlike the title, price
                // and image views.
                var arrowImageView = productView.FindViewById<View>(Resource.Id.arrowImageView);
                arrowImageView.Visibility = Android.Views.ViewStates.Gone;

                var deleteButton = productView.FindViewById<ImageButton>(Resource.Id.deleteImageButton);
                deleteButton.Visibility = Android.Views.ViewStates.Gone;

                var basketActions = productView.FindViewById<View>(Resource.Id.basketActions);
                basketActions.Visibility = Android.Views.ViewStates.Gone;

                itemPanel.AddView(productView);
			}
		}
	}
}
