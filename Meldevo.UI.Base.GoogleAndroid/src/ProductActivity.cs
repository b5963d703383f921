/*
 * Shows one product's page, with its price, quantity stepper, old price, badges, parameters,
 * comments, shop availability and image, and adds the chosen quantity to the basket. The static
 * StartProductActivity fetches the product, writes its ToString form into the intent and starts
 * the activity. OnCreate then binds the views and restores SelectedProduct, from internal storage
 * when the page was opened from a push, and only after that calls AddProductPageHeader and
 * BuilView, which fill the views from SelectedProduct and wire their handlers. Virtual Tune, Set
 * and Check methods let a subclass change each section, and the two button flags turn off the
 * wiring of the description and image-search buttons. Click handlers hand SelectedProduct, or just
 * its ID, to other activities through intent extras.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Text.Style;
using Android.Widget;
using Java.Text;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using System;
using System.Linq;
using System.Threading.Tasks;
using TinyIoC;
using Android.Text;
using Android.Views;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class ProductActivity : BaseActivity, IPushActivity
    {
        /// <summary>
        /// Both flags default to true, so the base page wires the description and image-search
        /// buttons. A subclass has to clear a flag before BuilView runs in OnCreate for that button
        /// to be left untouched.
        /// </summary>
        private bool _isDescriptionButton = true;
        private bool _isSearchImageButton = true;

        /// <summary>
        /// Set in OnCreate and read by almost every method below. LoadProduct reassigns it from the
        /// server, but BuilView is not called again afterwards.
        /// </summary>
        protected ProductModel SelectedProduct;

        /// <summary>
        /// When set, this text is used for the header instead of the product name, except when
        /// UseProductTitleInHeader puts the name into titleTextView.
        /// </summary>
        protected string Title { get; set; }

        protected bool IsDescriptionButton
        {
            get => _isDescriptionButton;
            set
            {
                _isDescriptionButton = value;
            }
        }
        protected bool IsSearchImageButton
        {
            get => _isSearchImageButton;
            set
            {
                _isSearchImageButton = value;
            }
        }

        /// <summary>
        /// Fetches the product for the current company and region, then opens the page with the
        /// product's ToString form under ProductKey, which OnCreate reads back through
        /// ProductModel.Get. The target type comes from the container, so a registered subclass of
        /// ProductActivity opens instead. If the fetch throws, the exception goes to
        /// HandleException, selectedProduct stays null and no page opens. EndProgress runs whether
        /// or not the fetch succeeded.
        /// </summary>
        public static async void StartProductActivity(long productId, BaseActivity currentCuntext)
        {
            var activity = new Intent(currentCuntext, TinyIoCContainer.Current.Resolve<ProductActivity>().GetType());
            currentCuntext.StartProgress();
            ProductModel selectedProduct = null;
            try
            {
                selectedProduct = await ProductModel.GetProductAsync(productId, LocalSettings.CompanyId, LocalSettings.Region(currentCuntext).Id, false);
            }
            catch (System.Exception ex)
            {
                currentCuntext.HandleException(ex);
            }
            if (selectedProduct != null)
            {   
            activity.PutExtra(AppConst.ProductKey, selectedProduct.ToString());
            currentCuntext.StartActivity(activity);
            }
            currentCuntext.EndProgress();
        }

        /// <summary>
        /// Holds the quantity as text. Count reparses it on every read.
        /// </summary>
        TextView _countEditText;

        protected TextView _titleTextView;
        TextView _priceTextView;
        View _minusButton;
        View _plusButton;
        View _addToBasketButton;
        Button _commentsButton;

        protected View DescriptionButton { get; set; }

        protected ImageView ProductImageView;
        protected View SearchImageButton;

        TextView _oldPriceTextView;
        View _oldPriceLayout;
        protected Button AvailableShopsButton;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The layout must be set before the FindViewById calls below. Of these views, BuilView
            // null-checks only _commentsButton before using it.
            SetContentView(Resource.Layout.ProductLayout);

            _countEditText = FindViewById<TextView>(Resource.Id.countEditText);
            _priceTextView = FindViewById<TextView>(Resource.Id.priceTextView);
            _minusButton = FindViewById<View>(Resource.Id.minusButton);
            _plusButton = FindViewById<View>(Resource.Id.plusButton);
            _addToBasketButton = FindViewById<View>(Resource.Id.addToBasketButton);
            DescriptionButton = FindViewById<View>(Resource.Id.descriptionButton);
            ProductImageView = FindViewById<ImageView>(Resource.Id.productImageView);
            SearchImageButton = FindViewById<View>(Resource.Id.searchImageButton);

            _oldPriceTextView = FindViewById<TextView>(Resource.Id.oldPriceTextView);
            _oldPriceLayout = FindViewById<View>(Resource.Id.oldPriceLayout);
            AvailableShopsButton = FindViewById<Button>(Resource.Id.availableShopsButton);
            _commentsButton = FindViewById<Button>(Resource.Id.commentsButton);

            // This must run before AddProductPageHeader and BuilView, which both read
            // SelectedProduct. A push's product was saved by LoadPushInfoAsyncTask; its intent
            // holds only the product's ID.
            SelectedProduct = Intent.GetBooleanExtra(AppConst.IsLoadedFromPush, false)
                ? InternalStorage.Get<ProductModel>(this, AppConst.ProductKey)
                : ProductModel.Get(Intent.GetStringExtra(AppConst.ProductKey));

            // The header is built first, then the body. Both dereference SelectedProduct.
            AddProductPageHeader();
            BuilView();
        }

        /// <summary>
        /// Entry point for IPushActivity. It starts LoadProduct without awaiting it, so this call
        /// returns while the fetch is still running.
        /// </summary>
        public void LoadFromPush()
        {
            LoadProduct();
        }

        /// <summary>
        /// Refetches the current product, with progress shown around the call. On any failure the
        /// exception goes to HandleException and SelectedProduct keeps its earlier value.
        /// </summary>
        async Task LoadProduct()
        {
            StartProgress();

            try
            {
                // Takes the product ID from the serialized product under the product key, or reads the
                // key as a long with a default of 0, then stores the fetched
                // product back into the same intent key as JSON.
                var productString = Intent.GetStringExtra(AppConst.ProductKey);
                // Example: an intent built by StartProductActivity has a string extra, so the ID
                // is parsed out of it. An intent whose ProductKey holds the long 42 gives 42, and
                // one with neither kind of extra gives 0.
                var productId = productString != null ? ProductModel.Get(productString).ID : Intent.GetLongExtra(AppConst.ProductKey, 0);
                SelectedProduct = await ProductModel.GetProductAsync(productId, LocalSettings.CompanyId, LocalSettings.Region(this).Id, false);
                Intent.PutExtra(AppConst.ProductKey, JsonHelper.Serialize(SelectedProduct));
            }
            catch (System.Exception ex)
            {
                this.HandleException(ex);
            }

            EndProgress();
        }

        /// <summary>
        /// With UseProductTitleInHeader, the header is added without text and the name is written
        /// into the layout's titleTextView. Otherwise Title, when it is set, takes the place of the
        /// name.
        /// </summary>
        protected virtual void AddProductPageHeader()
        {
            if (LocalSettings.UseProductTitleInHeader)
            {
                AddPageHeader();

                _titleTextView = FindViewById<TextView>(Resource.Id.titleTextView);
                _titleTextView.Text = SelectedProduct.Name;
            }
            else
            {
                AddPageHeader(Title ?? SelectedProduct.Name);
            }
        }

        /// <summary>
        /// Fills the page from SelectedProduct and wires the quantity, basket, description,
        /// image-search, shops and comments controls. Handlers are added with += and never removed,
        /// so this must run only once per activity instance.
        /// </summary>
        void BuilView()
        {
            // A zero or negative price leaves the layout's default text in priceTextView.
            if (SelectedProduct.Price > 0)
            {
                SetProductPrice(_priceTextView);
            }

            // The handlers are attached even when the line after them hides the quantity row,
            // which is the minus button's parent.
            _minusButton.Click += OnMinusButtonClick;
            _plusButton.Click += OnPlusButtonClick;
            _addToBasketButton.Click += OnAddButtonClick;
            (_minusButton.Parent as View).Visibility = LocalSettings.IsQuantityOnProductViewEnabled(this) ? ViewStates.Visible : ViewStates.Gone;

            // Builds a flag set. For example, a product with a description and at least one
            // displayable parameter gets TextDescription | Parameters, and a product with neither
            // stays None, which hides the description button. BookDetails alone is enough for
            // Parameters, and HideParametersDescription keeps that flag off in every case.
            var description = ProductDescription.None;
            if (!string.IsNullOrEmpty(SelectedProduct.Description))
            {
                description |= ProductDescription.TextDescription;
            }
            if (!LocalSettings.HideParametersDescription)
            {
                if (ProductModel.FilterDisplayParams(SelectedProduct.Params).Count > 0 || SelectedProduct.BookDetails != null)
                {
                    description |= ProductDescription.Parameters;
                }
            }
            
            TuneDescriptionButton(description);
            TuneSearchImageButton();

            // Unit products accept decimal input such as 1.5. All other products accept whole
            // numbers only.
            _countEditText.InputType = SelectedProduct.IsUnitProduct ? Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberFlagDecimal : Android.Text.InputTypes.ClassNumber;

            TuneProductImageView();      

            // When an OldPrice parameter exists, the old-price row is shown. An unparsable value
            // leaves value at 0, and that 0 is still formatted and displayed.
            var oldPrice = SelectedProduct.GetSingleParam(ParamType.OldPrice);
            if (oldPrice != null)
            {
                decimal.TryParse(oldPrice.Value, out decimal value);
                _oldPriceLayout.Visibility = ViewStates.Visible;
                _oldPriceTextView.Text = string.Format(GetString(Resource.String.priceFormat), value.StringPrice());
            }

            CheckAvailibleShops();
            SetBadges();
            ShowParamsOnProduct();
            // The null check covers layouts that have no commentsButton. The comment count, for
            // example 3, is placed into commentsButtonFormattedText.
            if (SelectedProduct.Comments.Any() && _commentsButton != null)
            {
                _commentsButton.Visibility = ViewStates.Visible;
                var text = string.Format(GetText(Resource.String.commentsButtonFormattedText), SelectedProduct.Comments.Count);
                _commentsButton.Text = text;
                _commentsButton.Click += OnCommentsButtonClick;
            }
        }

        protected virtual void SetProductPrice(TextView priceTextView)
        {
            priceTextView.Text = SelectedProduct.FullStringPrice(GetString(Resource.String.currency));
        }

        /// <summary>
        /// Stores the flag set as integer text in the button's Tag, and OnDescriptionButtonClick
        /// parses it back. The button is hidden when the set is None.
        /// </summary>
        protected virtual void TuneDescriptionButton(ProductDescription productDescription)
        {
            if (IsDescriptionButton)
            {
                DescriptionButton.Click += OnDescriptionButtonClick;
                DescriptionButton.Tag = ((int)productDescription).ToString();
                DescriptionButton.Visibility = productDescription == ProductDescription.None ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        /// <summary>
        /// Only runs when ShowParamsOnProduct is on. It lists the displayable parameters, then adds
        /// a country row built from CountryOfOrigin and an author row built from BookDetails, each
        /// only when its text is non-empty. Both rows are named from LocalSettings, and the author
        /// row has no ProductID.
        /// </summary>
        protected virtual void ShowParamsOnProduct()
        {
            if (LocalSettings.ShowParamsOnProduct)
            {
                var displayParams = ProductModel.FilterDisplayParams(SelectedProduct.Params);
                var lv = FindViewById<ListView>(Resource.Id.listView);
                lv.SetStyle(this);

                if (!string.IsNullOrEmpty(SelectedProduct.CountryOfOrigin))
                {
                    var param = new Param()
                    {
                        Name = LocalSettings.CountryParam,
                        ProductID = SelectedProduct.ID,
                        Value = SelectedProduct.CountryOfOrigin,
                    };
                    displayParams.Add(param);
                }

                if (SelectedProduct.BookDetails != null && !string.IsNullOrEmpty(SelectedProduct.BookDetails.Author))
                {
                    var param = new Param()
                    {
                        Name = LocalSettings.AuthorParam,
                        Value = SelectedProduct.BookDetails.Author
                    };
                    displayParams.Add(param);
                }

                lv.Adapter = new ProductParamsAdapter(this, displayParams);
            } 
        }

        /// <summary>
        /// Shows one 40 dp square image for each Badge parameter that has a drawable named param_
        /// followed by its value. For example, the value new looks up param_new, and a value with
        /// no matching drawable (GetIdentifier returns 0) is skipped. The layout is cleared first
        /// so repeated calls do not duplicate images. It is made visible even when no drawable
        /// matches.
        /// </summary>
        protected virtual void SetBadges() 
        {
            var badges = SelectedProduct.GetParams(ParamType.Badge);
            if (badges.Count > 0)
            {
                var layout = FindViewById<ViewGroup>(Resource.Id.badgesLayout);
                layout.Visibility = ViewStates.Visible;
                layout.RemoveAllViews();

                foreach (var param in badges)
                {
                    var imgResId = this.Resources.GetIdentifier("param_" + param.Value, "drawable", this.PackageName);
                    if (imgResId != 0)
                    {
                        var imageView = new ImageView(this);
                        // The view is added before it is sized, because a new ImageView has no
                        // LayoutParameters until AddView gives it default ones.
                        layout.AddView(imageView);

                        imageView.LayoutParameters.Width = Dimension.ConvertDpToPixel(this, 40);
                        imageView.LayoutParameters.Height = Dimension.ConvertDpToPixel(this, 40);
                        imageView.SetImageResource(imgResId);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when shop checking is on. With no shop quantities the button is hidden.
        /// Otherwise it shows the available text, the shop count and a word form that LastLetter
        /// picks from three forms, and clicking it opens ShopSelectActivity for this product.
        /// </summary>
        protected virtual void CheckAvailibleShops()
        {
            if (LocalSettings.NeedCheckProductInShops(this))
            {
                if (SelectedProduct.ShopQuantities == null || SelectedProduct.ShopQuantities.Count == 0)
                {
                    AvailableShopsButton.Visibility = ViewStates.Gone;
                }
                else
                {
                    AvailableShopsButton.Visibility = ViewStates.Visible;

                    var availableText = GetString(Resource.String.available);
                    var shopsText = $" {SelectedProduct.ShopQuantities.Count} { SelectedProduct.ShopQuantities.Count.LastLetter("магазине", "магазинах", "магазинах") }";
                    var fullText = availableText + shopsText;
                    var spannable = new SpannableString(fullText);
                    // The span starts at the end of availableText, so only the count and word are
                    // coloured. ExclusiveExclusive keeps text inserted at either edge uncoloured.
                    spannable.SetSpan(new ForegroundColorSpan(this.Resources.GetColor(Resource.Color.main_app_color)), availableText.Length, fullText.Length, SpanTypes.ExclusiveExclusive);
                    AvailableShopsButton.SetText(spannable, TextView.BufferType.Spannable);

                    AvailableShopsButton.Click += OnShowShopSelectActivityClick;
                }
            }
        }

        /// <summary>
        /// Loads the main image at the size given by the ProductImageSize setting, passing
        /// transparent as the placeholder argument. A product without images gets the no_photo
        /// drawable.
        /// </summary>
        protected virtual void TuneProductImageView()
        {
            if (SelectedProduct.HasImages)
            {
                var size = ImageSizeHelper.GetSize(this, LocalSettings.ProductImageSize(this));
                ImageLoader.LoadImage(ProductImageView, SelectedProduct.MainImageUrl(size.Width, size.Height, false), Resource.Drawable.transparent);
            }
            else
            {
                ProductImageView.SetImageResource(Resource.Drawable.no_photo);
            }
        }

        /// <summary>
        /// The image-search button opens GalleryActivity and is shown only for products that have
        /// images.
        /// </summary>
        protected virtual void TuneSearchImageButton()
        {
            if (IsSearchImageButton)
            {
                SearchImageButton.Visibility = SelectedProduct.HasImages ? ViewStates.Visible : ViewStates.Gone;
                SearchImageButton.Click += this.OnViewDetailsClick;
            }
        }

        /// <summary>
        /// Passes the whole product in its ToString form, the same form StartProductActivity uses.
        /// </summary>
        private void OnCommentsButtonClick(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(CommentsActivity));
            intent.PutExtra(AppConst.ProductKey, SelectedProduct.ToString());
            this.StartActivity(intent);
        }

        /// <summary>
        /// Reads the flag set back from the sender's Tag instead of recomputing it. With
        /// UseDescriptionTabActivity, the tab activity takes its title from the first NavCategory,
        /// so at least one must exist. Otherwise only an exact TextDescription or an exact
        /// Parameters picks its own activity. A combined set such as TextDescription | Parameters
        /// falls through to the default, ProductDescriptionActivity.
        /// </summary>
        protected void OnDescriptionButtonClick(object sender, EventArgs e)
        {
            var button = sender as View;
            var description = (ProductDescription)int.Parse(button.Tag.ToString());

            Intent intent;
            if (LocalSettings.UseDescriptionTabActivity)
            {
                intent = new Intent(this, TinyIoCContainer.Current.Resolve<DescriptionTabActivity>().GetType());
                intent.PutExtra(AppConst.ProductNameKey, SelectedProduct.Name);
                intent.PutExtra(AppConst.ActivityTitle, SelectedProduct.NavCategories.First().Name);
            }
            else
            {
                switch (description)
                {
                    case ProductDescription.TextDescription:
                        intent = new Intent(this, typeof(ProductDescriptionActivity));
                        break;
                    case ProductDescription.Parameters:
                        intent = new Intent(this, TinyIoCContainer.Current.Resolve<ProductParamsActivity>().GetType());
                        break;
                    default:
                        intent = new Intent(this, typeof(ProductDescriptionActivity));
                        break;
                }
            }
            
            // Every target receives the product and the raw Tag text.
            intent.PutExtra(AppConst.ProductKey, SelectedProduct.ToString());
            intent.PutExtra(AppConst.DescriptionKey, button.Tag.ToString());
            this.StartActivity(intent);
        }

        /// <summary>
        /// Only the ID, as text, and the name are passed, not the whole product.
        /// </summary>
        protected void OnViewDetailsClick(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(GalleryActivity));
            intent.PutExtra(AppConst.ProductKey, SelectedProduct.ID.ToString());
            intent.PutExtra(AppConst.ProductNameKey, SelectedProduct.Name);
            this.StartActivity(intent);
        }

        /// <summary>
        /// For a unit product, Add gets 1 and the typed amount, such as 1.5. For other products it
        /// gets the amount cast to int, so 2.9 becomes 2, and 1d. The basket is saved and the
        /// basket count refreshed before the dialog appears.
        /// </summary>
        protected virtual void OnAddButtonClick(object sender, EventArgs e)
        {
            var basket = BasketHelper.Basket(this);
            if (SelectedProduct.IsUnitProduct)
            {
                basket.Add(SelectedProduct, 1, Count);
            }
            else
            {
                basket.Add(SelectedProduct, (int)Count, 1d);
            }

            BasketHelper.Save(basket, this);
            UpdateBasketCount();

            GetProductAddedDialog().Show(SupportFragmentManager, "alertBuilder");
        }

        /// <summary>
        /// Modern apps get an OkDialog with an empty title. All others get a CustomAlert whose OK
        /// callback is empty.
        /// </summary>
        protected virtual Android.Support.V4.App.DialogFragment GetProductAddedDialog()
        {
            if (LocalSettings.IsModernApp)
            {
                return OkDialog.NewInstance(string.Empty, GetString(Resource.String.product_was_added), null);
            }

            return new CustomAlert(this, GetString(Resource.String.product_was_added), false, null, Resource.String.ok, delegate { });
        }

        /// <summary>
        /// Parsed again on every read, with 1 passed to DataHelper.GetDouble as the fallback.
        /// </summary>
        private double Count => DataHelper.GetDouble(_countEditText.Text, 1d);

        /// <summary>
        /// Subtracts 1 only when the value is above 1. For example, 3 becomes 2, 1 stays 1, and 1.5
        /// becomes 0.5.
        /// </summary>
        private void OnMinusButtonClick(object sender, EventArgs e)
        {
            var count = Count;

            if (count > 1)
            {
                count--;
            }

            // Java's NumberFormat.Instance formats the number for the device's default locale.
            _countEditText.Text = NumberFormat.Instance.Format(count);
        }

        /// <summary>
        /// There is no upper bound. For example, 2 becomes 3 and 1.5 becomes 2.5.
        /// </summary>
        private void OnPlusButtonClick(object sender, EventArgs e)
        {
            var count = Count;
            count++;

            _countEditText.Text = NumberFormat.Instance.Format(count);
        }

        /// <summary>
        /// The ID is passed as text, and ShopSelectActivity parses it to list the shops that hold
        /// this product. IsSelectEnableKey is not set, so that list cannot be used to select a
        /// shop.
        /// </summary>
        protected virtual void OnShowShopSelectActivityClick(object sender, EventArgs e)
        {
            var intent = new Intent(this, TinyIoCContainer.Current.Resolve<ShopSelectActivity>().GetType());
            intent.PutExtra(AppConst.ProductKey, SelectedProduct.ID.ToString());
            this.StartActivity(intent);
        }
    }
}
