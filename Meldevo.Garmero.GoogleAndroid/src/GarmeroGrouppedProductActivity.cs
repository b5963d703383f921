/*
 * Shows a product that belongs to a group of variant products and lets the user narrow the group
 * with one spinner per common parameter. BuildActivity lays out the page from the product key in
 * the intent and wires the buttons. It then starts GetGrouppedProducts, which fills _products and
 * passes the starting product's parameters to AddCondition. RebuildAllFilterControls turns
 * _products and SelectedParams into spinners and shows the first matching product.
 * OnItemSelectedGarmero edits SelectedParams from spinner choices.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using Color = Android.Graphics.Color;
using ProductDescription = Meldevo.Core.ProductDescription;

namespace Meldevo.Garmero.GoogleAndroid
{
	[Activity]
    public class GarmeroGrouppedProductActivity : GrouppedProductActivity
	{
        /// <summary>
        /// Product loaded from the intent key in BuildActivity and read by CompileUIAndEvents for
        /// its Article. Several methods below declare a local of the same name that hides it.
        /// </summary>
        private ProductModel productModel;

        /// <summary>
        /// Turns off two base-class switches in the constructor, so they are set before any
        /// lifecycle method runs.
        /// </summary>
        public GarmeroGrouppedProductActivity()
        {
            IsImageSearchButton = false;
	        IsClearFiltersButton = false;
        }

        /// <summary>
        /// Only loads the main image, sized from the grouped-product image setting. It is called
        /// for the intent product at start and again for whichever product matches the filters.
        /// </summary>
        protected override void BuildSimpleView(ProductModel product)
        {
            ImageView imageView = FindViewById<ImageView>(Resource.Id.ProductImageView);
            var imgSize = ImageSizeHelper.GetSize(this, LocalSettings.GrouppedProductImageSize(this));
            ImageLoader.LoadImage(imageView, product.MainImageUrl(imgSize.Width, imgSize.Height, false), Resource.Drawable.progress_placeholder);
        }

        protected override void OnDescriptionButtonClick(object sender, EventArgs e)
	    {
	        var activity = new Intent(this, typeof (GarmeroParamsActivity));
            // Forwards the key this activity was started with, not the product matched by the
            // current filters.
            activity.PutExtra(AppConst.ProductKey, Intent.GetStringExtra(AppConst.ProductKey));
	        StartActivity(activity);
	    }

	    private void startIntent(Type typeIntent)
	    {
	        Intent intent = new Intent(this, typeIntent);
	        intent.PutExtra(AppConst.ProductKey, Intent.GetStringExtra(AppConst.ProductKey));
	        StartActivity(intent);
	    }

	    protected override void RebuildAllFilterControls()
		{
            if (_products == null)
                return;

            // Flattens the parameters of every product in the group so the distinct common
            // parameter names across all variants can be found. Each group key becomes one filter
            // bar.
            var allParams = _products.SelectMany(x => x.Params).ToList();
		    var distinctGroup = ProductModel.GetParamsDistinctGroup(allParams, ParamType.Common).ToList();

            if (distinctGroup == null)
                return;
            if (FilteredView != null)
            {
                FilteredView.RemoveAllViews();
                for (int filterIndex = 0; filterIndex < distinctGroup.Count(); filterIndex++)
                {
                    var grouppedParam = distinctGroup.ElementAt(filterIndex);
                    // Each filter is a DetailsFilterBar view followed by a 2-pixel white divider.
                    var view = LayoutInflater.Inflate(Resource.Layout.DetailsFilterBar, null);
                    FilteredView.AddView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));

                    var divider = new View(this);
                    divider.SetBackgroundColor(Color.White);
                    FilteredView.AddView(divider, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, 2));

		            var paramName = grouppedParam.Key;
                    var paramsValues = ProductParamFilter.GetPossibleParamsDistinct(paramName, _products, SelectedParams).ToList();
                    if (paramsValues != null)
                    {
                        var spinner = view.FindViewById<Spinner>(Resource.Id.FiltersSpinner);
                        spinner.Tag = grouppedParam.Key;
                        var spinnerLabel = view.FindViewById<TextView>(Resource.Id.FiltersSpinnerLabel);
                        spinnerLabel.Text = paramsValues[0].Name;
                        // Spinner entry 0 is a prompt built from the parameter name, and the real
                        // values follow it, so value index i sits at spinner position i + 1.
                        var args = new List<string> {string.Format(GetString(Resource.String.SelectParamMessageGender), paramName.ToLower())};
                        args.AddRange(paramsValues.Select(x => x.Value).ToArray());

                        spinner.Adapter = GetSpinnerAdapter(args);

		                // A parameter with only one possible value is selected automatically. The
		                // views are then cleared and filterIndex is set to -1, so after the loop
		                // increment every bar is rebuilt from index 0 with the narrowed selection.
		                // The rest of this iteration still runs on the detached spinner.
		                if (paramsValues.Count == 1 && SelectedParams.All(x => x.Key != paramName))
		                {
                            SelectedParams.Add(new KeyValuePair<string, string>(paramName, paramsValues[0].Value));
		                    FilteredView.RemoveAllViews();
		                    filterIndex = -1;
		                }
		                if (SelectedParams.Any(x => x.Key == paramName))
		                {
		                    string selectedValue = SelectedParams.Single(x => x.Key == paramName).Value;
                            // Matches the stored value case-insensitively. If nothing matches, the
                            // stale selection is dropped and IndexOf returns -1, so the spinner
                            // falls back to position 0, the prompt. A match at value index 2
                            // selects position 3.
                            Param selectedParam = paramsValues.FirstOrDefault(x => String.Equals(x.Value, selectedValue, StringComparison.InvariantCultureIgnoreCase));
                            if (selectedParam == null)
		                    {
                                var selectedKeyValuePair = SelectedParams.Single(x => x.Key == paramName);
                                SelectedParams.Remove(selectedKeyValuePair);
		                    }
                            int indexSelectedOption = paramsValues.IndexOf(selectedParam) + 1;
		                    spinner.SetSelection(indexSelectedOption);
                        }
                        // The handler is attached after SetSelection, but Android may still
                        // deliver the initial selection later. OnItemSelectedGarmero ignores
                        // position 0 for that reason.
                        spinner.ItemSelected += OnItemSelectedGarmero;
                    }
                }
                var productModel = ProductParamFilter.GetFiteredProducts(_products, SelectedParams).FirstOrDefault();
                // The price and image are only shown when a product matches the current selection.
                if (productModel != null)
                {
                    ShowPrice(productModel);
                    BuildSimpleView(productModel);
                }
            }
		}
	    /// <summary>
	    /// Inserts the title at index 0 of the page layout so it sits above the content. A null
	    /// title becomes empty, and a missing title view or layout skips the header.
	    /// </summary>
	    private void AddPageGarmeroHeader(string title)
        {
            if (String.IsNullOrEmpty(title))
                title = String.Empty;

            var titleView = GetTitleView(title);
            if (titleView == null)
                return;

            var linearLayout = (LinearLayout)FindViewById<global::Android.Views.View>(Resource.Id.ProductDetailsPage);
            if(linearLayout == null)
                return;

            linearLayout.AddView(titleView, 0);
        }

	    /// <summary>
	    /// Position 0 is the prompt. Choosing it for a selected parameter removes that selection
	    /// and rebuilds every filter; otherwise it is ignored. Any other position passes the key
	    /// from the spinner Tag and the chosen text to AddCondition.
	    /// </summary>
	    protected void OnItemSelectedGarmero(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = sender as Spinner;
            var key = (string)spinner.Tag;
            if (e.Position == 0 && SelectedParams.Any(x => x.Key == key))
            {
                var selectedParam = SelectedParams.Single(x => x.Key == key);
                SelectedParams.Remove(selectedParam);
                RebuildAllFilterControls();
                return;
            }

            if (e.Position == 0)
                return;
            var spinner_position = spinner.SelectedItem.ToString();
            AddCondition(key, spinner_position);
        }

		/// <summary>
		/// SetContentView must come first because every FindViewById below depends on it. The
		/// productModel field is set before CompileUIAndEvents, which reads its Article.
		/// </summary>
		protected override void BuildActivity()
		{
            SetContentView(Resource.Layout.ProductDetailsPage);
            AddPageGarmeroHeader(Intent.GetStringExtra(AppConst.ProductNameKey));
			LoadDataFromFragment();

            productModel = ProductModel.Get(Intent.GetStringExtra(AppConst.ProductKey));
            BuildSimpleView(productModel);

            CompileUIAndEvents();
		    BuildSearchButton(productModel);

		    AddToBasketButton.Click += OnBasketButtonClick;
		    BuildClearParamsButton();
		    DescriptionButton.Click += OnDescriptionButtonClick;
		    var BuildSizeTableButton = FindViewById<Button>(Resource.Id.ProductDetails_ParamsButton);
            BuildSizeTableButton.Click += OnClickSizeTableButton;
		    _oldPriceTextView = FindViewById<TextView>(Resource.Id.OldPriceTextView);
            _availableShopsButton = FindViewById<Button>(Resource.Id.AvailableShopsButton);
            if (_availableShopsButton != null)
                _availableShopsButton.Click += OnShowShopSelectActivityClick;
            // The task is not awaited, so building finishes before the group arrives and the
            // filters are applied later.
            GetGrouppedProducts(productModel.ID);
        }

        public void OnClickSizeTableButton(object sender, EventArgs e)
        {
			PageActivity.StartPageActivity (966, "Таблица размеров", this);
        }

	    /// <summary>
	    /// Opens the slide view for the first product matching the current selection. It falls back
	    /// to the intent product when nothing matches or the result is null.
	    /// </summary>
	    protected override void OnViewDetailsClick(object sender, EventArgs e)
		{
            ProductModel productModel = null;
		    var selectedProducts = ProductParamFilter.GetFiteredProducts(_products, SelectedParams);
		    if (selectedProducts != null && selectedProducts.Count > 0)
            {
		        productModel = selectedProducts[0];
		    }
            else
            {
		        productModel = ProductModel.Get(Intent.GetStringExtra(AppConst.ProductKey));
            }
            var intent = new Intent(this, typeof(ScreenSlideActivity));
            intent.PutExtra(AppConst.ProductKey, productModel.ID.ToString());
            intent.PutExtra(AppConst.ProductNameKey, productModel.Name);
            StartActivity(intent);
        }

	    /// <summary>
	    /// Shows the article only when the setting is on, then attaches the basket and image-tap
	    /// handlers. It reads the productModel field, so it must run after BuildActivity sets it.
	    /// </summary>
	    protected void CompileUIAndEvents()
	    {
            if (LocalSettings.ShowArticleOnProductScreen)
            {
                FindViewById<TextView>(Resource.Id.ProductArticleTextView).Text
                    = String.Format(GetString(Resource.String.ProductArticleFormat), productModel.Article);
            }
            var addToBasketButton = FindViewById<Button>(Resource.Id.ProductAddToBascketButton);
            addToBasketButton.Click += OnBasketButtonClick;

            var productImageView = FindViewById<ImageView>(Resource.Id.ProductImageView);
            productImageView.Click += OnViewDetailsClick;
        }

		/// <summary>
		/// The old-price check uses the bare "{0}" format. When an old price exists, the label
		/// shows the "{0} руб" form struck through by OR-ing the paint flag. Otherwise the label is
		/// set to Gone so it takes no space.
		/// </summary>
		protected override void ShowPrice(ProductModel product)
		{
            string productAvailable = product.FullStringPrice(GetString(Resource.String.DefaultPrice));
            ((TextView)FindViewById(Resource.Id.PriceTextView)).Text = productAvailable;
			string oldPriceStr = product.GetOldPrice("{0}");
			if (!String.IsNullOrEmpty(oldPriceStr))
			{
				FindViewById<TextView>(Resource.Id.OldPriceTextView).Visibility = ViewStates.Visible;
				string productOldPrice = product.GetOldPrice("{0} руб");
				FindViewById<TextView>(Resource.Id.OldPriceTextView).Text = productOldPrice;
				FindViewById<TextView>(Resource.Id.OldPriceTextView).PaintFlags = FindViewById<TextView>(Resource.Id.OldPriceTextView).PaintFlags | PaintFlags.StrikeThruText;
			}
			else
			{
				FindViewById<TextView>(Resource.Id.OldPriceTextView).Visibility = ViewStates.Gone;
			}
			((TextView)FindViewById(Resource.Id.ProductNameTextView)).Text = product.Name;
		}
		
		/// <summary>
		/// A null result leaves _products as it was and applies no conditions.
		/// </summary>
		protected override async Task GetGrouppedProducts(long productId)
        {
            var allProducts = await ProductModel.GetGrouppedProductsAsync(productId);
            if (allProducts == null)
				return;
			_products = allProducts;
			// True only when the requested product is in the group and has an old price.
			bool isProductHas = allProducts.Any(x => x.ID == productId && x.GetOldPrice("{0} руб") != null);
			// When the requested product has an old price, only discounted products are kept;
			// otherwise only non-discounted ones. The XOR expresses this: keep x when hasOldPrice
			// equals isProductHas.
			var curProduct = allProducts.Where(x => !(x.GetOldPrice("{0} руб") != null ^ isProductHas)).ToList();
		    // Finds the requested product within the kept list, then looks up the same ID in the
		    // full list. The parameters from GetFriendlyPair are each passed to AddCondition to
		    // preselect the filters.
		    var curProdId = curProduct.ElementAt(ProductParamFilter.GetProductIndex(productId, curProduct));
			ProductModel productModel = allProducts.ElementAt(ProductParamFilter.GetProductIndex(curProdId.ID, allProducts));
			ProductDescription productDescr = ProductParamFilter.GetFriendlyPair(productModel, _products);
			foreach (var value in productDescr.Params)
			{
				AddCondition(value.Key, value.Value);
			}
		}
	}
}
