/*
 * Product card screen that extends ProductActivityV2 with a landscape layout, a basket quantity
 * limit and analytics events. In landscape with images, OnCreate sizes and loads the main image,
 * lists up to four description parameters, shows the description and wires the size-table and
 * gallery clicks. InitImages builds a thumbnail strip whose taps reload the main image.
 * CheckProductLimits toggles the add-to-basket button from the product's basket quantity and
 * reruns on creation, resume, product change and after adding to the basket.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Firebase.Analytics;
using Java.Util;
using Meldevo.Zenritor.GoogleAndroid.Extentions;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using Debug = System.Diagnostics.Debug;
using Exception = System.Exception;
using Orientation = Android.Widget.Orientation;

namespace Meldevo.Zenritor.GoogleAndroid
{
	[Activity]
	public sealed class ZenritorProductActivity : ProductActivityV2, ISelectedProductChanged
	{
		/// <summary>
		/// Size provider that returns the fixed width and height given at construction.
		/// </summary>
		public class CustomProductV2ImgSizeProvider : SizeProvider
		{
			readonly int _width;
			readonly int _height;

			public CustomProductV2ImgSizeProvider (int width, int height)
			{
				_width = width;
				_height = height;
			}

			public override int Height {
				get {
					return _height;
				}
			}

			public override int Width {
				get {
					return _width;
				}
			}
		}

		TextView _headerTextView;
		ImageView _selectedImage;
		ViewGroup _paramsLayout;
		Android.Webkit.WebView _descriptionWebView;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// The landscape-only views are looked up only here, so they stay null in portrait and
			// for products without images, and InitParams and InitDescription run only in this
			// branch.
			if (RequestedOrientation == ScreenOrientation.Landscape && _selectedProduct.HasImages) {
				var provider = new LandProductSizeProvider ();
				_selectedImage = FindViewById<ImageView> (Resource.Id.IvSelectedImage);
				_selectedImage.SetNewSize (provider.Height, provider.Width);
				// Only the first image is loaded at full size; thumbnail taps replace it later.
				ImageLoader.LoadImage (_selectedImage, ProductModel.ImageUrl (provider.Width, provider.Height, _selectedProduct.Images [0].Id, false), Resource.Drawable.ImageStub);
				_paramsLayout = FindViewById<ViewGroup> (Resource.Id.ProductParamsLayout);
				_descriptionWebView = FindViewById<Android.Webkit.WebView> (Resource.Id.DescriptionWebView);
				FindViewById<Button> (Resource.Id.BtnSizeTable).Click += OnTableSizeClick;
				FindViewById<ImageView> (Resource.Id.IvSelectedImage).Click += OnLandImgClick;
				InitParams ();
				InitDescription ();
			}
			AddPageHeader ();
		}

		protected override void OnCreateCustomize ()
		{
			base.OnCreateCustomize ();
			// Relies on InitControlls having already set _headerTextView.
			_headerTextView.Text = _selectedProduct.Name;
			CheckProductLimits (_selectedProduct);
			FirebaseAnalytics.GetInstance (this).ViewItem (_selectedProduct);
		}

		void OnLandImgClick (object sender, EventArgs e)
		{
			// Only the type of the resolved ScreenSlideActivity is used, to address the intent,
			// and the gallery opens at position 0 for this product id.
			var screenSlideActivity = TinyIoC.TinyIoCContainer.Current.Resolve<ScreenSlideActivity> ().GetType ();
			var intent = new Intent (this, screenSlideActivity);
			intent.PutExtra (AppConst.ProductKey, _selectedProduct.ID.ToString ());
			intent.PutExtra (AppConst.ProductNameKey, _selectedProduct.Name);
			intent.PutExtra (AppConst.Position, 0);
			StartActivity(intent);
		}

		protected override void ShowParamsNotSelectedDialog (StringBuilder sb)
		{
			// The built error text is not used; a fixed no-params message is shown instead.
			OkDialog.NewInstance (string.Empty, GetString (Resource.String.NoParamsMessage))
					.Show (SupportFragmentManager, "no_params");
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			var formParams = SelectedParams;
			// Recomputes the product that matches the currently selected parameters; when none
			// match, the limit check returns false without touching the button.
			var currentProduct = ProductParamFilter.GetFiteredProducts (_products, formParams).FirstOrDefault ();
			CheckProductLimits (currentProduct);
		}

		protected override void InitControlls ()
		{
			base.InitControlls ();
			_headerTextView = FindViewById<TextView> (Resource.Id.StickHeaderTextView);
		}

		public override void SetOldPrice ()
		{
			var oldPrice = _selectedProduct.Params.FirstOrDefault (x => x.Name == ParamNames.OldPrice);
			if (oldPrice != null) {
				// A value of 1500 gives 1500, a space, the RublesWord string and a period, drawn
				// struck through; products without an old price leave the view as it is.
				_oldTextView.Text = string.Format ("{0} {1}.", oldPrice.Value, GetString (Resource.String.RublesWord));
				_oldTextView.PaintFlags = _oldTextView.PaintFlags | Android.Graphics.PaintFlags.StrikeThruText;
			}
		}

		protected override void OnDescriptionButtonClick (object sender, EventArgs e)
		{
			var intent = new Intent (this, typeof(ZenritorDescriptionActivity));
			// Serializes the currently selected variant, so the description screen shows that
			// variant rather than the product from the original extra.
			intent.PutExtra (AppConst.ProductKey, _selectedProduct.Serialize ());
			StartActivity (intent);
		}

		protected override void AddProductToBasket (ProductModel product)
		{
			base.AddProductToBasket (product);
			// The basket is read again after the base add, so the new quantity counts toward the
			// limit.
			CheckProductLimits (product, BasketHelper.Basket (this));
			FirebaseAnalytics.GetInstance (this).AddToCard (product);
		}

		/// <summary>
		///  Disables adding the product to the basket once its limit is reached
		/// </summary>
		/// <returns><c>true</c>, if the product limit is reached, <c>false</c> otherwice.</returns>
		bool CheckProductLimits (ProductModel product)
		{
			if (product == null) {
				return false;
			}
			var basket = BasketHelper.Basket (this);
			return CheckProductLimits (product, basket);
		}

		bool CheckProductLimits (ProductModel product, BasketModel basket)
		{
			// The null-conditional steps make a missing basket or product list count as the
			// product not being in the basket.
			var currentProductInBasket = basket?.Products?.Where (x => x.Product.ID == product.ID)?.FirstOrDefault ();
			// Disables adding only when the quantity equals ZenritorConsts.ProductLimit; with a
			// limit of 5, a quantity of 5 disables the button and 4 enables it.
			if (currentProductInBasket != null && currentProductInBasket.Quantity == ZenritorConsts.ProductLimit) {
				_addToBasketButton.Enabled = false;
				return true;
			}
			_addToBasketButton.Enabled = true;
			return false;
		}

		protected override async Task InitImages ()
		{
			if (RequestedOrientation == ScreenOrientation.Landscape) {
				var thumbGallery = FindViewById<LinearLayout> (Resource.Id.ImgThumbGalleryLayout);
				_selectedImage = FindViewById<ImageView> (Resource.Id.IvSelectedImage);

				foreach (var image in _selectedProduct.Images) {
					// Show thumbs
					var layout = LayoutInflater.Inflate (Resource.Layout.ThumbLayout, null);
					var img = layout.FindViewById<ImageView> (Resource.Id.IvThumb);
					var uri = ProductModel.ImageUrl (115.DpToPx (), 115.DpToPx (), image.Id, false);
					ImageLoader.LoadImage (img, uri, Resource.Drawable.ImageStub);
					// Click Listener
					layout.FindViewById<FrameLayout> (Resource.Id.FthumbLayout).Click += (sender, e) => {
						var size = new LandProductSizeProvider ();
						var largeImageUri = ProductModel.ImageUrl (size.Width, size.Height, image.Id, false);
						ImageLoader.LoadImage (_selectedImage, largeImageUri, Resource.Drawable.ImageStub);
					};
					// Add to layout
					thumbGallery.AddView (layout);
				}
			} else {
				await base.InitImages ();
			}
		}

		void InitParams ()
		{
			var ignoreParams = Resources.GetStringArray (Resource.Array.IgnoreParamsNames);
			var paramList = _selectedProduct.Params.Where (x =>
				                x.Types.Contains (ParamType.Description) &&
				                !ignoreParams.Contains (x.Name)).ToList ();
			if (paramList.Count > 0) {
				int paramCount = 0;
				foreach (var param in paramList) {
					// Customize: Max 4 params
					if (paramCount == 4)
						return;
					var paramView = LayoutInflater.Inflate (Resource.Layout.ParamLayout, null);
					var paramName = paramView.FindViewById<TextView> (Resource.Id.TvParamName);
					var paramValue = paramView.FindViewById<TextView> (Resource.Id.TvParamValue);
					paramName.Text = param.Name;
					paramValue.Text = param.Value;
					_paramsLayout.AddView (paramView);
					paramCount++;
				}
			}
		}

		void InitDescription ()
		{
			_descriptionWebView.SetText (_selectedProduct.Description);
		}

		public void OnSelectedProductChanged (ProductModel product)
		{
			CheckProductLimits (product);
		}

		void OnTableSizeClick (object sender, EventArgs e)
		{
			var intent = new Intent (this, typeof(TableSizeActivity));
			// Forwards the original product extra, not the currently selected variant.
			intent.PutExtra (AppConst.ProductKey, Intent.GetStringExtra (AppConst.ProductKey));
			StartActivity (intent);
		}
	}
}
