/*
 * Shows one product with a row of size buttons and lets the user add it to the basket.
 * BuildActivity inflates the layout, reads the product from the intent, logs the view to analytics
 * and fills in text, images and buttons. It also enables or disables the add button against the
 * stored basket limit, then starts a background load of grouped products. Tapping a size goes
 * through DisplayParameters to AddCondition. AddCondition updates SelectedParams, rebuilds the
 * filter controls and re-checks the limit and price for the first matching product.
 * AddProductToBasket adds one unit, saves the basket and re-checks the limit so the button turns
 * off once the limit is hit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Support.V4.App;
using Firebase.Analytics;
using Meldevo.Concept.GoogleAndroid.Extensions;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    [Activity]
    public sealed class ConceptGrouppedProductActivity : GrouppedProductActivity
    {
        /// <summary>
        /// Assigned in BuildActivity only when the current layout contains a gallery view, so it
        /// can stay null.
        /// </summary>
        Gallery productImageGallery;

        private ConceptGroupedProductLand _landCode;
        /// <summary>
        /// Creates the helper on first access and reuses it afterwards; OnDestroy calls the static
        /// Destroy on the helper type, but this field is not cleared here.
        /// </summary>
        private ConceptGroupedProductLand LandCode
        {
            get
            {
                if (_landCode == null)
                    _landCode = ConceptGroupedProductLand.Create(this);
                return _landCode;
            }
        }

        /// <summary>
        /// Rebuilds the whole screen on a configuration change, so the layout is re-inflated and
        /// the header, buttons and gallery are set up again for the new orientation.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            BuildActivity();
        }

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            // Cleared before base.OnCreate runs, so the value is already in place during the base
            // initialization.
            IsImageSearchButton = false;
            base.OnCreate(savedInstanceState);
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void BuildActivity()
        {
            SetContentView(Resource.Layout.conceptProductLayout);
            // The page header is only added in portrait.
            if (this.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                AddPageHeader(this.Intent.GetStringExtra(AppConst.ProductNameKey));
            }

            LoadDataFromFragment();
            // The intent carries the product ID as a string, and ProductModel.Get resolves it to
            // the model used for everything below.
            var product = ProductModel.Get(Intent.GetStringExtra(AppConst.ProductKey));

            FirebaseAnalytics.GetInstance(this).ViewItem(product);

            // Disables the add button on first display if the stored basket already holds the
            // limit for this product.
            CheckProductLimits(product);

            BuildSimpleView(product);

            LandCode.SetTitle(product.Name);
            LandCode.SetArticle(product.Article);
            LandCode.SetDescription(product.Description);

            LandCode.SetSizeGridButton();
            LandCode.SetImagePreviewControll(product.Images);

            BuildSearchButton(product);

            AddToBasketButton.Click += OnBasketButtonClick;

            BuildClearParamsButton();

            DescriptionButton.Click += OnDescriptionButtonClick;

            productImageGallery = FindViewById<Gallery>(Resource.Id.gallery);
            if (productImageGallery != null)
            {
                productImageGallery.Adapter = new ConceptImageGalleryAdapter(this, product);
                productImageGallery.ItemClick += GalleryItemClick;
            }

            // The grouped-product load runs on the default task scheduler instead of the UI
            // thread, so BuildActivity returns before it finishes.
            new Task(() => GetGrouppedProducts(product.ID)).Start();
        }

        /// <summary>
        /// Opens the slide gallery for the first product that matches the selected parameters. If
        /// nothing matches, it opens the gallery for the product from the intent. Only the ID and
        /// name are passed on.
        /// </summary>
        public void StartGalleryActivity()
        {
            ProductModel product = null;
            var filteredProducts = Products.GetFiteredProducts(SelectedParams);
            if (filteredProducts != null && filteredProducts.Count > 0)
            {
                product = filteredProducts[0];
            }
            else
            {
                product = ProductModel.Get(Intent.GetStringExtra(AppConst.ProductKey));
            }

            var intent = new Intent(this, typeof(ScreenSlideActivity));
            intent.PutExtra(AppConst.ProductKey, product.ID.ToString());
            intent.PutExtra(AppConst.ProductNameKey, product.Name);
            StartActivity(intent);
        }

        void GalleryItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            StartGalleryActivity();
        }

        protected override ISpinnerAdapter GetSpinnerAdapter(List<string> displayedValues)
        {
            return new ConceptSpinnerAdapter(this, displayedValues);
        }

        /// <summary>
        /// Forwards the product key and name from this screen's intent, plus the tapped view's Tag
        /// as description text, to the info tab screen. ConfigDescriptionIntent may adjust the
        /// intent before it starts.
        /// </summary>
        protected override void OnDescriptionButtonClick(object sender, EventArgs e)
        {
            var senderButton = (View)sender;
            var intent = new Intent(this, typeof(ConceptInfoTabActivity));
            if (senderButton == null || intent == null)
                return;
            intent.PutExtra(AppConst.ProductKey, Intent.GetStringExtra(AppConst.ProductKey));
            if (senderButton.Tag != null)
                intent.PutExtra(AppConst.DescriptionKey, senderButton.Tag.ToString());
            intent.PutExtra(AppConst.ProductNameKey, Intent.GetStringExtra(AppConst.ProductNameKey));
            intent = ConfigDescriptionIntent(intent);
            StartActivity(intent);
        }

        /// <summary>
        /// Only the size group is shown here. Its values become equal-width toggle buttons that act
        /// like a radio group. With a 1080 px width and 4 sizes, each button is 1080 / 4 = 270 px;
        /// the integer division drops any remainder.
        /// </summary>
        protected override void DisplayParameters(List<IGrouping<string, Param>> filterParameters)
        {
            var sizeParamGroup = filterParameters.FirstOrDefault(x => x.Key == ParamNames.SizeRu);
            if (sizeParamGroup != null)
            {
                var radioGroup = FindViewById<ViewGroup>(Resource.Id.ll_fg_detail_radiogroupContainer);
                radioGroup.RemoveAllViews();
                var displayValues = ProductParamFilter.GetPossibleParamsDistinct(sizeParamGroup.Key, _products, SelectedParams).Select(x => x.Value)
                    .ToList();
                // Sorting is skipped when there is a single value.
                if (displayValues.Count > 1)
                    displayValues = displayValues.SortSize();

                var radioBtnSize = GetParamsWidth(radioGroup) / displayValues.Count;

                var ToggleButtons = new List<ToggleButton>();

                foreach (var value in displayValues)
                {
                    var view = LayoutInflater.Inflate(Resource.Layout.conceptSizesToggle, null);
                    var radioBtn = view.FindViewById<ToggleButton>(Resource.Id.productSizeToggleButton);
                    radioBtn.Text = value;
                    radioBtn.TextOff = value;
                    radioBtn.TextOn = value;
                    // The initial checked state comes from the current selection, so after a
                    // rebuild the chosen size stays checked.
                    radioBtn.Checked = SelectedParams.Any(x => x.Key == ParamNames.SizeRu && x.Value == value);
                    radioBtn.LayoutParameters = new ViewGroup.LayoutParams(radioBtnSize, ViewGroup.LayoutParams.MatchParent);
                    radioGroup.AddView(radioBtn);
                    ToggleButtons.Add(radioBtn);
                    // On click, every other button (matched by text) is unchecked and set to
                    // normal weight. The clicked one is bolded and forced checked, because a
                    // second tap on a ToggleButton would otherwise uncheck it. Then the size is
                    // recorded through AddCondition.
                    radioBtn.Click += (s, e) =>
                    {
                        var senderRadioBtn = s as ToggleButton;
                        foreach (var btn in ToggleButtons)
                        {
                            if ((btn.Text != senderRadioBtn.Text))
                            {
                                btn.Checked = false;
                                btn.Typeface = Typeface.Default;
                            }
                        }
                        senderRadioBtn.Typeface = Typeface.DefaultBold;
                        senderRadioBtn.Checked = true;
                        AddCondition(ParamNames.SizeRu, senderRadioBtn.Text);
                    };
                }
            }
        }

        /// <summary>
        /// Tablets use the container's own width; phones use the full screen width in pixels.
        /// </summary>
        private int GetParamsWidth(ViewGroup radioGroup)
        {
            if (LocalSettings.IsTablet(this))
                return radioGroup.Width;
            else
                return this.GetScreenWidthPx();
        }

        /// <summary>
        /// Adds one unit at a factor of 1 and logs it to analytics. It saves the basket, updates
        /// the badge, creates a push and shows a confirmation. Then it re-checks the limit against
        /// this same in-memory basket, so the button turns off as soon as the quantity reaches the
        /// limit.
        /// </summary>
        protected override void AddProductToBasket(ProductModel product)
        {
            if (product == null)
                return;

            var basket = BasketHelper.Basket(this);
            basket.Add(product, 1, 1d);
            FirebaseAnalytics.GetInstance(this).AddToCard(product);
            BasketHelper.Save(basket, this);
            UpdateBasketCount();
            CreateBasketPush();

            var alert = new CustomAlert(this, GetString(Resource.String.ProductAddedToBasketText), false, null,
                Resource.String.GlobalTextOk, () => { });
            alert.Show(SupportFragmentManager, "alertBuilder");

            CheckProductLimits(product, basket);
            _matManager.TrackAddToBasket(product.Name, 1, (double)product.Price, 1);
        }

        /// <summary>
        /// Returns false without touching the button when the product is null; otherwise it loads
        /// the stored basket and delegates.
        /// </summary>
        private bool CheckProductLimits(ProductModel product)
        {
            if (product == null)
                return false;

            var basket = BasketHelper.Basket(this);

            return CheckProductLimits(product, basket);
        }

        /// <summary>
        /// The button is disabled only when the basket quantity equals the product's limit. For
        /// example, with a limit of 3 and 3 in the basket it returns true and the button is off;
        /// with 2 it returns false and the button is on.
        /// </summary>
        private bool CheckProductLimits(ProductModel product, BasketModel basket)
        {
            var basketItem = basket.Products.Where(x => x.Product.ID == product.ID).FirstOrDefault();

            if (basketItem != null && basketItem.Quantity == product.GetProductLimit())
            {
                AddToBasketButton.Enabled = false;
                return true;
            }
            else
            {
                AddToBasketButton.Enabled = true;
                return false;
            }
        }

        /// <summary>
        /// Keeps at most one value per key. Passing the same value, or null for a key that is
        /// already set, changes nothing and skips the rebuild. A new value replaces the old one.
        /// </summary>
        protected override void AddCondition(string key, string value)
        {
            if (SelectedParams.Any(x => x.Key == key))
            {
                // Single cannot find two matches, because replacement keeps one entry per key.
                var conditionPair = SelectedParams.Single(x => x.Key == key);
                if (value == null || conditionPair.Value == value)
                {
                    return;
                }
                else
                {
                    SelectedParams.Remove(conditionPair);
                }
            }
            SelectedParams.Add(new KeyValuePair<string, string>(key, value));
            // Only a color change swaps the product image.
            if (key == AppConst.ColorKey)
            {
                SetProductImage();
            }
            RebuildAllFilterControls();
            var filteredProducts = Products.GetFiteredProducts(SelectedParams);
            // If nothing matches, null is passed and the one-argument overload returns without
            // changing the button.
            CheckProductLimits(filteredProducts.FirstOrDefault());
            if (filteredProducts.FirstOrDefault() != null)
            {
                ShowPrice(filteredProducts.FirstOrDefault());
            }
        }

        /// <summary>
        /// Lets the base show the price first, then replaces it when an OldPrice parameter differs
        /// from the current price. The text becomes the current price, three spaces and the old
        /// price, and the old part is struck through, recolored and resized. If the value does not
        /// parse, oldPrice stays 0 and is shown as 0.
        /// </summary>
        protected override void ShowPrice(ProductModel product)
        {
            var param = product.Params.FirstOrDefault(x => x.Name == ParamNames.OldPrice);
            base.ShowPrice(product);
            if (param != null)
            {
                decimal oldPrice;
                decimal.TryParse(param.Value, out oldPrice);
                if (oldPrice != product.Price)
                {
                    var firstPart = product.FullStringPrice(GetString(Resource.String.GlobalTextFrom));
                    var secondPart = oldPrice.ToRubles();
                    var spannableOldPrice = new SpannableString(string.Format("{0}   {1}", firstPart, secondPart));
                    // The spans start after the first part plus the three spaces; if the first
                    // part is 10 characters, they cover index 13 to the end.
                    spannableOldPrice.SetSpan(new StrikethroughSpan(), firstPart.Length + 3,
                        spannableOldPrice.Length(), SpanTypes.ExclusiveExclusive);
                    spannableOldPrice.SetSpan(
                        new ForegroundColorSpan(this.GetColorFromRes(Resource.Color.ProductSpecialOfferPriceLineColor)),
                        firstPart.Length + 3, spannableOldPrice.Length(), SpanTypes.ExclusiveExclusive);
                    spannableOldPrice.SetSpan(
                        new AbsoluteSizeSpan(this.GetDimensionInt(Resource.Dimension.SpecialOfferPriceDimension)),
                        firstPart.Length + 3, spannableOldPrice.Length(), SpanTypes.ExclusiveExclusive);
                    PriceTextView.SetText(spannableOldPrice, TextView.BufferType.Spannable);
                }
            }
        }

        /// <summary>
        /// Re-evaluates the add button against the basket as currently stored, using the first
        /// product matching the current selection.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            var productModel = Products.GetFiteredProducts(SelectedParams).FirstOrDefault();

            CheckProductLimits(productModel);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Releases the helper through its static Destroy after the base teardown.
            ConceptGroupedProductLand.Destroy();
        }
    }
}
