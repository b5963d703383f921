/*
 * Shows the products of one category as variants of a single item. The first product supplies the
 * image and description. Every product that has parameters gets a tappable item labelled with its
 * first parameter value, and picking one refreshes the title, price, quantity and total. FillData
 * loads the list asynchronously and then runs RebuildView on the UI thread. _isInitialized makes
 * the image, description and parameter list build only once, while later rebuilds change only the
 * selection-dependent fields. Quantity comes from the text field, which the plus, minus and Done
 * actions keep in step with the total and which the add button writes to the stored basket.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Android.Content;
using System;
using Android.Views;
using Android.Support.V4.Util;
using Android.Graphics;

namespace Meldevo.UI.Base.GoogleAndroid
{
	[Activity]
	public class ProductWithParamsActivity : BaseActivity
	{
		private List<ProductModel> _products;
		private ProductModel _selectedProduct;
        private Android.Support.V4.Util.LruCache _lruCache;
        private EditText _countEditText;
        private bool _isInitialized;

		/// <summary>
		/// Non-numeric text, for example "" or "abc", is reset to "1" and read again, giving 1. Any
		/// integer that parses, including 0 or a negative number, is returned as it is.
		/// </summary>
		private int Count
		{
			get
			{
				int value;
				if (int.TryParse(_countEditText.Text, out value))
				{
					return value;
				}
				_countEditText.Text = "1";
				return Count;
			}
		} 

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

			this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
            SetContentView(Resource.Layout.ProductWithParamsLayout);
            SetCustomTitle(false);

			// The image cache is sized by MemoryCalc.CacheSize and is passed to the WebImageView
			// that loads the product image.
			_lruCache = new LruCache(MemoryCalc.CacheSize);

			_countEditText = FindViewById<EditText>(Resource.Id.countEditText);
			_countEditText.EditorAction += OnEditorAction;

			FindViewById<Button>(Resource.Id.minusButton).Click += OnMinusButtonClick;
			FindViewById<Button>(Resource.Id.plusButton).Click += OnPlusButtonClick;
			FindViewById<Button>(Resource.Id.addToBasketButton).Click += OnAddButtonClick;

			FillData();
        }

		private void OnEditorAction(object sender, TextView.EditorActionEventArgs e)
		{
			// Either the IME Done action or a hardware Enter key-down recomputes the total;
			// reading Count there also resets invalid text.
			if ((e.ActionId == Android.Views.InputMethods.ImeAction.Done)
				|| ((e.Event != null) && (e.Event.Action == KeyEventActions.Down) && (e.Event.KeyCode == Keycode.Enter)))
			{
				UpdateSummaryPrice();
			}
		}

		private async void FillData()
		{
			// The category id arrives as a string extra and must parse as a long.
			long categoryID = long.Parse(Intent.GetStringExtra(LocalSettings.CategoryKey));
			_products = await CategoryModel.Products(categoryID, LocalSettings.CompanyID(this), LocalSettings.Region(this).Id);
			// An empty list leaves nothing selected and the view unbuilt; the add and total
			// handlers check _selectedProduct for null.
			if (_products.Count == 0)
			{
				return;
			}

			_selectedProduct = _products[0];
			long selectedProductId;
			// The product extra is optional; when present, Single requires exactly one product in
			// the list with that id.
			if (long.TryParse(Intent.GetStringExtra(LocalSettings.ProductKey), out selectedProductId))
			{
				_selectedProduct = _products.Single(x => x.ID == selectedProductId);
			}

			RunOnUiThread(RebuildView);
		}

		private void OnMinusButtonClick(object sender, EventArgs e)
		{
			int count = Count;
			// The quantity never drops below 1 here: 3 becomes 2, while 1 stays 1.
			if (count > 1)
			{
				count--;
			}
			_countEditText.Text = count.ToString();
			UpdateSummaryPrice();
		}

		private void OnPlusButtonClick(object sender, EventArgs e)
		{
			int count = Count;
			count++;
			_countEditText.Text = count.ToString();
			UpdateSummaryPrice();
		}

		private void OnAddButtonClick(object sender, EventArgs e)
		{
			if (_selectedProduct == null)
			{
				return;
			}
            var basket = LocalSettings.Basket(this);
		    // A product already in the basket has its quantity set to the field's value, so 2 in
		    // the basket and 5 in the field gives 5, not 7.
		    var basketItem = basket.Find(_selectedProduct);

            if (basketItem != null)
            {
                basketItem.SetQuantity(Count);
            }
            else
            {
                basket.Add(_selectedProduct, Count);
            }

            InternalStorage.Save(LocalSettings.BasketKey, this, basket);

            var alert = new CustomAlert(
                this,
                GetString(Resource.String.product_in_basket),
                false,
                null,
                Resource.String.ok,
                () => { });
            alert.Show(SupportFragmentManager, "alertBuilder");

            UpdateBasketCount();
		}

		private void RebuildView()
		{
		    var imageView = FindViewById<ImageView>(Resource.Id.imageView);
            // The image side is 36% of the screen width; for example, 1080 × 0.36 gives 388, and
            // the image is requested at 388 × 388.
            int size = (int)(Dimension.GetSize(this).X * 0.36);
		    if (!_isInitialized)
		    {
                if (_products[0].HasImages)
                {
                    var imageLoader = new WebImageView(this, imageView, _lruCache);
                    imageLoader.DownloadImage(_products[0].MainImageUrl(size, size, false),
                        Resource.Drawable.transparent);
                }
                else
                {
		            imageView.SetImageResource(Resource.Drawable.nophoto_300);
		        }

                var description = _products[0].Description;
                if (!string.IsNullOrEmpty(description))
                {
                    FindViewById<TextView>(Resource.Id.descriptionTitleTextView).Visibility = ViewStates.Visible;
                    FindViewById<TextView>(Resource.Id.descriptionTextView).Text = description;
                }
            }

		    FindViewById<TextView>(Resource.Id.titleTextView).Text = _selectedProduct.Name;
            FindViewById<TextView>(Resource.Id.priceTextView).Text = string.Format(GetString(Resource.String.currencyFormat), _selectedProduct.StringPrice);
			InitializeParametersLayout();
			UpdateProductCount(_selectedProduct);
			UpdateSummaryPrice();
		}

        private void OnParameterClick(object sender, EventArgs e)
        {
			var parameter = sender as ViewGroup;

			// The tag holds the product id that InitializeParametersLayout stored as a string.
			long productId = long.Parse(parameter.Tag.ToString());
			var parent = parameter.Parent as ViewGroup;
			// Clears every sibling's highlight before highlighting the tapped item, so only one
			// item is marked at a time.
			for (int i = 0; i < parent.ChildCount; i++)
			{
				var child = parent.GetChildAt(i);
				child.SetBackgroundColor(this.Resources.GetColor(Android.Resource.Color.Transparent));
			}

			parameter.SetBackgroundColor(this.Resources.GetColor(Resource.Color.highlight_color));
			_selectedProduct = _products.Single(x => x.ID == productId);
            
            UpdateProductCount(_selectedProduct);
            RebuildView();
        }

		/// <summary>
		/// Shows the basket quantity for this product, or 1 if the product is not in the basket.
		/// </summary>
		private async void UpdateProductCount(ProductModel productModel)
		{
			var basket = LocalSettings.Basket(this);
			var basketItem = basket.Find(productModel);
			_countEditText.Text = (basketItem == null) ? "1" : basketItem.Quantity.ToString();
		}

		/// <summary>
		/// Builds the parameter items once. Products without parameters get no item, and each item
		/// is labelled with its product's first parameter value.
		/// </summary>
		private void InitializeParametersLayout()
		{
			if (_isInitialized)
			{
				return;
			}

			var parametersLayout = FindViewById<ViewGroup>(Resource.Id.parametersLayout);
			if (LocalSettings.AllowUseOnLayoutChangeListener)
			{
				parametersLayout.LayoutChange += OnLayoutChanged;
			}

			foreach (var product in _products)
			{
				if (product.Params.Count == 0)
				{
					continue;
				}

				View parameterLayout = this.LayoutInflater.Inflate(Resource.Layout.ProductParamItemLayout, null);
				parameterLayout.Click += OnParameterClick;
				parameterLayout.Tag = product.ID.ToString();

				if (_selectedProduct.ID == product.ID)
				{
					parameterLayout.SetBackgroundColor(this.Resources.GetColor(Resource.Color.highlight_color));
				}

				parameterLayout.FindViewById<TextView>(Resource.Id.titleTextView).Text = product.Params[0].Value;

				parametersLayout.AddView(parameterLayout);
			}

			_isInitialized = true;
		}

		/// <summary>
		/// Scrolls the HorizontalScrollView to the selected product's item on the first layout
		/// where that item is found. It then unsubscribes so that later layouts do not scroll
		/// again.
		/// </summary>
		private void OnLayoutChanged(object sender, View.LayoutChangeEventArgs e)
		{
			var parent = sender as ViewGroup;
			string productId = _selectedProduct.ID.ToString();
			for (int i = 0; i < parent.ChildCount; i++)
			{
				var child = parent.GetChildAt(i);
				if (child.Tag.ToString() == productId)
				{
					var parentScrollView = parent.Parent as HorizontalScrollView;
					parentScrollView.ScrollTo(child.Left, 0);
					parent.LayoutChange -= OnLayoutChanged;
				}
			}
		}

		private void UpdateSummaryPrice()
		{
			if (_selectedProduct == null)
			{
				return;
			}
			int count = Count;
			// The total is price times quantity; for example, a price of 150 and a count of 3 show
			// 450 in the currency format.
			FindViewById<TextView>(Resource.Id.summaryPriceTextView).Text = string.Format(GetString(Resource.String.currencyFormat), (_selectedProduct.Price * count).StringPrice());
		}

        private void GoToBasket(object sender, EventArgs eventArgs)
        {
            StartActivity(typeof(BasketPreorderActivity));
        }
	}
}
