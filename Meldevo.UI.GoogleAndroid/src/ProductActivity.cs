/*
 * Shows one product page. The product passed in the intent supplies the title and rating first. A
 * background task then loads the grouped variants, and the UI thread loads the first variant's
 * full record and builds the view from it. On clothes sites the variants drive radio-group
 * filters: each choice is kept in _selectedParams, which narrows _products to the matching
 * variants. _selectedProduct is set only when exactly one variant matches. The basket button
 * either adds that variant or opens the basket, depending on whether the stored basket already
 * holds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.GoogleAndroid.Helpers;
using Meldevo.UI.GoogleAndroid.Receivers;
using Meldevo.UI.Shared;

namespace Meldevo.UI.Base.GoogleAndroid {
	[Activity]
	public class ProductActivity : BaseActivity {
		/// <summary>
		/// Holds at most one entry per parameter key, because AddCondition removes any old entry
		/// for the key before adding. The Single lookups on this list depend on that.
		/// </summary>
		readonly ICollection<KeyValuePair<string, string>> _selectedParams = new List<KeyValuePair<string, string>>();
		/// <summary>
		/// One RadioGroup per displayed filter row, refilled on each RebuildAllFilterControls.
		/// CheckBasketFilters reads it to find rows with no choice.
		/// </summary>
		readonly List<RadioGroup> _radioGroups = new List<RadioGroup>();
		List<ProductModel> _products;
		ProductModel _productInfo;
		ProductModel _selectedProduct;

		public ProductActivity() {}

		protected override void OnCreate(Bundle bundle) {
			base.OnCreate(bundle);
			// The record parsed from the intent extra is provisional. It is used for the title and
			// rating until GetProductInfoAndInitView replaces it with the full record.
			_productInfo = ProductModel.Get(Intent.GetStringExtra(LocalSettings.ProductKey));
			
			SetContentView(Resource.Layout.ProductLayout);
			Title = ProductTitleHelper.GetTitle(this, _productInfo);
			SetCustomTitle(false);

			// Runs against the intent's record, before any variant data exists.
			FillRating();

			// The continuation runs only if GetProducts finished without fault or cancellation. If
			// the load fails, the page keeps just its title and rating.
			var task1 = new Task(() => { GetProducts(); });
			var task2 = task1.ContinueWith(t => { Test(); }, TaskContinuationOptions.OnlyOnRanToCompletion);
			task1.Start();
		}

		private void GetProducts() {
			// Blocks this worker thread on .Result, so the wait stays off the UI thread. An
			// exception here faults task1, and the continuation is skipped.
			_products = ProductModel.GetGroupedProductAsync(_productInfo.ID, LocalSettings.CompanyID(this), LocalSettings.Region(this).ID).Result;
		}

		private void Test() {
			RunOnUiThread(() => {
				foreach (ProductModel p in _products) {
					// Each variant is prepared before it becomes the page record or feeds the
					// filters.
					p.ApplyParamsProductID();
				}
				// The first variant stands in for the page until GetProductInfoAndInitView
				// replaces it with the full record; an empty list leaves nothing to load.
				_productInfo = _products.FirstOrDefault();
				if (_productInfo == null) return;
				GetProductInfoAndInitView(_productInfo.ID);
			});
		}

		/// <summary>
		/// Fetches the full record for productId behind the progress indicator. EndProgress is in
		/// finally, so it runs on both success and failure. On an exception, or a null result, the
		/// view is never built.
		/// </summary>
		private async Task GetProductInfoAndInitView(long productId) {
			StartProgress();

			try {
				_productInfo = await ProductModel.GetProductAsync(productId, LocalSettings.CompanyID(this), LocalSettings.Region(this).ID);
			}
			catch (Exception) {
				return;
			}
			finally {
				EndProgress();
			}

			if (_productInfo != null) {
				RunOnUiThread(InitializeView);
			}
		}

		protected override void OnStart() {			
			base.OnStart();
			// Re-reads the stored basket each time the activity starts, so the button matches the
			// basket after other screens change it. On the first start _selectedProduct is null,
			// so the button shows the add state.
			CheckIfProductAlreadyAddedToBasket(_selectedProduct);
		}

		protected void OnShowCommentButtonClick(object sender, EventArgs e) {
			var commentActivity = new Intent(this, typeof (CommentsActivity));
			// Sends the whole record in string form under ProductKey, whereas
			// OnShowShopSelectActivityClick sends only the ID.
			commentActivity.PutExtra(LocalSettings.ProductKey, _productInfo.ToString());
			StartActivity(commentActivity);
		}

		protected void OnShowShopSelectActivityClick(object sender, EventArgs e) {
			var activity = new Intent(this, typeof(ShopSelectActivity));
			activity.PutExtra(LocalSettings.ProductKey, _productInfo.ID.ToString());
			StartActivity(activity);
		}

		protected void OnImageClick(object sender, EventArgs eventArgs) {
			// The gallery gets the first variant matching the current filters rather than
			// _productInfo. Nothing opens when no variant matches.
			var product = _products.GetFiteredProducts(_selectedParams).FirstOrDefault();
			if (product == null) return;
			var activity = new Intent(this, typeof(ImageGallery));
			activity.PutExtra(LocalSettings.ProductKey, product.ToString());
			StartActivity(activity);
		}

		protected void OnCallButtonClick(object sender, EventArgs eventArgs) {
			StartActivity(typeof(ContactsActivity));
		}

		protected void OnBasketButtonClick(object sender, EventArgs eventArgs) {
			// Proceeds only when every filter row has a checked button. AddProductToBasket then
			// ignores a null _selectedProduct, which happens while the choices match zero variants
			// or more than one.
			if (!CheckBasketFilters()) return;

			AddProductToBasket(_selectedProduct);
		}

		protected void GoToBasket(object sender, EventArgs eventArgs) {
			StartActivity(typeof(BasketPreorderActivity));
		}

		protected void OnDescriptionButtonClick(object sender, EventArgs eventArgs) {
			var activity = new Intent(this, typeof(ProductDescriptionActivity));
			activity.PutExtra(LocalSettings.ProductKey, _productInfo.ToString());
			StartActivity(activity);
		}

		protected void OnParamsButtonClick(object sender, EventArgs eventArgs) {
			var activity = new Intent(this, typeof(ProductParamsActivity));
			activity.PutExtra(LocalSettings.ProductKey, _productInfo.ToString());
			StartActivity(activity);
		}
		
		protected void OnClearFilterButtonClick(object sender, EventArgs eventArgs) {
			// After clearing, SetActualProduct recomputes _selectedProduct over all variants. It
			// stays null unless there is only one variant. The rows are then rebuilt with nothing
			// checked, and the price returns to the page record.
			_selectedParams.Clear();
			SetActualProduct();
			SetProductImage();
			RebuildAllFilterControls();
			SetProductPrice(_productInfo);
		}

		#region Checks

		/// <summary>
		/// Lists the Tag of every group whose CheckedRadioButtonId is -1 under the
		/// paramsNotSetMessage header, then shows them in one alert. With no groups, as on
		/// non-clothes sites, it returns true.
		/// </summary>
		bool CheckBasketFilters() {
			var result = true;
			var sb = new StringBuilder();
			sb.AppendLine(GetString(Resource.String.paramsNotSetMessage));
			foreach (RadioGroup radioGroup in _radioGroups) {
				if (radioGroup.CheckedRadioButtonId == -1) {
					sb.AppendLine("- " + radioGroup.Tag + ";");
					result = false;
				}
			}

			if (!result) {
				var alert = new CustomAlert(this, sb.ToString(), false, null, Resource.String.ok, () => { });
				alert.Show(SupportFragmentManager, "alertBuilder");
			}

			return result;
		}

		void CheckAvalibleShops() {
			// No button is shown when the shop list is null or empty. Otherwise its text carries
			// the shop count.
			if (_productInfo.ShopQuantities == null || _productInfo.ShopQuantities.Count == 0) return;

			var checkAvalibleShopKvantityButton = FindViewById<Button>(Resource.Id.avalibleShopsButton);
			checkAvalibleShopKvantityButton.Visibility = ViewStates.Visible;
			checkAvalibleShopKvantityButton.Text = string.Format(GetString(Resource.String.avalibleShopsMessageFormated),
				_productInfo.ShopQuantities.Count, _productInfo.ShopQuantities.Count.LastLetter("магазине", "магазинах", "магазинах"));
			checkAvalibleShopKvantityButton.Click += OnShowShopSelectActivityClick;
		}
		#endregion

		/// <summary>
		/// Builds the page from the full _productInfo on the UI thread. Each optional button is
		/// made visible and wired only when its data is present. The filter rows and
		/// SetActualProduct read _products, which GetProducts has already filled by the time this
		/// runs.
		/// </summary>
		void InitializeView() {
			SetProductImage();			
			FindViewById<TextView>(Resource.Id.textViewProductTitle).Text = _productInfo.Name.HtmlClear();
			
			var callButton = FindViewById<Button>(Resource.Id.buttonCall);
			callButton.Click += OnCallButtonClick;

			if (LocalSettings.IsBookingProductEnable(this) && _productInfo.ShopQuantities.Any()) {
				var bookButton = FindViewById<Button>(Resource.Id.buttonBookProduct);
				bookButton.Visibility = ViewStates.Visible;
				bookButton.Click += OnShowShopSelectActivityClick;
			}
			
			if (!string.IsNullOrEmpty(_productInfo.Description)) {
				Button buttonDescription = FindViewById<Button>(Resource.Id.buttonDescription);
				buttonDescription.Visibility = ViewStates.Visible;
				buttonDescription.Text = GetString(Resource.String.product_description);
				buttonDescription.Click += OnDescriptionButtonClick;
			}

			if (_productInfo.Params != null && _productInfo.Params.Count > 0) 
				ParamsButtonInit();
			if (_productInfo.Comments.Count > 0) {
				Button showCommentsButton = FindViewById<Button>(Resource.Id.buttonShowComments);
				if (showCommentsButton != null) {
					showCommentsButton.Visibility = ViewStates.Visible;
					string formattedText = string.Format(GetText(Resource.String.commentsButtonFormattedText), _productInfo.Comments.Count);
					showCommentsButton.Text = formattedText;
					showCommentsButton.Click += OnShowCommentButtonClick;
				}
			}
			
			// The layout listener is attached only when some IsDisplay params exist and the
			// setting allows it.
			if (ProductModel.GetParams(_productInfo.Params, ParamType.IsDisplay).Any() && LocalSettings.AllowUseOnLayoutChangeListener) {
				FindViewById<View>(Resource.Id.parametersLayout).AddOnLayoutChangeListener(new OnLayoutChangeListener());
			}

			// The price starts from the page record. RadioCheckedChange later replaces it with the
			// chosen variant's price.
			SetProductPrice(_productInfo);
			
			if (LocalSettings.IsClothesSite(this)) {
				var clearFiltersButton = FindViewById<Button>(Resource.Id.buttonClearFilters);
				clearFiltersButton.Click += OnClearFilterButtonClick;
				// Only clothes sites get filter rows. Elsewhere _radioGroups stays empty, so
				// CheckBasketFilters always passes.
				RebuildAllFilterControls();
			}

			if (_productInfo.HasImages) {
				var image = FindViewById<ImageView>(Resource.Id.imageViewZoom);
				image.Visibility = ViewStates.Visible;
				image.Click += OnImageClick;
			}

			if (LocalSettings.NeedCheckProductInShops(this)) {
				CheckAvalibleShops();
			}

			// Runs last so the basket button reflects the single-match case. For example, with
			// only one variant in _products, _selectedProduct is set here before any filter is
			// chosen.
			SetActualProduct();
		}

		/// <summary>
		/// Shows the product's price, plus the OldBasePrice param when present. If the old value
		/// fails decimal.TryParse, itemPrice stays 0 and 0 is formatted. When there is no old
		/// price, the old-price view keeps whatever text it had.
		/// </summary>
		void SetProductPrice(ProductModel product) {
			var oldPrice = product.GetSingleParam(ParamType.OldBasePrice);
			if(oldPrice != null) {
				decimal itemPrice;
				decimal.TryParse(oldPrice.Value, out itemPrice);
				var oldPriceTextView = FindViewById<TextView>(Resource.Id.textViewOldProductPrice);
				oldPriceTextView.Text = string.Format(GetString(Resource.String.currencyFormat), itemPrice.StringPrice());
			}
			var priceTextView = FindViewById<TextView>(Resource.Id.textViewProductPrice);
			priceTextView.Text = string.Format(GetString(Resource.String.currencyFormat), product.StringPrice);
		}

		void RebuildAllFilterControls() {
			// Gathers the IsDisplay params of every variant into groups. Each group's Key names
			// one filter row.
			List<IGrouping<string, Param>> parameters = _products.SelectMany(x => x.Params).ToList().GetParamsDistinctGroup(ParamType.IsDisplay);

			var parametersLayout = FindViewById<ViewGroup>(Resource.Id.parametersLayout);
			// Rebuilds from scratch: the old rows and their RadioGroup references are dropped
			// before new ones are made.
			parametersLayout.RemoveAllViews();
			_radioGroups.Clear();

			var buttonClear = FindViewById<Button>(Resource.Id.buttonClearFilters);
			var clearButtonLayout = buttonClear.Parent as ViewGroup;
			// Hides the clear-filters row when there are no filter parameters, and highlights the
			// button while any selection exists.
			clearButtonLayout.Visibility = parameters.Count() == 0 ? ViewStates.Gone : ViewStates.Visible;
			buttonClear.SetBackgroundColor(_selectedParams.Any() ? Resources.GetColor(Resource.Color.selector_background_color) : Resources.GetColor(Android.Resource.Color.Transparent));

			for (int i = 0; i < parameters.Count(); i++) {
				IGrouping<string, Param> parameter = parameters.ElementAt(i);
				var filterParameterLayout = LayoutInflater.Inflate(Resource.Layout.FilterParameterLayout, null);
				parametersLayout.AddView(filterParameterLayout);
				if (LocalSettings.HideFirstFilterSeparator(this) && i == 0) {
					filterParameterLayout.FindViewById<View>(Resource.Id.separatorLayout).Visibility = ViewStates.Gone;
				}
				var key = parameter.Key;

				filterParameterLayout.FindViewById<TextView>(Resource.Id.parameterName).Text = key.ToUpper();
				var radioGroup = filterParameterLayout.FindViewById<RadioGroup>(Resource.Id.parameters);
				radioGroup.Tag = parameter.Key;
				_radioGroups.Add(radioGroup);
				// Offers only the values still possible for this key, given _products and the
				// other selections in _selectedParams.
				List<Param>  filterParameters = ProductParamFilter.GetPossibleParamsDistinct(key, _products, _selectedParams).ToList();

				//Скрываем пустые строки для параметров без значений.
				if (!filterParameters.Any()) {
					var parent = radioGroup.Parent.Parent as View;
					if (parent != null)
						parent.Visibility = ViewStates.Gone;
				}
				//Кнопки-выбоки для отображения в фильтре.
				foreach (Param item in filterParameters) {
					var radioButon = new RadioButton(this) { Text = item.Value + "  " };
					radioButon.SetTextColor(Resources.GetColor(Resource.Color.filter_text_color));
					radioButon.SetButtonDrawable(Resource.Drawable.radio_button);
					// The Tag holds the variant ID as a string. RadioCheckedChange uses it to find
					// that variant and show its price.
					radioButon.Tag = item.ProductID.ToString();
					radioGroup.AddView(radioButon);
				}
				
				//Выбранные фильтры.
				if (_selectedParams.Any(x => x.Key == key)) {
					// Relies on _selectedParams holding one entry per key.
					var selectedValue = _selectedParams.Single(x => x.Key == key).Value;
					var selectedParamInFilter = filterParameters.FirstOrDefault(x => x.Value == selectedValue);
					
					//Точка функциональной недоработки. Если выбран цвет, для которого не осталось вариантов, он не позволяет
					//сбросить фильтры по цвету.Для этого исправления у пользователя есть кнопка Сбросить
					if (selectedParamInFilter == null) {
						var selectedColor = _selectedParams.Single(x => x.Key == key);
						// A selection whose value is no longer offered is dropped. IndexOf then
						// yields -1, GetChildAt(-1) returns null, and nothing is checked in this
						// row.
						_selectedParams.Remove(selectedColor);
					}
					int selectedIndex = filterParameters.IndexOf(selectedParamInFilter);
					var radioButton = radioGroup.GetChildAt(selectedIndex) as RadioButton;
					if (radioButton != null) {
						// Trims the text because each button's text carries two trailing spaces.
						// Buttons are checked here before CheckedChange is subscribed, so
						// restoring a selection does not re-enter AddCondition.
						if (radioButton.Text.Trim() == _selectedParams.Single(x => x.Key == key).Value)
							radioButton.Checked = true;
					}
				}
				
				//Только появление новых фильтров и добавление их в парент на времы смены фильтра заставляет перестроить
				//все остальные фильтры по новой и лишить их выбранного значения, если в результате запроса оно осталось бы только одно.
				//Так как цвет фильтруется первым, то когда осталось бы только одно значение фильтрации, это значение сохранялось как
				//выбранное по цвету, а все остальное оставалось в стадии выбора.
				radioGroup.CheckedChange += RadioCheckedChange;
			}
		}

		private void SetProductImage() {
			// Image and badges come from the first variant matching the filters. The method does
			// nothing when no variant matches.
			var product = _products.GetFiteredProducts(_selectedParams).FirstOrDefault();
			if (product == null) return;

			
			List<Param> badges = product.GetParams(ParamType.Badge);
			if (badges.Count > 0) {
				ViewGroup badgesLayout = FindViewById<ViewGroup>(Resource.Id.badgesLayout);
				badgesLayout.RemoveAllViews();
				foreach (Param badgeParam in badges) {

					// Badge drawables are looked up by the name "param_" plus the badge value.
					// GetIdentifier returns 0 when no such drawable exists, and that badge is
					// skipped.
					int drawableResource = Resources.GetIdentifier("param_" + badgeParam.Value, "drawable", PackageName);
					if (drawableResource == 0) {
						continue;
					}
					var badgeImageView = new ImageView(this);
					badgesLayout.AddView(badgeImageView);
					badgeImageView.LayoutParameters.Width = Dimension.ConvertDpToPixel(this, 40);
					badgeImageView.LayoutParameters.Width = Dimension.ConvertDpToPixel(this, 40);
					badgeImageView.SetImageResource(drawableResource);
				}
			}

			ImageView imageView = FindViewById<ImageView>(Resource.Id.imageViewProduct);
			if (product.HasImages) {
				// Requests a square image 300 dp on each side, converted to pixels. The
				// loading_300 drawable shows meanwhile.
				int size = Dimension.ConvertDpToPixel(this, 300);
				var webImageView = new WebImageView(this, imageView, new Android.Support.V4.Util.LruCache(MemoryCalc.CacheSize), null);
				webImageView.DownloadImage(product.MainImageUrl(size, size, false), Resource.Drawable.loading_300);
			}
			else {
				imageView.SetImageResource(Resource.Drawable.nophoto_300);
			}
		}

		private void FillRating() {
			ProductModel product = _productInfo;
			if (product == null) return;
			Param rating= product.GetSingleParam(ParamType.Rating);
			if (rating == null) return;
            
			double ratingDouble = DataHelper.GetDouble(rating.Value);
			View ratingView = FindViewById<View>(Resource.Id.ratingView);
			// The bar width scales with the rating out of 5. For example, a rating of 4 gives 120
			// dp × 4 / 5 = 96 dp, in pixels.
			double width = Dimension.ConvertDpToPixel(this, 120)*ratingDouble/5;
            ratingView.LayoutParameters.Width = (int)width;

			Param ratingCount = product.GetSingleParam(ParamType.RatingCount);
			TextView ratingText = FindViewById<TextView>(Resource.Id.ratingText);
			// Text reads as the rating, then in parentheses the vote count and its word.
			ratingText.Text = string.Format("{0} ({1} {2})", rating.Value, ratingCount.Value, DataHelper.GetInteger(ratingCount.Value).LastLetter("голос", "голоса", "голосов"));
		}

		/// <summary>
		/// Handles a user choice in one filter row. It returns when the reported id resolves to no
		/// button.
		/// </summary>
		private void RadioCheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e) {
			
			var radioGroup = sender as RadioGroup;
			if (radioGroup == null) return;

			var chekedButton = radioGroup.FindViewById<RadioButton>(e.CheckedId);
			if (chekedButton == null)
				return;

			var key = (string) radioGroup.Tag;
			var value = chekedButton.Text.Trim();
			
			AddCondition(key, value);

			// Reads the button's Tag after AddCondition has rebuilt the rows; the removed button
			// object still carries it. Single expects exactly one variant with that ID.
			ProductModel product = _products.Single(x => x.ID.ToString() == (string) chekedButton.Tag);
			SetProductPrice(product);
		}

		/// <summary>
		/// Replaces any existing choice for key. Re-choosing the same value returns early, without
		/// any rebuild. Example: with color "red" set, choosing size "M" gives {color: red, size:
		/// M}, SetActualProduct narrows the variants, and the rebuilt rows offer only compatible
		/// values.
		/// </summary>
		private void AddCondition(string key, string value) {
			if (_selectedParams.Any(x => x.Key == key)) {
				var oldSelectedValue = _selectedParams.Single(x => x.Key == key);

				//Если текущее значение параметра равно запрашиваемому - ничего не делаем.
				if (value == null || oldSelectedValue.Value == value) return;

				_selectedParams.Remove(oldSelectedValue);
			}
			_selectedParams.Add(new KeyValuePair<string, string>(key, value));
			SetActualProduct();

			// The image is refreshed only when the color choice changes.
			if (key == LocalSettings.ColorKey) {
				SetProductImage();
			}
            RebuildAllFilterControls();
		}

		private void SetActualProduct() {
			var filteredProducts = _products.GetFiteredProducts(_selectedParams);
			// Exactly one match is required. For example, two matching variants leave
			// _selectedProduct null, so the basket button stays in the add state and a click adds
			// nothing.
			_selectedProduct = filteredProducts.Count == 1 ? filteredProducts.FirstOrDefault() : null;

			CheckIfProductAlreadyAddedToBasket(_selectedProduct);
		}

		#region Basket

		/// <summary>
		/// Saves the basket under BasketKey right after adding, then flips the button to the
		/// go-to-basket state and refreshes the count.
		/// </summary>
		void AddProductToBasket(ProductModel product) {
			if (product == null) return;
			BasketModel basket = LocalSettings.Basket(this);
			basket.Add(product, 1, 1);
			InternalStorage.Save(LocalSettings.BasketKey, this, basket);
			var alert = new CustomAlert(this, GetString(Resource.String.product_in_basket), false, null, Resource.String.ok, () => { });
			alert.Show(SupportFragmentManager, "alertBuilder");
			CheckIfProductAlreadyAddedToBasket(product);
			UpdateBasketCount();
		}

		void CheckIfProductAlreadyAddedToBasket(ProductModel product) {
			var basketModel = LocalSettings.Basket(this);

			View buttonBasket = FindViewById<View>(Resource.Id.buttonToBasket);
			// Both handlers are removed before one is added, so repeated calls never stack
			// handlers on the button.
			buttonBasket.Click -= GoToBasket;
			buttonBasket.Click -= OnBasketButtonClick;
			if (product == null || basketModel.Find(product.ID) == null) {
				// The price slot is left empty until _productInfo exists. The price shown is the
				// page record's, not the chosen variant's.
				string text = string.Format(GetString(Resource.String.to_basket), string.Empty);
				if(_productInfo != null) {
					text = string.Format(GetString(Resource.String.to_basket), _productInfo.StringPrice);
				}
				SetTextForBasketButton(buttonBasket, text);
				buttonBasket.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.button_red_style));
				buttonBasket.Click += OnBasketButtonClick;
			}
			else {
				buttonBasket.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.button_green_style));
				SetTextForBasketButton(buttonBasket, GetString(Resource.String.go_to_basket));
				buttonBasket.Click += GoToBasket;
			}
		}

		#endregion

		//Необходим для того чтобы показать/скрыть кнопку.
		private void ParamsButtonInit() {
			// Hides the button when FilterDisplayParams yields nothing, even though InitializeView
			// calls this only for a non-empty Params list.
			bool someParamsShowed = ProductModel.FilterDisplayParams(_productInfo.Params).Any();
			var paramButton = FindViewById<Button>(Resource.Id.buttonParams);

			if (!someParamsShowed) {
				paramButton.Visibility = ViewStates.Gone;
				return;
			}

			paramButton.Visibility = ViewStates.Visible;
			paramButton.Text = GetString(Resource.String.product_params);
			paramButton.Click += OnParamsButtonClick;
		}

		/// <summary>
		/// The basket control may be a Button or a LinearLayout holding a TextView tagged
		/// to_basket_button_text. The text is set on whichever of the two the view turns out to be.
		/// </summary>
		static void SetTextForBasketButton(View view, string text) {
			var textview = view as Button;
			if (textview != null) {
				textview.Text = text;
			}

			var layout = view as LinearLayout;
			if(layout != null) {
				var textView = layout.FindViewWithTag("to_basket_button_text") as TextView;
				textView.Text = text;
			}
		}
	}
} 
