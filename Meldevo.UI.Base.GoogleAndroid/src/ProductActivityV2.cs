/*
 * Shows one product with an image pager, a price, an optional struck-through old price, parameter
 * pickers and an add-to-basket button. OnCreateCustomize binds the views, rebuilds the product
 * from the ProductKey extra, then fills the page; image and variant loading run as unawaited
 * tasks. InitParams loads all variants of the offer into _products and passes SelectedParams to
 * the params builder that draws the pickers. The basket button checks that every parameter group
 * has a choice, then adds the first matching variant to the stored basket. Many steps are virtual
 * hooks for subclasses.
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
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using AlertDialog = Android.App.AlertDialog;
using Object = Java.Lang.Object;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class ProductActivityV2 : BaseActivity
    {
        protected ProductModel _selectedProduct;
        /// <summary>
        /// Stays null until InitParams receives a non-empty variant list; while it is null, the
        /// basket button does nothing.
        /// </summary>
        protected List<ProductModel> _products;
        private ICollection<KeyValuePair<string, string>> _selectedParams;

        /// <summary>
        /// Created empty on first read, and again after null is assigned, so readers never get
        /// null; the same instance goes to ProductV2ParamsFactory and is read by CheckBasketFilters
        /// and the basket filter.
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

            set { _selectedParams = value; }
        }

        protected View _productInfoButton;
        protected ViewPager _viewPager;
        protected PaggingView _paggingView;
        protected TextView _oldTextView;
        protected TextView _priceTextView;
        protected View _addToBasketButton;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            OnCreateCustomize();
        }

        protected virtual void OnCreateCustomize()
        {
            SetContentView(Resource.Layout.ProductLayoutV2);

            // Views must be bound first, because the header, image, price and flag steps below
            // write to them.
            InitControlls();

            // The product is rebuilt from the serialized string that ProductActivityLoadFactory
            // puts under ProductKey.
            _selectedProduct = ProductModel.Get(Intent.GetStringExtra(AppConst.ProductKey));
             
            AddProductPageHeader();

            // InitImages and InitParams are not awaited, so the price, the old price and the
            // description flags are set while they run.
            InitImages();
            InitParams();

            SetPrice();
            SetOldPrice();

            TuneProductDescription();
        }

        public void SetPrice()
        {
            _priceTextView.Text = _selectedProduct.FullStringPrice(GetString(Resource.String.currency));
        }

        /// <summary>
        /// Acts only when the IsOldPriceInProduct setting is on and a param named OldPrice exists;
        /// its value is shown as is, and the strike-through flag is ORed in, keeping the other
        /// paint flags.
        /// </summary>
        public virtual void SetOldPrice()
        {
            if (LocalSettings.V2.IsOldPriceInProduct)
            {
                var param = _selectedProduct.Params.FirstOrDefault(x => x.Name == ParamNames.OldPrice);
                if (param != null)
                {
                    _oldTextView.Text = param.Value;
                    _oldTextView.PaintFlags |= PaintFlags.StrikeThruText;
                }
            }
        }

        /// <summary>
        /// Requests the offer's variants with their params. On failure the error is handled and
        /// products stays an empty list; a null wrapper gives null. Either way the method returns
        /// without drawing pickers.
        /// </summary>
        private async Task InitParams()
        {
            var products = new List<ProductModel>();
            var queryModel = new ProductDetailsRequestModel();
            queryModel.CompanyId = LocalSettings.CompanyId;
            queryModel.RegionId = LocalSettings.Region(this).Id;
            queryModel.ResultWithParams = true;
            queryModel.OfferId = _selectedProduct.ID;
            queryModel.LoadTagsSettings = LoadTagsSettings.Product;
            try
            {
                var wrapper = await ProductModel.PostAsync(queryModel);
                products = wrapper?.Products;
            }
            catch (Exception ex)
            {
                HandleException(this, ex);
            }

            if (products == null || products.Count == 0)
            {
                return;
            }

            _products = products;

            // The params of every variant are flattened and grouped by distinct basic-parameter
            // group, and CheckBasketFilters repeats the same grouping. A null result means there
            // is nothing to pick, so no builder is made.
            var parameters = _products.SelectMany(x => x.Params).ToList()
                .GetParamsDistinctGroup(ParamType.BasicParameters)?
                .ToList();

            if (parameters == null)
            {
                return;
            }

            var paramsFactory = new ProductV2ParamsFactory(this, _products, SelectedParams, _selectedProduct);
            paramsFactory.GetProductParamsBuilder()
                .DisplayParameters(parameters);
        }

        protected virtual void InitControlls()
        {
            _productInfoButton = FindViewById<View>(Resource.Id.productInfoButton);

            _viewPager = FindViewById<ViewPager>(Resource.Id.imagePager);
            _paggingView = FindViewById<PaggingView>(Resource.Id.paggingView);

            _oldTextView = FindViewById<TextView>(Resource.Id.oldTextView);
            _priceTextView = FindViewById<TextView>(Resource.Id.priceTextView);

            _addToBasketButton = FindViewById<View>(Resource.Id.addToBasketButton);

            _productInfoButton.Click += OnDescriptionButtonClick;
            _addToBasketButton.Click += OnBasketButtonClick;
        }

        /// <summary>
        /// Records which description tabs have content as ProductDescription flags. Text is set
        /// when the description is non-empty. Parameters is set when displayable params or book
        /// details exist, unless HideParametersDescription is on. The int value is stored as a
        /// string in the info button's Tag, which OnDescriptionButtonClick forwards.
        /// </summary>
        private void TuneProductDescription()
        {
            var value = ProductDescription.None;

            if (!string.IsNullOrEmpty(_selectedProduct.Description))
            {
                value |= ProductDescription.TextDescription;
            }

            if (!LocalSettings.HideParametersDescription)
            {
                if (ProductModel.FilterDisplayParams(_selectedProduct.Params).Count > 0 ||
                    _selectedProduct.BookDetails != null)
                {
                    value |= ProductDescription.Parameters;
                }
            }

            _productInfoButton.Tag = ((int)value).ToString();
        }

        protected virtual async Task InitImages()
        {
            var provider = new ProductV2ImgSizeProvider();

            // The pager is sized from the provider before any adapter is set, and
            // ProductImageSizeAdapter builds its image URLs from the same provider.
            _viewPager.LayoutParameters.Width = provider.Width;
            _viewPager.LayoutParameters.Height = provider.Height;

            _viewPager.AddOnPageChangeListener(new PaggingViewListener(_paggingView));

            // With no images, the pager gets no adapter and the paging indicator is left
            // uninitialized.
            if (_selectedProduct?.Images != null && _selectedProduct.Images.Any())
            {
                _viewPager.Adapter = new ProductImageSizeAdapter(this, _selectedProduct, provider);

                if (_selectedProduct != null && _selectedProduct.Images != null)
                {
                    _paggingView.InitPaging(_selectedProduct.Images.Count);
                }
            }
        }

        protected virtual void AddProductPageHeader()
        {
            this.AddPageHeader(_selectedProduct.Name);
        }

        /// <summary>
        /// Opens DescriptionTabActivity, or its registered subclass, with the product name, the
        /// first navigation category's name as title, the serialized product, and the flag string
        /// taken from the button's Tag.
        /// </summary>
        protected virtual void OnDescriptionButtonClick(object sender, EventArgs e)
        {
            var selectedView = (View)sender;
            var extra = int.Parse(selectedView.Tag.ToString());

            var intent = new Intent(this, TinyIoCContainer.Current.Resolve<DescriptionTabActivity>().GetType());

            intent.PutExtra(AppConst.ProductNameKey, _selectedProduct.Name);
            intent.PutExtra(AppConst.ActivityTitle, _selectedProduct.NavCategories.First().Name);
            intent.PutExtra(AppConst.ProductKey, _selectedProduct.ToString());
            intent.PutExtra(AppConst.DescriptionKey, selectedView.Tag.ToString());
            this.StartActivity(intent);
        }

        /// <summary>
        /// Ignored until variants have loaded. After the checks pass, the first variant matching
        /// SelectedParams is added; if none matches, null is passed and AddProductToBasket does
        /// nothing.
        /// </summary>
        private void OnBasketButtonClick(object sender, EventArgs eventArgs)
        {
            if (_products == null)
            {
                return;
            }

            var valid = CheckBasketFilters();

            if (!valid)
            {
                return;
            }

            var product = ProductParamFilter.GetFiteredProducts(_products, SelectedParams).FirstOrDefault();
            this.AddProductToBasket(product);
        }

        /// <summary>
        /// Each distinct parameter group key needs at least one selected entry with that key.
        /// Example: with groups Size and Color and only Size chosen, the message gets the header
        /// line plus "- Color;", the dialog is shown and false is returned. With no groups, the
        /// method returns true and shows no dialog.
        /// </summary>
        private bool CheckBasketFilters()
        {
            if (_products == null)
            {
                return false;
            }

            var valid = true;
            var parameters = _products.SelectMany(x => x.Params).ToList()
                .GetParamsDistinctGroup(ParamType.BasicParameters)?
                .ToList();
            
            if (parameters == null)
            {
                return true;
            }

            var sb = new StringBuilder();
            sb.AppendLine(this.GetString(Resource.String.paramsNotSetMessage));

            foreach (var item in parameters)
            {
                if (!SelectedParams.Any(x => x.Key == item.Key))
                {
                    sb.AppendLine(string.Format("- {0};", item.Key));
                    valid = false;
                }
            }

            if (!valid)
            {
                this.ShowParamsNotSelectedDialog(sb);
            }

            return valid;
        }

        protected virtual void ShowParamsNotSelectedDialog(StringBuilder sb)
        {
            OkDialog.NewInstance(string.Empty, sb.ToString(), null)
                .Show(SupportFragmentManager, "no_params");
        }

        /// <summary>
        /// Adds one unit of the product to the stored basket, saves it, calls UpdateBasketCount and
        /// notifies the basket observers, then shows a confirmation dialog.
        /// </summary>
        protected virtual void AddProductToBasket(ProductModel product)
        {
            if (product == null)
            {
                return;
            }
            
            var basket = BasketHelper.Basket(this);
            basket.Add(product, 1);
            BasketHelper.Save(basket, this);
            UpdateBasketCount();
            
            BasketDataChangesSubject.GetInstance().NotifyObservers(basket);

            OkDialog.NewInstance(string.Empty, GetString(Resource.String.product_was_added), null)
                .Show(SupportFragmentManager, "product_was_added");
        }
    }
}
