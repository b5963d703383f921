/*
 * Runs the basket screen: it shows the basket items, verifies the basket with the server after
 * every change, applies a fixed mobile discount and starts checkout. A BasketContext chosen by
 * orientation supplies the layout-specific display of prices, discount, parameters, promo text and
 * image sizes. Each successful verification replaces the local basket with the server's copy and
 * saves it. The InfoMessageShows flag decides whether the server's info message appears for one
 * verification. Quantity buttons keep counts at 1 or above and disable plus once a count reaches
 * ZenritorConsts.ProductLimit.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using SharedPrefsHelper = Meldevo.UI.Base.GoogleAndroid.SharedPrefsHelper;

namespace Meldevo.Zenritor.GoogleAndroid
{
    [Activity(WindowSoftInputMode = SoftInput.AdjustPan)]
    public sealed class ZenritorBasketActivity : BasketActivity
    {
        /// <summary>
        /// Value written to Basket.Discount by the discount button, and compared by IsDiscount;
        /// being a mutable static, a change affects every instance.
        /// </summary>
        public static int DiscountValue = 15;

        [InjectView(Resource.Id.discountImgView)]
        private ImageView _discountImgView;

        [InjectView(Resource.Id.discountTextView)]
        private TextView _discountTextView;

        [InjectView(Resource.Id.paramsTextView)]
        private TextView _paramsTextView;

        /// <summary>
        /// Strategy wrapper chosen in OnCreate after base.OnCreate; null before that.
        /// </summary>
        private BasketContext _basketContext;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            AddPageHeader();

            if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                _basketContext = new BasketContext(new BasketLandStrategy(this));
            }
            else
            {
                _basketContext = new BasketContext(new BasketPortraitStrategy(this));
            }

            // Shows the discount block according to whether the basket's discount already equals
            // DiscountValue.
            _basketContext.ShowDiscount(Window.DecorView, IsDiscount);
        }


        protected override void OnCreateCustomize(Bundle savedInstanceState)
        {
            SetContentView(Resource.Layout.ZenritorBasketActivityView);
            AddPageHeader(GetString(Resource.String.basket_page_header));
            Basket = BasketHelper.Basket(this);
            OrderButton = FindViewById<Button>(Resource.Id.createOrderButton);
            OrderButton.Click += OnCreateOrderClick;

            _clearBasket = FindViewById<Button>(Resource.Id.clearBasketButton);
            _clearBasket.Click += OnClearBasketClick;

            BackToCatalogButton = FindViewById<Button>(Resource.Id.backToCatalogButton);
            // The back-to-catalog button is optional: FindViewById returns null when the layout
            // lacks it, and then no handler is attached.
            if (BackToCatalogButton != null)
            {
                BackToCatalogButton.Click += OnBackToCatalogClick;
            }

            // An empty basket sets InfoMessageShows, so the first verification shows no server
            // info dialog.
            if (Basket?.Products != null && Basket.Products.Count == 0)
            {
                InfoMessageShows = true;
            }

            // Not awaited: creation continues while verification runs under the progress
            // indicator.
            RunVerifyWithIndicators();
        }

        private async Task RunVerifyWithIndicators()
        {
            StartProgress();
            await VeryfyBasket();
            EndProgress();
            // The promo flag is true only when the basket has at least one promo code; it is saved
            // to shared preferences and read straight back to update the promo display.
            SharedPrefsHelper.SetBoolean(AppConst.IsPromocodeValid, Basket?.PromoCodes != null && Basket.PromoCodes.Count > 0);
            _basketContext.SetPromoStatus(SharedPrefsHelper.GetBoolean(AppConst.IsPromocodeValid, false));
        }



        /// <summary>
        /// Checkout runs a fresh full verification first. With no reply, a retry-later error is
        /// shown. An invalid basket shows the server's message or a fallback text. Only a valid
        /// basket moves on to the user data screen, after being replaced by the server's copy when
        /// one is returned.
        /// </summary>
        public override async void OnCreateOrderClick(object sender, System.EventArgs e)
        {
            StartProgress();
            var result = await BasketFullVerifyModel.VerifyBasket(new BasketFullVerifyModel(Basket));
            EndProgress();

            if (result != null)
            {
                if (!result.IsValid)
                {
                    OkDialog.NewInstance("Ошибка", result.InfoMessage.IsEmptyAndWhiteSpace() ? "Данную корзину нельзя заказать" : result.InfoMessage)
                        .Show(SupportFragmentManager, "info_message");
                    return;
                }

                if (result.Basket != null)
                {
                    Basket = result.Basket;
                    BasketHelper.Save(Basket, this);
                }
            }
            else
            {
                OkDialog.NewInstance("Ошибка", "Повторите попытку позднее").Show(SupportFragmentManager, "info_message");
                return;
            }



            const int deliveryIndex = 1;

            var intent = new Intent(this, typeof(ZenritorUserDataActivity));
            intent.PutExtra(AppConst.DeliveryKey, deliveryIndex);

            StartActivity(intent);
        }

        protected override void LoadProductImage(View view, ProductModel item)
        {
            var decorView = view.FindViewById<ImageView>(Resource.Id.imageView1);

            // The image is sized from the strategy's provider before loading, and
            // GetBasketItemImageUrl requests it at that same width and height.
            var provider = _basketContext.GetImgSizeProvider;

            decorView.SetNewSize(provider.Height, provider.Width);

            var imageView = view.FindViewById<ImageView>(Resource.Id.imageView1);

            if (imageView != null)
            {
                // Products without images get the preview placeholder; otherwise the loader is
                // given MissingProductImage as its placeholder.
                if (item.HasImages)
                {
                    ImageLoader.LoadImage(imageView, GetBasketItemImageUrl(item), Resource.Drawable.MissingProductImage);
                }
                else
                {
                    imageView.SetImageResource(Resource.Drawable.MissingProductImage_Pre);
                }

                imageView.Click += (sender, e) => OnProductClick(item.ID);
            }
        }

        protected override string GetBasketItemImageUrl(ProductModel item)
        {
            var provider = _basketContext.GetImgSizeProvider;
            return item.MainImageUrl(provider.Width, provider.Height);
        }

        protected override void ShowFinalPrice(bool isBasketEmpty)
        {
            _basketContext.ShowFinalPrice(RootLayout, isBasketEmpty);
        }

        /// <summary>
        /// Sends the basket for full verification and returns the result, or null when none came
        /// back. On success, the server's basket replaces and is saved over the local one, the
        /// order button is enabled and the view is rebuilt. On null, the order and clear buttons
        /// are disabled.
        /// </summary>
        public override async Task<BasketFullVerifyModel> VeryfyBasket()
        {
            var confirmModel = await BasketFullVerifyModel.VerifyBasket(new BasketFullVerifyModel(Basket));

            if (confirmModel != null)
            {
                if (confirmModel.Basket != null)
                {
                    Basket = confirmModel.Basket;

                    BasketHelper.Save(Basket, this);

                }

                // The message is shown only when it is non-empty and no caller set
                // InfoMessageShows; the flag is reset just after, so one setting silences one
                // verification only.
                if (!InfoMessageShows && !confirmModel.InfoMessage.IsEmpty())
                {
                    OkDialog.NewInstance("", confirmModel.InfoMessage).Show(SupportFragmentManager, "info_message");
                }

                OrderButton.Enabled = true;
                InfoMessageShows = false;
                BuildView();
            }
            else
            {
                OrderButton.Enabled = false;
                _clearBasket.Enabled = false;
            }

            return confirmModel;
        }

        [InjectOnClick(Resource.Id.discountButton)]
        void OnDiscountClick(object sender, System.EventArgs e)
        {

            OkDialog dialog;

            // With the discount already present, only a dialog is shown and the basket is left
            // unchanged.
            if (IsDiscount)
            {
                dialog = OkDialog.NewInstance(GetString(Resource.String.discountRemove), string.Format(GetString(Resource.String.discountAleadySuccess), DiscountValue));
            }
            else
            {
                // Sets the discount and card, saves, then redraws the final price and the discount
                // block, which now sees IsDiscount as true.
                Basket.Discount = DiscountValue;
                Basket.DiscountCard = "MOBILE";
                BasketHelper.Save(Basket, this);

                ShowFinalPrice(Basket.Quantity == 0); // обновим страницу
                _basketContext.ShowDiscount(Window.DecorView, IsDiscount);
                dialog = OkDialog.NewInstance(string.Empty, string.Format(GetString(Resource.String.discountSuccess), DiscountValue));
            }

            dialog.Show(SupportFragmentManager, "discount_tag");
        }

        private bool IsDiscount => Basket.Discount == DiscountValue;

        protected override void OnBackToCatalogClick(object sender, System.EventArgs e)
        {
            var intent = new Intent(this, typeof(ZenritorStartActivity));
            // ClearTask with NewTask starts the start screen as the root of a fresh task, so back
            // does not return to the basket.
            intent.AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
            StartActivity(intent);
        }

        protected override void BuildAdditionalBlocks(View view, BasketItem basketItem)
        {
            var paramWasSum = basketItem.Product.GetSingleParam(ParamType.WasPrice);
            // At most one size parameter is expected; SingleOrDefault throws if several share that
            // name.
            var paramSize = basketItem.Product?.Params?.SingleOrDefault(x => x.Name == ParamNames.SizeRu);
            var discountTextStr = "";
            var attributeStr = "";

            decimal parseResult;
            // The old price shows only when it parses as a decimal above zero and above the
            // current price, using the current culture; e.g. "1200" against a price of 1000 shows,
            // "900" does not.
            if (paramWasSum != null && decimal.TryParse(paramWasSum.Value, out parseResult) && parseResult > 0 && parseResult > basketItem.Product.Price)
            {
                discountTextStr = string.Format(GetString(Resource.String.product_price_was), paramWasSum.Value);
            }

            if (paramSize != null)
            {
                attributeStr = $"({ParamNames.SizeRu.ToLower()} {paramSize.Value})";
            }

            _basketContext.ShowParams(view, discountTextStr, attributeStr);

            var promoDesc = basketItem?.Product?.Params?.Where(p => p.Types.Contains(ParamType.Promo))?.FirstOrDefault()?.Value;
            if (promoDesc != null && !promoDesc.IsEmptyAndWhiteSpace())
            {
                _basketContext.ShowPromoText(view.FindViewById<TextView>(Resource.Id.DiscountTextView), promoDesc);
            }

            // Runs after the promo text and writes to the same DiscountTextView, so a red
            // out-of-stock notice replaces any promo line.
            if (basketItem.Quantity == 0)
            {
                var basketStockTextView = view.FindViewById<TextView>(Resource.Id.DiscountTextView);
                basketStockTextView.Text = @"Товара нет в наличии";
                basketStockTextView.SetTextColor(Color.Red);
                basketStockTextView.Visibility = ViewStates.Visible;
            }

            if (!basketItem.Product.AllowToBuy)
            {
                var noBuyTextView = view.FindViewById<TextView>(Resource.Id.noBuyTextView);
                noBuyTextView.Visibility = ViewStates.Visible;
            }
            SetDisabledPlusButton(view, basketItem);
        }


        /// <summary>
        /// The button's parent holds the count field and the plus button, and its Tag holds the
        /// product id.
        /// </summary>
        protected override async void OnPlusButtonClick(object sender, System.EventArgs e)
        {
            var actions = ((View)sender).Parent as View;
            var countView = actions.FindViewById<TextView>(Resource.Id.countEditText);
            var count = GetCount(countView);

            // Disabled when this click brings the count to the limit; with a limit of 10, a click
            // at 9 disables plus and sets the count to 10.
            if (count + 1 == ZenritorConsts.ProductLimit)
            {
                actions.FindViewById<Button>(Resource.Id.plusButton).Enabled = false;
            }

            long productId = long.Parse(actions.Tag.ToString());

            var basketItem = Basket.Find(productId);

            if (basketItem == null)
            {
                return;
            }

            if (count < 999)
            {
                count++;
            }

            UpdateCount(actions, count, countView);

            // Suppresses the server info dialog for the verification that follows this change.
            InfoMessageShows = true;
            StartProgress();
            await VeryfyBasket();
            EndProgress();
        }

        protected override async void OnMinusButtonClick(object sender, System.EventArgs e)
        {
            var actions = ((View)sender).Parent as View;
            var countView = actions.FindViewById<TextView>(Resource.Id.countEditText);
            var count = GetCount(countView);

            // A count at the limit re-enables plus before it is decremented.
            if (count == ZenritorConsts.ProductLimit)
            {
                actions.FindViewById<Button>(Resource.Id.plusButton).Enabled = true;
            }

            long productId = long.Parse(actions.Tag.ToString());

            var basketItem = Basket.Find(productId);

            if (basketItem == null)
            {
                return;
            }

            // Counts do not drop below 1 here; a count of 1 stays 1.
            if (count > 1)
            {
                count--;
            }

            UpdateCount(actions, count, countView);

            InfoMessageShows = true;
            StartProgress();
            await VeryfyBasket();
            EndProgress();
        }

        protected override async void OnRemoveButtonClick(object sender, System.EventArgs e)
        {
            // Base removal runs first, then a silent verification resyncs with the server.
            base.OnRemoveButtonClick(sender, e);
            InfoMessageShows = true;
            StartProgress();
            await VeryfyBasket();
            EndProgress();
        }

        public override void CheckBasketQuantity()
        {
            // Empty means no product entries; this drives the hidden blocks, the price display and
            // the order button row.
            var isBasketEmpty = Basket.Products.Count == 0;
            HideBasketBlocks(isBasketEmpty);
            ShowFinalPrice(isBasketEmpty);
            //скрываем кнопку Оформить заказ
            var createOrderButton = FindViewById<TextView>(Resource.Id.createOrderButton);
            if (createOrderButton != null)
            {
                if (createOrderButton.Parent != null)
                {
                    ((View)createOrderButton.Parent).Visibility = isBasketEmpty ? ViewStates.Gone : ViewStates.Visible;
                }

            }
        }

        public override void UpdateBasketCount()
        {
            base.UpdateBasketCount();

            // Reloads the saved basket. When its Quantity is zero, the products and discount are
            // cleared, the promo flag is reset, and the cleared basket is saved and made current.
            var basket = BasketHelper.Basket(this);
            if (basket.Quantity == 0)
            {
                basket.Clear();
                basket.ClearDiscount();
                SharedPrefsHelper.SetBoolean(AppConst.IsPromocodeValid, false);
                BasketHelper.Save(basket, this);
                Basket = basket;
            }
        }

        /// <summary>
        /// Called while binding an item, so a count already at the limit starts with plus disabled.
        /// </summary>
        private void SetDisabledPlusButton(View actions, BasketItem basketItem)
        {
            var countView = actions.FindViewById<TextView>(Resource.Id.countEditText);
            var count = GetCount(countView);

            if (basketItem == null)
            {
                return;
            }

            if (count == ZenritorConsts.ProductLimit)
            {
                actions.FindViewById<Button>(Resource.Id.plusButton).Enabled = false;
            }
        }


    }
}
