/*
 * Shows a product that comes in several variants and lets the user narrow them by picking a value
 * for each filter parameter in spinners. OnCreate runs BuildActivity, which draws the product
 * passed in the intent and then loads the grouped variants asynchronously before rebuilding the
 * spinners from their filter parameters. SelectedParams is the shared state: each spinner change
 * adds, replaces or removes one key. Price, image, shop availability, gallery, description and
 * basket actions all use the first variant that the current selection matches. The selection is
 * kept in a retained fragment so it survives activity recreation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Fragment = Android.Support.V4.App.Fragment;
using View = Android.Views.View;
using System.Linq.Expressions;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Subclasses change behaviour through the virtual methods and the two protected flags;
    /// LoadFromPush from IPushActivity has an empty body.
    /// </summary>
    [Activity]
    public class GrouppedProductActivity : BaseActivity, IPushActivity
    {
        /// <summary>
        /// Selected filter pairs: the key is a parameter name and the value is the chosen value.
        /// AddCondition keeps at most one pair per key, and several lookups rely on this because
        /// they use Single, which throws when a key appears twice.
        /// </summary>
        protected ICollection<KeyValuePair<string, string>> _selectedParams;

        /// <summary>
        /// Created empty on first read, so it is null only if null is assigned through the setter;
        /// LoadDataFromFragment replaces it with the list held by the fragment.
        /// </summary>
        protected ICollection<KeyValuePair<string, string>> SelectedParams
        {
            get
            {
                if (_selectedParams == null)
                {
                    _selectedParams = new List<KeyValuePair<string, string>>();
                }

                return _selectedParams;
            }

            set
            {
                _selectedParams = value;
            }
        }

        /// <summary>
        /// The view fields below are cached by their properties after the first FindViewById; a
        /// null result is not cached, so the lookup repeats on every read until the view is found.
        /// </summary>
        private View _addToBasketButton;
        private Button _clearFilterButton;
        private View _descriptionButton;
        private Button _clearButton;
        private ViewGroup _filteredView;
        protected TextView _priceTextView;
        protected TextView _oldPriceTextView;
        protected Button _availableShopsButton;
        /// <summary>
        /// Read by BuildSearchButton, BuildClearParamsButton and RebuildAllFilterControls; both
        /// default to true, and a subclass must change them before BuildActivity runs for them to
        /// take effect.
        /// </summary>
        private bool _isImageSearchButton = true;
        private bool _isClearFiltersButton = true;
        /// <summary>
        /// Holds the GrouppedProductRetainedFragment that carries SelectedParams from one activity
        /// instance to the next.
        /// </summary>
        private Fragment _dataFragment;

        protected View AddToBasketButton
        {
            get
            {
                if (_addToBasketButton == null)
                {
                    _addToBasketButton = FindViewById<View>(Resource.Id.addToBasketButton);
                }

                return _addToBasketButton;
            }

            set { _addToBasketButton = value; }
        }

        protected View DescriptionButton 
        {
            get
            {
                if (_descriptionButton == null)
                {
                    _descriptionButton = FindViewById<View>(Resource.Id.descriptionButton); 
                }

                return _descriptionButton;
            }

            set { _descriptionButton = value;}
        }

        /// <summary>
        /// Grouped variants; most methods read the _products field directly, so it stays null until
        /// GetGrouppedProducts assigns it or the Products getter runs, and several methods return
        /// early while it is null.
        /// </summary>
        protected List<ProductModel> _products;

        protected List<ProductModel> Products
        {
            get
            {
                if (_products == null)
                {
                    _products = new List<ProductModel>();
                }

                return _products;
            }

            set { _products = value; }
        }

        protected ViewGroup FilteredView
        {
            get
            {
                if (_filteredView == null)
                {
                    _filteredView = FindViewById<ViewGroup>(Resource.Id.parametersLayout);
                }

                return _filteredView;
            }

            set { _filteredView = value; }
        }

        /// <summary>
        /// Looks up the same clearFiltersButton id as ClearFilterButton, and BuildClearParamsButton
        /// fills both fields with that one view.
        /// </summary>
        protected Button ClearButton
        {
            get
            {
                if (_clearButton == null)
                {
                    _clearButton = FindViewById<Button>(Resource.Id.clearFiltersButton);
                }

                return _clearButton;
            }

            set { _clearButton = value; }
        }

        protected TextView PriceTextView
        {
            get
            {
                if (_priceTextView == null)
                {
                    _priceTextView = FindViewById<TextView>(Resource.Id.priceTextView);
                }

                return _priceTextView;
            }

            set { _priceTextView = value; }
        }

        /// <summary>
        /// Read-only, unlike the other view properties; ShowOldPrice reads it to trigger the lookup
        /// and then uses the field.
        /// </summary>
        protected TextView OldPriceTextView
        {
            get
            {
                if (_oldPriceTextView == null)
                {
                    _oldPriceTextView = FindViewById<TextView>(Resource.Id.oldPriceTextView);
                }

                return _oldPriceTextView;
            }
        }

        protected bool IsImageSearchButton
        {
            get { return _isImageSearchButton; }

            set { _isImageSearchButton = value; }
        }

        protected bool IsClearFiltersButton
        {
            get { return _isClearFiltersButton; }

            set { _isClearFiltersButton = value; }
        }

        protected Button ClearFilterButton
        {
            get
            {
                if (_clearFilterButton == null)
                {
                    _clearFilterButton = FindViewById<Button>(Resource.Id.clearFiltersButton);
                }

                return _clearFilterButton;
            }

            set
            {
                _clearFilterButton = value;
            }
        }

        protected Button AvailableShopsButton
        {
            get
            {
                if (_availableShopsButton == null)
                {
                    _availableShopsButton = FindViewById<Button>(Resource.Id.availableShopsButton);
                }

                return _availableShopsButton;
            }

            set
            {
                _availableShopsButton = value;
            }
        }

        /// <summary>
        /// All view setup happens in BuildActivity, so subclasses override that instead of
        /// OnCreate.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
			BuildActivity();
        }

        public void LoadFromPush()
        {

        }

        /// <summary>
        /// The layout must be set before any FindViewById, and LoadDataFromFragment must run before
        /// the spinners are built so a restored selection is applied. GetGrouppedProducts is
        /// started without awaiting, so this method returns while the variants are still loading.
        /// </summary>
        protected virtual void BuildActivity()
        {
            SetContentView(Resource.Layout.GrouppedProductLayout);
            AddProductPageHeader();
            LoadDataFromFragment();
            // Deserializes the product from the string under ProductKey; the same key is rewritten
            // at the end of this method and again by AddCondition whenever the matching variant
            // changes.
            var product = ProductModel.Get(Intent.GetStringExtra(AppConst.ProductKey));
            BuildSimpleView(product);
            BuildSearchButton(product);

            AddToBasketButton.Click += OnBasketButtonClick;

            BuildClearParamsButton();

            DescriptionButton.Click += OnDescriptionButtonClick;

            // The field is assigned directly because AddCondition and CheckAvalibleShops read the
            // field, not the property; the click handler is attached only when the layout contains
            // the button.
            _availableShopsButton = FindViewById<Button>(Resource.Id.availableShopsButton);
            if (_availableShopsButton != null)
            {
                _availableShopsButton.Click += OnShowShopSelectActivityClick;
            }

            if (LocalSettings.ShowBadgesOnProductsScreen)
            {
                DisplayBadgesOnProductsScreen(product);
            }

            Intent.PutExtra(AppConst.ProductKey, product.ToString());

            GetGrouppedProducts(product.ID);
        }

        protected virtual void AddProductPageHeader()
        {
            AddPageHeader(Intent.GetStringExtra(AppConst.ProductNameKey));
        }

        /// <summary>
        /// For each badge param, shows the drawable named "param_" plus the badge value in its own
        /// RelativeLayout, 42 dp square; a value with no such drawable adds nothing. The layout is
        /// made visible and cleared only when the product has at least one badge, so with none it
        /// keeps its state from the layout file.
        /// </summary>
        protected virtual void DisplayBadgesOnProductsScreen(ProductModel product)
        {

            var badges = product.GetParams(ParamType.Badges);
            var badgesLayout = FindViewById<ViewGroup>(Resource.Id.badgesLayout);
            if (badges.Count > 0)
            {
                badgesLayout.Visibility = ViewStates.Visible;
                badgesLayout.RemoveAllViews();

                foreach (var badge in badges)
                {
                    var resourceImageName = "param_" + badge.Value;

                    // GetIdentifier returns 0 when no drawable with that name exists in the
                    // package.
                    var badgeResourceImage = this.Resources.GetIdentifier(resourceImageName, "drawable", this.PackageName);

                    if (badgeResourceImage != 0)
                    {
                        var counterLayout = new RelativeLayout(this);

                        var badgeImage = new ImageView(this);
                        // The image is attached before its size is set because AddView gives it
                        // default LayoutParameters; before attaching, LayoutParameters is null.
                        counterLayout.AddView(badgeImage);
                        badgesLayout.AddView(counterLayout);
                        badgeImage.LayoutParameters.Width = Dimension.ConvertDpToPixel(this, 42f);
                        badgeImage.LayoutParameters.Height = Dimension.ConvertDpToPixel(this, 42f);
                        badgeImage.SetImageResource(badgeResourceImage);

                        // Only the badge whose value is "2" gets a percentage label, and only when
                        // the product has an OldPrice param.
                        if (LocalSettings.CalcPercentOnBadges)
                        {
                            if (badge.Value == "2")
                            {
                                var oldPrices = product.GetParams(ParamType.OldPrice);

                                if (oldPrices.Count > 0)
                                {
                                    var oldPrice = oldPrices[0].Value;

                                    var discount = Convert.ToInt32((1 - Convert.ToDouble(product.Price) / Convert.ToDouble(oldPrice.Replace('.',','))) * 100);

                                    // Rounds a positive discount up to the next multiple of 5: 27
                                    // % 5 = 2, so 3 is added to give 30, while 30 stays 30. A
                                    // negative discount has a non-positive remainder and is left
                                    // unchanged.
                                    if (discount % 5 > 0)
                                    {
                                        discount += 5 - (discount % 5);
                                    }

                                    // The label reuses the image's layout parameters, so it has
                                    // the same 42 dp size and its centered text sits over the
                                    // badge; a zero discount hides the badge image instead.
                                    if (discount != 0)
                                    {
                                        var discountPercentText = string.Format("{0} %", discount);

                                        var discountLabel = new TextView(this);
                                        discountLabel.Gravity = GravityFlags.Center;
                                        discountLabel.LayoutParameters = badgeImage.LayoutParameters;
                                        discountLabel.SetTextColor(Color.White);
                                        discountLabel.Text = discountPercentText;

                                        counterLayout.AddView(discountLabel);
                                    }
                                    else
                                    {
                                        badgeImage.Visibility = ViewStates.Gone;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

        }

        protected virtual void LoadDataFromFragment()
        {
            var fragmentManager = SupportFragmentManager;

            _dataFragment = (GrouppedProductRetainedFragment)fragmentManager.FindFragmentByTag(FragmentConst.SelectedParamsData);

            // If the Fragment is non-null, then it is currently being
            // retained across a configuration change.
            if (_dataFragment == null)
            {
                // A new fragment is given the activity's current list. In both branches the
                // activity then takes the fragment's list, so both point to the same collection,
                // and later edits through SelectedParams are visible to the fragment.
                _dataFragment = new GrouppedProductRetainedFragment();
                fragmentManager.BeginTransaction().Add(_dataFragment, FragmentConst.SelectedParamsData).Commit();
                ((GrouppedProductRetainedFragment)_dataFragment).SelectedParams = SelectedParams;
            }

           SelectedParams =((GrouppedProductRetainedFragment)_dataFragment).SelectedParams;
        }

        /// <summary>
        /// Gives the current list back to the fragment, which matters if SelectedParams was
        /// replaced through its setter; the next LoadDataFromFragment then picks up this selection.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (_dataFragment == null)
                return;
            if (SelectedParams == null)
                return;
            ((GrouppedProductRetainedFragment)_dataFragment).SelectedParams = SelectedParams;
        }

        /// <summary>
        /// The button is visible only when the product has images; a click opens the gallery for
        /// the variant that currently matches.
        /// </summary>
        protected void BuildSearchButton(ProductModel product)
        {
            if (IsImageSearchButton)
            {
                var ivGallery = FindViewById<View>(Resource.Id.searchImageButton);
                ivGallery.Visibility = product.HasImages ? ViewStates.Visible : ViewStates.Gone;
                ivGallery.Click += OnViewDetailsClick;
            }
        }

        /// <summary>
        /// Both fields are set to the clearFiltersButton view here, so RebuildAllFilterControls can
        /// toggle the same view through ClearButton.
        /// </summary>
        protected void BuildClearParamsButton()
        {
            if (IsClearFiltersButton)
            { 
                _clearFilterButton = FindViewById<Button>(Resource.Id.clearFiltersButton);
                _clearFilterButton.Click += OnClearFilterButtonClick;
                _clearFilterButton.Visibility = ViewStates.Visible;
                _clearButton = FindViewById<Button>(Resource.Id.clearFiltersButton);
            }
        }

        /// <summary>
        /// Loads all variants grouped with the product for the current company and region, then
        /// sets up the description button, old price and filter spinners from them.
        /// </summary>
        protected virtual async Task GetGrouppedProducts(long productId)
        {
            List<ProductModel> products = new List<ProductModel>();

            // On failure the error goes to HandleException and products stays the empty list, so
            // _products becomes empty and the method stops at the count check.
            try
            {
                products = await ProductModel.GetGroupedProductAsync(productId, LocalSettings.CompanyId, LocalSettings.Region(this).Id);
            }
            catch (Exception ex)
            {
                HandleException(this, ex);
            }

            if (products == null)
                return;
            _products = products;

            if (_products.Count == 0)
                return;

            // Flags come from the first variant only: TextDescription when it has a description,
            // Parameters when it has displayable params. The combined value is stored as a string
            // in the button's Tag for OnDescriptionButtonClick. When neither flag applies, the
            // button is made invisible but still takes its space.
            var productDescriptions = ProductDescription.None;
            if(!string.IsNullOrEmpty(products[0].Description))
            {
                productDescriptions |= ProductDescription.TextDescription;
            }

            if(ProductModel.FilterDisplayParams(products[0].Params).Count > 0)
            {
                productDescriptions |= ProductDescription.Parameters;
            }

            DescriptionButton.Tag = ((int)productDescriptions).ToString();
            DescriptionButton.Visibility = productDescriptions == ProductDescription.None ? ViewStates.Invisible : ViewStates.Visible;

            ShowOldPrice(products);

            // RebuildAllFilterControls changes views, so it is posted to the UI thread.
            RunOnUiThread(RebuildAllFilterControls);         
        }

        /// <summary>
        /// Shows the first variant's OldPrice param as a struck-through price in the priceFormat
        /// string; without that param the view keeps its current text.
        /// </summary>
        protected virtual void ShowOldPrice(List<ProductModel> products)
        {
            // This checks the property, so the view is looked up on first use.
            if (OldPriceTextView != null)
            {
                var oldPriceParam = products[0].GetSingleParam(ParamType.OldPrice);

                if (oldPriceParam != null)
                {
                    decimal oldPrice = (decimal)DataHelper.GetDouble(oldPriceParam.Value);

                    var stroppedPriceText = string.Format(GetString(Resource.String.priceFormat), oldPrice.StringPrice());
                    var text = new SpannableString(stroppedPriceText);
                    // The strikethrough span covers the whole formatted string, from index 0 to
                    // its length.
                    text.SetSpan(new StrikethroughSpan(), 0, stroppedPriceText.Length, SpanTypes.ExclusiveExclusive);

                    _oldPriceTextView.SetText(text, TextView.BufferType.Spannable);
                }
            }
        }

        /// <summary>
        /// Only the exact TextDescription value opens ProductDescriptionActivity. Parameters alone,
        /// both flags together or any other value open the activity type resolved from the
        /// container for ProductParamsActivity; GetType on the resolved instance gives whatever
        /// concrete type is registered.
        /// </summary>
        protected virtual void OnDescriptionButtonClick(object sender, EventArgs e)
        {
            View view = (View)sender;

            var type = (ProductDescription)int.Parse(view.Tag.ToString());

            Intent intent;
            switch(type)
            {
                case ProductDescription.TextDescription:
                    {
                        intent = new Intent(this, typeof(ProductDescriptionActivity));
                        break;
                    }
                case ProductDescription.Parameters:
                    {
                        intent = new Intent(this, TinyIoCContainer.Current.Resolve<ProductParamsActivity>().GetType());
                        break;
                    }
                default:
                    {
                        intent = new Intent(this, TinyIoCContainer.Current.Resolve<ProductParamsActivity>().GetType());
                        break;
                    }
            }

            // Passes on the stored product string and the flag value; ConfigDescriptionIntent lets
            // subclasses add to or replace the intent.
            intent.PutExtra(AppConst.ProductKey, Intent.GetStringExtra(AppConst.ProductKey));
            intent.PutExtra(AppConst.DescriptionKey, view.Tag.ToString());
            intent = ConfigDescriptionIntent(intent);

            StartActivity(intent);
        }

        protected virtual Intent ConfigDescriptionIntent(Intent intent)
        {
            return intent;
        }

        /// <summary>
        /// Empties the selection, then redraws the product view and all spinners against the empty
        /// selection.
        /// </summary>
        void OnClearFilterButtonClick(object sender, EventArgs eventArgs)
        {
            SelectedParams.Clear();
            SetProductImage();
            RebuildAllFilterControls();
        }

        /// <summary>
        /// Fills the image, the optional article, the title and the price from one product. It runs
        /// at startup with the intent's product and again through SetProductImage with a matching
        /// variant.
        /// </summary>
        protected virtual void BuildSimpleView(ProductModel product)
        {
            var productImageView = FindViewById<ImageView>(Resource.Id.productImageView);
            var productImageSize = ImageSizeHelper.GetSize(this, LocalSettings.GrouppedProductImageSize(this));
            ImageLoader.LoadImage(productImageView, product.MainImageUrl(productImageSize.Width, productImageSize.Height), Resource.Drawable.loader);
            if(LocalSettings.ShowArticleOnProductScreen)
                FindViewById<TextView>(Resource.Id.txtArticle).Text = string.Format(this.GetString(Resource.String.articleFormated), product.Article);
            FindViewById<TextView>(Resource.Id.titleTextView).Text = product.Name;
            ShowPrice(product);
        }

        protected virtual void ShowPrice(ProductModel product)
        {
            PriceTextView.Text = product.FullStringPrice(GetString(Resource.String.currency));
        }

        /// <summary>
        /// Uses the first variant matching the selection, or the product stored in the intent when
        /// none match, and passes its ID and name to the gallery; AddValuesToGalleryActivity lets
        /// subclasses add extras.
        /// </summary>
        protected virtual void OnViewDetailsClick(object sender, EventArgs e)
        {
            ProductModel product = null;

            var filteredProducts = ProductParamFilter.GetFiteredProducts(_products, SelectedParams);
            if (filteredProducts != null && filteredProducts.Count > 0)
                product = filteredProducts[0];
            else
                product = ProductModel.Get(Intent.GetStringExtra(AppConst.ProductKey));

            var intent = new Intent(this, typeof(GalleryActivity));
            intent.PutExtra(AppConst.ProductKey, product.ID.ToString());
            intent.PutExtra(AppConst.ProductNameKey, product.Name);

            AddValuesToGalleryActivity(intent);

            StartActivity(intent);
        }

        protected virtual void AddValuesToGalleryActivity(Intent intent)
        {
            
        }

        /// <summary>
        /// Gathers the params of every variant, groups the Filter-type ones by name with
        /// GetParamsDistinctGroup, and redraws one spinner per group.
        /// </summary>
        protected virtual void RebuildAllFilterControls()
        {
            if (_products == null)
                return;

            var query = _products
                            .SelectMany(x => x.Params)
                            .ToList()
                            .GetParamsDistinctGroup(ParamType.Filter);

            var resultFilterParameters = query.ToList();

            if (resultFilterParameters == null)
                return;

            if (FilteredView == null)
                return;

            FilteredView.RemoveAllViews();

            // With two or more filter groups the clear button is shown; with exactly one only its
            // container is shown; with none the container is hidden.
            if (IsClearFiltersButton && ClearButton!=null)
            { 
                ClearButton.Visibility = resultFilterParameters.Count() > 1 ? ViewStates.Visible : ViewStates.Gone;
                var parentView = ClearButton.Parent as ViewGroup;
                if(parentView!=null)
                    parentView.Visibility = resultFilterParameters.Any() ? ViewStates.Visible : ViewStates.Gone;
            }

            DisplayParameters(resultFilterParameters);

            // The price follows the first variant matching the selection; when none match, the
            // last price shown stays.
            var filteredProduct = ProductParamFilter.GetFiteredProducts(_products, SelectedParams).FirstOrDefault();
            if (filteredProduct != null)
            {
                ShowPrice(filteredProduct);
            }
        }

        /// <summary>
        /// Each group gets an inflated FilterParameterLayout whose spinner is tagged with the group
        /// key, so OnItemSelected knows which parameter changed. The spinner lists only the values
        /// still possible given the other selections.
        /// </summary>
        protected virtual void DisplayParameters(List<IGrouping<string, Param>> filterParameters)
        {
            for (var i = 0; i < filterParameters.Count(); i++)
            {
                var parameter = filterParameters.ElementAt(i);
                var view = LayoutInflater.Inflate(Resource.Layout.FilterParameterLayout, null);
                FilteredView.AddView(view);

                var key = parameter.Key;
                var values = ProductParamFilter.GetPossibleParamsDistinct(key, _products, SelectedParams).ToList();

                if (values == null)
                    continue;

                var spinner = view.FindViewById<Spinner>(Resource.Id.spinner);
                spinner.Tag = parameter.Key;

                // Position 0 is a prompt built from selectProductFormatted and the lower-cased
                // key, so spinner position n maps to values[n - 1].
                var displayedValues = new List<string> { String.Format(GetString(Resource.String.selectProductFormatted), key.ToLower()) };
                displayedValues.AddRange(values.Select(x => x.Value).ToArray());

                spinner.Adapter = GetSpinnerAdapter(displayedValues);

                // A key with exactly one possible value is selected automatically. Because that
                // can narrow the values of earlier keys, every view is removed and the loop
                // restarts.
                if (values.Count == 1 && SelectedParams.All(x => x.Key != key))
                {
                    SelectedParams.Add(new KeyValuePair<string, string>(key, values[0].Value));
                    FilteredView.RemoveAllViews();
                    // Setting i to -1 makes the loop increment restart at 0.
                    i = -1;
                }

                // Restores a stored selection on the spinner. If the stored value is no longer
                // possible, it is dropped from SelectedParams.
                if (SelectedParams.Any(x => x.Key == key))
                {
                    string selectedValue = SelectedParams.Single(x => x.Key == key).Value;
                    var param = values.FirstOrDefault(x => x.Value == selectedValue);

                    if (param == null) //Если нет в фильтре указываем что любой
                    {
                        var selectedParam = SelectedParams.Single(x => x.Key == key);
                        SelectedParams.Remove(selectedParam);
                    }

                    // IndexOf returns -1 when the stored value was dropped, so the index becomes 0
                    // and the prompt shows; a match at values[2] selects position 3.
                    int index = values.IndexOf(param) + 1;

                    spinner.SetSelection(index);
                }

                spinner.ItemSelected += OnItemSelected;
            }
        }

        /// <summary>
        /// Uses the spinner_item drawable resource as the item layout; subclasses can supply
        /// another adapter.
        /// </summary>
        protected virtual ISpinnerAdapter GetSpinnerAdapter(List<string> displayedValues)
        {
            return new ArrayAdapter(this, Resource.Drawable.spinner_item, displayedValues);
        }

        /// <summary>
        /// The spinner's Tag holds its parameter key. Choosing the prompt at position 0 removes
        /// that key's selection and rebuilds; choosing the prompt with nothing selected does
        /// nothing. Any other position passes its displayed text to AddCondition.
        /// </summary>
        protected virtual void OnItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var currentSpinner = sender as Spinner;
            var key = (string)currentSpinner.Tag;

            if (e.Position == 0 && SelectedParams.Any(x => x.Key == key))
            {
                var param = SelectedParams.Single(x => x.Key == key);
                SelectedParams.Remove(param);
                RebuildAllFilterControls();
                return;
            }
            if (e.Position == 0)
            {
                return;
            }

            var value = currentSpinner.SelectedItem.ToString();

            AddCondition(key, value);
        }

        /// <summary>
        /// Replaces any existing pair for the key; a null value or the value already stored returns
        /// without rebuilding. A change to the color key also redraws the product image.
        /// </summary>
        protected virtual void AddCondition(string key, string value)
        {
            if (SelectedParams.Any(x => x.Key == key))
            {
                var currentCondition = SelectedParams.Single(x => x.Key == key);
                if (value == null || currentCondition.Value == value)
                {
                    return;
                }
                else
                {
                    SelectedParams.Remove(currentCondition);
                }
            }
            SelectedParams.Add(new KeyValuePair<string, string>(key, value));
            if (key == AppConst.ColorKey)
                SetProductImage();
            RebuildAllFilterControls();

            // The first matching variant is written back to the intent's ProductKey, so the
            // description screen and the gallery fallback use it.
            var targetProducts = ProductParamFilter.GetFiteredProducts(_products, SelectedParams);

            if (targetProducts.FirstOrDefault() != null)
            {

                var product = targetProducts.FirstOrDefault();

                if (product != null)
                {
                    Intent.PutExtra(AppConst.ProductKey, product.ToString());
                    ShowPrice(product);
                }
            }

            // Shop stock is checked only when the setting asks for it and exactly one variant
            // matches; otherwise the shops button is hidden.
            if (LocalSettings.NeedCheckProductInShops(this) && targetProducts.Count == 1)
            {
                CheckAvalibleShops(targetProducts[0]);    
            }
            else
            {
                if (_availableShopsButton != null)
                    _availableShopsButton.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        /// Fetches the product again by ID and shows the shops button only when it has shop
        /// quantities. The method is async void, so its result only changes the button.
        /// </summary>
        protected async void CheckAvalibleShops(ProductModel productModel)
        {
            ProductModel product = null;

            try
            {
                product = await ProductModel.GetProductAsync(productModel.ID, LocalSettings.CompanyId,
                    LocalSettings.Region(this).Id, false);
            }
            catch (Exception ex)
            {
                HandleException(this, ex);
            }

            if (product == null || product.ShopQuantities == null || product.ShopQuantities.Count == 0)
            {
                if (_availableShopsButton != null)
                    _availableShopsButton.Visibility = ViewStates.Invisible;
                return;
            }

            _availableShopsButton.Visibility = ViewStates.Visible;

            String avl = this.GetString(Resource.String.available); 
            // Appends the shop count and the word LastLetter returns for that count from the three
            // given forms.
            String ins = String.Format(" {0} {1}", product.ShopQuantities.Count, product.ShopQuantities.Count.LastLetter("магазине", "магазинах", "магазинах"));
            String str = avl + ins;

            SpannableString spanStr = new SpannableString(str);
            // Colors only the appended part, from the end of the available text to the end, with
            // main_app_color.
            spanStr.SetSpan(new ForegroundColorSpan(this.Resources.GetColor(Resource.Color.main_app_color)), avl.Length, str.Length, SpanTypes.ExclusiveExclusive);
            
            _availableShopsButton.SetText(spanStr, TextView.BufferType.Spannable);
        }

        /// <summary>
        /// Opens the container-resolved shop selection screen for the first matching variant; when
        /// none match, nothing opens.
        /// </summary>
        protected void OnShowShopSelectActivityClick(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, TinyIoCContainer.Current.Resolve<ShopSelectActivity>().GetType());

            var product = ProductParamFilter.GetFiteredProducts(_products, SelectedParams).FirstOrDefault();
            if (product != null)
            {
                intent.PutExtra(AppConst.ProductKey, product.ID.ToString());
                StartActivity(intent);
            }
        }


        /// <summary>
        /// Redraws the whole product view (image, title, article, price) for the first matching
        /// variant and does nothing when none match.
        /// </summary>
        protected void SetProductImage()
        {
            if (_products == null)
                return;

            var product = ProductParamFilter.GetFiteredProducts(_products, SelectedParams).FirstOrDefault();

            if (product == null)
                return;

            BuildSimpleView(product);
        }

        /// <summary>
        /// Adds the first matching variant to the basket, but only after CheckBasketFilters
        /// confirms a value is chosen for every filter group.
        /// </summary>
        protected void OnBasketButtonClick(object sender, EventArgs eventArgs)
        {
            if (_products == null)
                return;

            if (!CheckBasketFilters())
            {
                return;
            }

            var product = ProductParamFilter.GetFiteredProducts(_products, SelectedParams).FirstOrDefault();

            AddProductToBasket(product);
        }

        /// <summary>
        /// Returns true only when every filter group key has a selection. Otherwise it shows an
        /// alert listing each missing key as a "- key;" line. Here needSpecifyParameters being true
        /// means no key is missing.
        /// </summary>
        bool CheckBasketFilters()
        {
            if (_products == null)
                return false;

            var needSpecifyParameters = true;

            var filterParameters = _products
                .SelectMany(x => x.Params)
                .ToList()
                .GetParamsDistinctGroup(ParamType.Filter);

            var resultFilterParameters = filterParameters.ToList();


            StringBuilder message = new StringBuilder();

            message.AppendLine(GetString(Resource.String.paramsNotSetMessage));

            foreach (var parameter in resultFilterParameters)
            {
                if (!SelectedParams.Any(x => x.Key == parameter.Key))
                {
                    message.AppendLine(String.Format("- {0};", parameter.Key));
                    needSpecifyParameters = false;
                }
            }

            if (!needSpecifyParameters)
            {
                new CustomAlert(this, message.ToString(), false, null, Resource.String.ok, () => { }).Show(this.SupportFragmentManager, "alertBuilder");
            }

            return needSpecifyParameters;
        }

        /// <summary>
        /// Loads the stored basket, adds the product, saves it, refreshes the basket counter and
        /// shows a confirmation; a null product is ignored.
        /// </summary>
        protected virtual void AddProductToBasket(ProductModel product)
        {
            if (product == null)
            {
                return;
            }
            var basket = BasketHelper.Basket(this);
            basket.Add(product);
            BasketHelper.Save(basket, this);

            UpdateBasketCount();

            new CustomAlert(this, GetString(Resource.String.product_was_added), false, null, Resource.String.ok, () => { }).Show(this.SupportFragmentManager, "alertBuilder");
        }
    }
}
