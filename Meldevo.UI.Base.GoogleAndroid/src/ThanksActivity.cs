/*
 * Final checkout screen. It loads the saved basket and, for a logged-in user, puts the discount
 * card in as the only promo code. If the intent's skip flag parses as true, it shows a thanks text
 * for an order id passed in. Otherwise it submits the basket as an order, and on success records
 * analytics, shows the order text, and clears and saves the basket. The order-details button
 * forwards the basket text kept in this activity's own intent, and Back restarts the app on a
 * fresh task.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

using Meldevo.Core;

using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class ThanksActivity : BaseActivity
    {
        protected Button _orderDetailsButton;

        protected TextView _thanksTextView;
        protected BasketModel Basket { get; set; }
        protected bool _skipOrder;
        protected internal string Title { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            OnCreateCustomize();
        }

        protected virtual void OnCreateCustomize()
        {
            SetContentView(Resource.Layout.ThanksLayout);
            // A subclass may set Title before this runs; otherwise the basket title string is
            // used.
            Title = Title ?? GetString(Resource.String.basketTitle);
            AddPageHeader(Title);
            _orderDetailsButton = FindViewById<Button>(Resource.Id.orderDetailsButton);
            _orderDetailsButton.Click += OnOrderDetailButtonClick;
            _thanksTextView = FindViewById<TextView>(Resource.Id.thanksTextView);
            // This shows a thanks message already in the intent when the screen is built;
            // ShowOrderInfo calls it again after an order is created.
            ShowMessageAndButtonDetails();
            Basket = BasketHelper.Basket(this);
            var userModel = AuthorizationHelper.GetUserModel(this);
            if (userModel != null)
            {
                // Any promo codes on the saved basket are replaced by a list holding only the
                // discount card.
                Basket.PromoCodes = new System.Collections.Generic.List<PromoCode>();
                Basket.PromoCodes.Add(new PromoCode() { Code = userModel.DiscountCard, Type = PromoCodeType.DiscountCard });
            }
            // A missing or unparsable flag leaves _skipOrder false, so an order is created.
            bool.TryParse(Intent.GetStringExtra(AppConst.SkipOrder), out _skipOrder);
            if (!_skipOrder)
                CreateOrder();
            else
                SkipOrder();
        }

        protected virtual void SkipOrder()
        {
            var orderId = Intent.GetIntExtra(AppConst.OrderId, -1);

            // -1 is what GetIntExtra returns when there is no order id, and in that case the
            // unformatted thanks text is shown.
            if (orderId == -1)
            {
                _thanksTextView.Text = GetString(Resource.String.thanksMessage);
            }
            else
            {
                _thanksTextView.Text = String.Format(this.GetString(Resource.String.thanksMessage_formatted), orderId);
                Intent.PutExtra(AppConst.BasketKey, Basket.ToString());
            }
            ClearBasket();
            BasketHelper.Save(Basket, this);
            UpdateBasketCount();
        }

        protected virtual async Task CreateOrder()
        {
            // An empty basket submits nothing and leaves the screen as it was built.
            if (Basket.Quantity == 0) return;

            OrderModel order = new OrderModel();

            StartProgress();
            try
            {
                order = await Basket.CreateOrderAsync(null);
            }
            catch (Exception e)
            {
                HandleException(this, e);
            }
            EndProgress();

            // Only a positive OrderID counts as success. An order that is returned can also carry
            // an error message, which is shown by the check below.
            if (order != null && order.OrderID > 0)
            {
                AppGAnalytic.Instance.TrackECommerce(order, Basket);
                OnOrderSuccessfullyCreated(order, Basket);
                if (LocalSettings.UseTwoAnalytics)
                    SecondGAnalytic.Instance.TrackECommerce(order, Basket);

                RunOnUiThread(() => ShowOrderInfo(order));

                ClearBasket();
                BasketHelper.Save(Basket, this);
                UpdateBasketCount();
            }

            if (order != null && !string.IsNullOrEmpty(order.ErrorMessage))
            {
                OkDialog.NewInstance(this.GetString(Resource.String.error), order.ErrorMessage, null)
                    .Show(SupportFragmentManager.BeginTransaction(), "order_error");
            }
        }

        protected virtual void OnOrderSuccessfullyCreated(OrderModel order, BasketModel basket)
        { }

        protected virtual void ClearBasket()
        {
            Basket.Clear();
        }

        protected virtual void ShowOrderInfo(OrderModel order)
        {
            var thanksMsg = GetString(Resource.String.thanksMessage);
            // The order text is appended directly to the thanks text, with no separator.
            var msg = thanksMsg + order.OrderText;
            // Both values are stored in this activity's own intent, where
            // ShowMessageAndButtonDetails and the order-details button read them.
            Intent.PutExtra(AppConst.ThanksKey, msg);
            Intent.PutExtra(AppConst.BasketKey, Basket.ToString());
            ShowMessageAndButtonDetails();
        }

        protected void ShowMessageAndButtonDetails()
        {
            var messageToThanksTextView = Intent.GetStringExtra(AppConst.ThanksKey);
            if (String.IsNullOrEmpty(messageToThanksTextView)) return;
            if (_thanksTextView == null) return;
            _thanksTextView.Text = messageToThanksTextView;
            if (_thanksTextView.Parent == null) return;
            ((View)_thanksTextView.Parent).Visibility = ViewStates.Visible;
        }

        protected virtual void OnOrderDetailButtonClick(object sender, EventArgs e)
        {
            var activityIntent = new Intent(this, OrderDetailsActivityFactory.GetType());
            activityIntent.PutExtra(AppConst.BasketKey, Intent.GetStringExtra(AppConst.BasketKey));
            StartActivity(activityIntent);
        }

        public override void OnBackPressed()
        {
            // The container is resolved only to get the concrete activity type, which may be a
            // registered subclass.
            var intent = new Intent(this, LocalSettings.UseStartScreen
                ? TinyIoCContainer.Current.Resolve<StartActivity>().GetType()
                : TinyIoCContainer.Current.Resolve<CategoryActivity>().GetType());
            // NewTask together with ClearTask empties the existing task, so Back cannot return to
            // the checkout screens.
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            StartActivity(intent);
        }
    }

}
