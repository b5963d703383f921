/*
 * Runs the basket screen for this app flavour. It checks the stored basket through
 * BasketFullVerifyModel, then draws each item's old price, size, promo and stock details. It also
 * keeps the quantity buttons, totals and empty-state views in step with the basket. Every quantity
 * change goes through UpdateCount, which sets the item, refreshes the empty-state views through
 * CheckBasketQuantity, and then starts a new verification before updating the badge count. Each
 * plus or minus press works out a per-product cap of 2 or 5 and uses it to enable or disable the
 * plus button. Removals and clears save the basket through BasketHelper right after changing it.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Meldevo.Concept.GoogleAndroid;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;
using System.Collections.Generic;
using System.Linq;

namespace Meldevo.Concept.GoogleAndroid
{
    [Activity]
    public sealed class ConceptBasketActivity : BasketActivity
    {
        /// <summary>
        /// Created on first use by BasketLand. OnDestroy calls the static
        /// ConceptBasketLand.Destroy, which takes no instance.
        /// </summary>
        private ConceptBasketLand _basketLand;

        public ConceptBasketLand BasketLand
        {
            get
            {
                if (_basketLand == null)
                    _basketLand = ConceptBasketLand.Create(this);
                return _basketLand;
            }
        }

        /// <summary>
        /// True when the basket has at least one promo code; a null list counts as none. Basket
        /// itself must be non-null here.
        /// </summary>
        private bool IsPromo
        {
            get
            {
                return Basket.PromoCodes != null && Basket.PromoCodes.Count > 0;
            }
        }

        /// <summary>
        /// Built in OnCreate with the portrait strategy. The discount display and
        /// BuildAdditionalBlocks both go through it, so it must exist before any item row is built.
        /// </summary>
        BasketContext _basketContext;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            _basketContext = new BasketContext(new BasketPortraitStrategy(this));
            _basketContext.ShowDiscount(Window.DecorView, IsPromo);
        }

        /// <summary>
        /// Verification runs only when the basket has at least one product; otherwise the result
        /// stays null and the view is rebuilt with ordering and clearing disabled. A returned
        /// basket replaces the current one and is saved before BuildView, so the rebuilt view shows
        /// the verified data. The info dialog is skipped while InfoMessageShows is true or when the
        /// message is empty.
        /// </summary>
        public async override Task<BasketFullVerifyModel> VeryfyBasket()
        {
            StartProgress();

            BasketFullVerifyModel veryfyProducts = null;
            if ((Basket != null) && (Basket.Products != null) && (Basket.Products.Count > 0))
                    veryfyProducts = await BasketFullVerifyModel.VerifyBasket(new BasketFullVerifyModel(Basket));

            // Progress ends before the result is applied, including when verification was skipped.
            EndProgress();
            
            if (veryfyProducts != null) 
            {
                if (veryfyProducts.Basket != null)
                {
                    Basket = veryfyProducts.Basket;
                    BasketHelper.Save(Basket, this);
                }
                if (!InfoMessageShows && !veryfyProducts.InfoMessage.IsEmpty())
                    this.ShowMessageDialog(veryfyProducts.InfoMessage);
                BuildView();
            }
            else
            {
				BuildView();
                OrderButton.Enabled = false;
                _clearBasket.Enabled = false;
            }

            return veryfyProducts;
        }

        /// <summary>
        /// Products with images load their main image at the standard panorama product size,
        /// converted to pixels, with a loading placeholder. Products without images get the static
        /// no-image drawable. Rows whose layout has no productInfoImageView are left untouched.
        /// </summary>
        protected override void LoadProductImage(View view, ProductModel item)
        {
            var infoImageView = view.FindViewById<ImageView>(Resource.Id.productInfoImageView);
            if (infoImageView != null)
            {
                if (item.HasImages)
                {
                    var width = (int)Resources.GetDimension(Resource.Dimension.catalog_panorama_standard_product_width);
                    var height = (int)Resources.GetDimension(Resource.Dimension.catalog_panorama_standard_product_height);
                    ImageLoader.LoadImage(infoImageView, item.MainImageUrl(width, height), Resource.Drawable.no_image_loading);

                }
                else
                {
                    infoImageView.SetImageResource(Resource.Drawable.no_image);
                }
            }
        }

        protected override void BuildAdditionalBlocks(View view, BasketItem basketItem)
        {   
            var oldPriceParam = basketItem.Product.GetSingleParam(ParamType.OldPrice);

            // SingleOrDefault expects at most one param named SizeRu; more than one makes it
            // throw.
            var size = basketItem.Product.Params.SingleOrDefault(x => x.Name == ParamNames.SizeRu);
                
            var oldPriceFormat = String.Empty;
            var sizeFormat = String.Empty;

            decimal oldPrice;
            // The old price is shown only when it parses, is positive and is above the current
            // price. For example, "2000" against a price of 1500 is shown, while "1000" leaves the
            // string empty.
            if ((oldPriceParam != null) && decimal.TryParse(oldPriceParam.Value, out oldPrice) && 
                    (oldPrice > 0) && (oldPrice > basketItem.Product.Price))
            {
                    oldPriceFormat = string.Format(GetString(Resource.String.common_rouble), oldPriceParam.Value);
            }

            if (size != null)
            {
                // For example, a size value of M gives "(" + the lowercased SizeRu name + " M)".
                sizeFormat = string.Format("({0} {1})", ParamNames.SizeRu.ToLower(), size.Value);
            }
                
            _basketContext.ShowParams(view, oldPriceFormat, sizeFormat);


            // Takes the value of the first Promo-typed param; the promo text is shown only when
            // that value is not blank.
            var promoValue = basketItem?.Product?.Params?.Where(p => p.Types.Contains(ParamType.Promo))?.FirstOrDefault()?.Value;

            if (promoValue != null && !promoValue.IsEmptyAndWhiteSpace())
                _basketContext.ShowPromoText(view.FindViewById<TextView>(Resource.Id.promoTextView), promoValue);

            // A zero quantity overwrites any promo text just set, putting a red out-of-stock
            // message in the same view and making it visible.
            if (basketItem.Quantity == 0)
            {
                var promoTextView = view.FindViewById<TextView>(Resource.Id.promoTextView);
                promoTextView.Text = "Товара нет в наличии";
                promoTextView.SetTextColor(Color.Red);
                promoTextView.Visibility = ViewStates.Visible;
            }

            if (!basketItem.Product.AllowToBuy)
            {
                // нет в наличии
                var output = view.FindViewById<TextView>(Resource.Id.stateView);
                output.Visibility = ViewStates.Visible;
            }


            // Runs last, so the plus button reflects the count already in the row's edit text.
            SetDisabledPlusButton(view, basketItem);
        }


        public async override void OnCreateOrderClick(Object sender, EventArgs e)
        {
            StartActivity(typeof(ConceptUserDataActivity));
        }

        /// <summary>
        /// Per-item quantity caps: 2 for products tagged Bestia or in the ValdeNex category, 5 for
        /// all others. The same choice is repeated in both click handlers and in
        /// SetDisabledPlusButton.
        /// </summary>
        static int LimitBestia = 2;
        static int LimitConcept = 5;

        /// <summary>
        /// The row is the button's parent, and its Tag holds the product id. Example with cap 2: a
        /// count of 2 equals the cap, so plus is re-enabled, then the count drops to 1. The count
        /// never goes below 1 here; at 1, UpdateCount still runs with the unchanged value.
        /// </summary>
        protected override void OnMinusButtonClick(Object sender, EventArgs e)
        {
            var button = (Button)sender;

            var actionsView = (View)button.Parent;

            var editText = actionsView.FindViewById<TextView>(Resource.Id.countEditText);

            double count = base.GetCount(editText);

            var productId = long.Parse(actionsView.Tag.ToString());

            var item = Basket.Find(productId);

            if (item == null)
                return;

            var promoTags = item.Product.GetParams(ParamType.PromoTag);

            var LimitValue = promoTags.Where(x => x.Value == BadgeType.Bestia).Any() || item.Product.CategoryID == ConceptSettings.ValdeNexCategoryId ? LimitBestia : LimitConcept;

            if (count == LimitValue)
                actionsView.FindViewById<Button>(Resource.Id.plusButton).Enabled = true;

            if (count > 1)
            {
                count--;
                _matManager.TrackRemoveFromBasket(item.Product.Name);
            }

            UpdateCount(actionsView, count, editText);
        }

        /// <summary>
        /// Hides the total, old-price and description views for an empty basket and shows them
        /// otherwise. The total text is set only when the rouble format string is non-blank.
        /// </summary>
        protected override void ShowFinalPrice(bool isBasketEmpty)
        {
            var textViewDescription = FindViewById<TextView>(Resource.Id.basketFinalPriceSepiaBackgroundTextView);

            if (textViewDescription != null)
            {
                textViewDescription.Visibility = isBasketEmpty ? ViewStates.Gone : ViewStates.Visible;
            }
            
            var view = FindViewById<TextView>(Resource.Id.basketFinalPriceBackgroundButton);
            if (view != null)
            {
                view.Visibility = isBasketEmpty ? ViewStates.Gone : ViewStates.Visible;

                var format = GetString(Resource.String.common_rouble);

                if (!string.IsNullOrWhiteSpace(format) && Basket != null)
                    view.Text = Basket.StringFullPriceFormatted(format);
            }
            // Старая цена
            var textViewOldPrice = FindViewById<TextView>(Resource.Id.basketFinalPriceOldPrice);
            if (textViewOldPrice != null)
            {
                textViewOldPrice.Visibility = isBasketEmpty ? ViewStates.Gone : ViewStates.Visible;
                // The old total is shown only when it is above the current total, for example
                // OldPrice 1500 against FullPrice 1200. The strikethrough span covers the whole
                // formatted string.
                if ((Basket != null) && (Basket.OldPrice > 0) && (Basket.OldPrice > Basket.FullPrice))
                {
                    
                    var spannableString = String.Format(GetString(Resource.String.common_rouble), Basket.OldPrice);
                    var oldPricePositionHolder = new SpannableString(spannableString);
                    oldPricePositionHolder.SetSpan(new StrikethroughSpan(), 0, spannableString.Length, SpanTypes.InclusiveExclusive);
                    textViewOldPrice.SetText(oldPricePositionHolder, TextView.BufferType.Spannable);
                }
                else 
                {
                    // Cleared otherwise, so an earlier struck-through total does not stay on
                    // screen.
                    textViewOldPrice.SetText("", TextView.BufferType.Spannable);
                }
            }
        }

        /// <summary>
        /// The item views are removed first, then the basket is emptied, the empty-state views are
        /// updated and the basket is saved. On any exception the basket is replaced by a new empty
        /// BasketModel, which is then saved and counted.
        /// </summary>
        protected override void OnClearBasketClick(object sender, EventArgs e)
        {
            try
            {
                ItemsPanel.RemoveAllViews();
                Basket.Clear();
                CheckBasketQuantity();

                BasketHelper.Save(Basket,this);
                UpdateBasketCount();
            }
            catch (Exception exception)
            {
                HandleException(exception);
                Basket = new BasketModel();
                BasketHelper.Save(Basket, this);
                UpdateBasketCount();
            }
        }

        /// <summary>
        /// Shows or hides the empty-state text, the back-to-catalog button, the price views and the
        /// promo code row (through its parent), based on Basket.Quantity. When the basket is empty
        /// it also clears products and discount, so a zero-quantity basket drops any applied
        /// discount.
        /// </summary>
        public override void CheckBasketQuantity()
        {
            var isBasketEmpty = Basket.Quantity == 0;

            FindViewById<TextView>(Resource.Id.basketEmptyInfoTextView).Visibility = isBasketEmpty ? ViewStates.Visible : ViewStates.Gone;

            if (BackToCatalogButton != null)
            {
                BackToCatalogButton.Visibility = isBasketEmpty ? ViewStates.Visible : ViewStates.Gone;
            }

            ShowFinalPrice(isBasketEmpty);
            var PromoRow = FindViewById<TextView>(Resource.Id.basketFinalPromoCodeLayout);
            if (PromoRow != null && PromoRow.Parent != null)
                ((View)PromoRow.Parent).Visibility = isBasketEmpty ? ViewStates.Gone : ViewStates.Visible;

            if (isBasketEmpty)
            {
                Basket.Clear();
                Basket.ClearDiscount();
            }
        }

        /// <summary>
        /// Example with cap 5 and a count of 4: 4 + 1 equals the cap, so plus is disabled before
        /// the count becomes 5. Counts stop at 999, but the add is still tracked when that limit
        /// blocks the increment.
        /// </summary>
        protected override void OnPlusButtonClick(Object sender, EventArgs e)
        {
            var button = (Button)sender;

            var actionsView = (View)button.Parent;

            var editText = actionsView.FindViewById<TextView>(Resource.Id.countEditText);

            double count = GetCount(editText);

            var productId = long.Parse(actionsView.Tag.ToString());

            var item = Basket.Find(productId);

            if (item == null)
                return;

            var promoTags = item.Product.GetParams(ParamType.PromoTag);

            var LimitValue = promoTags.Where(x => x.Value == BadgeType.Bestia).Any() || item.Product.CategoryID == ConceptSettings.ValdeNexCategoryId ? LimitBestia : LimitConcept;

            if (count + 1 == LimitValue)
            {
                actionsView.FindViewById<Button>(Resource.Id.plusButton).Enabled = false;
            }

            if (count < 999)
            {
                count++;
                UpdateCount(actionsView, count, editText);
            }

            _matManager.TrackAddToBasket(item.Product.Name, 1, (double)item.Product.Price, 1);
        }

        /// <summary>
        /// Writes the count to the basket item and then displays item.Quantity. The field therefore
        /// shows what SetQuantity stored rather than the requested count. Verification is then
        /// started without being awaited here; the badge count updates only after it finishes.
        /// </summary>
        public override void UpdateCount(View actions, double count, TextView editText)
        {
            var productId = long.Parse(actions.Tag.ToString());

            var item = Basket.Find(productId);

            if (item == null)
                return;

            item.SetQuantity(count);

            
            editText.Text = item.Quantity.ToString();

            CheckBasketQuantity();

            AsyncUpdateBasketCount();
        }

        private async Task AsyncUpdateBasketCount() 
        {
            await VeryfyBasket();
            UpdateBasketCount();
        }

        /// <summary>
        /// Called while each row is built. It disables plus when the count already equals the cap,
        /// for example a Bestia item at 2. It never re-enables the button; that happens in
        /// OnMinusButtonClick.
        /// </summary>
        private void SetDisabledPlusButton(View actions, BasketItem basketItem)
        {
            var editText = actions.FindViewById<TextView>(Resource.Id.countEditText);

            var count = GetCount(editText);

            if (basketItem == null)
                return;

            var promoTags = basketItem.Product.GetParams(ParamType.PromoTag);

            var LimitValue = promoTags.Where(x => x.Value == BadgeType.Bestia).Any() || basketItem.Product.CategoryID == ConceptSettings.ValdeNexCategoryId ? LimitBestia : LimitConcept;

 
            if (count == LimitValue)
                actions.FindViewById<Button>(Resource.Id.plusButton).Enabled = false;
        }

        /// <summary>
        /// The sender's Tag holds the product id. If no item matches, every product is cleared
        /// instead. Otherwise the item's index is read before removal so that the view at the same
        /// position in ItemsPanel can be removed. This relies on panel rows being in the same order
        /// as Basket.Products.
        /// </summary>
        protected override void OnRemoveButtonClick(Object sender, EventArgs e)
        {
            var imageView = (View)sender;

            var productId = long.Parse(imageView.Tag.ToString());

            var item = Basket.Find(productId);

            if (item == null)
            {
                Basket.Products.Clear();
                CheckBasketQuantity();
                BasketHelper.Save(Basket, this);
                UpdateBasketCount();

                VeryfyBasket();

                return;
            }

            var index = Basket.Products.IndexOf(item);
            Basket.Products.Remove(item);
            CheckBasketQuantity();
            BasketHelper.Save(Basket, this);
            UpdateBasketCount();
            VeryfyBasket();

            ItemsPanel.RemoveViewAt(index);

            _matManager.TrackRemoveFromBasket(item.Product.Name);
        }

        /// <summary>
        /// Releases the shared basket land after the base teardown.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            ConceptBasketLand.Destroy();
        }
    }
}
