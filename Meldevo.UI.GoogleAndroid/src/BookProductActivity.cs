/*
 * Lets the user reserve one unit of a product at a chosen shop by entering a name, phone and
 * email. OnCreate reads the shop and product ids from the intent extras. The button handler checks
 * the form and starts the progress indicator. FillData then downloads the product,
 * OnDownloadProductCompleted builds a basket from the form and that product, CreateOrder submits
 * it, and OnCreateOrderCompleted shows the result. An exception at either network step is
 * swallowed, so the user gets the same "try again" alert.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Environment = System.Environment;
using String = Java.Lang.String;
using Uri = Android.Net.Uri;
using Android.Support.V4.App;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class BookProductActivity : BaseActivity
    {        
        private Button _basketButton;
        private EditText _userName;
        private EditText _userPhone;
        private EditText _userEmail;
        private int _shopID;
        private long _productId;

        public BookProductActivity()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Title = GetString(Resource.String.bookParoductTitle);

            SetContentView(Resource.Layout.BookProductLayout);
            SetCustomTitle(false);

            //Отображение меню
            if (LocalSettings.AllowSetSearchMenu)
            {
                var searchView = new SearchView(this);
                searchView.Set(this);
                // The search view is inserted at index 0 so it sits above the form fields.
                var relativeLayout = FindViewById<LinearLayout>(Resource.Id.bookProductLayout);
                relativeLayout.AddView(searchView, 0);
            }
            
            _userName = FindViewById<EditText>(Resource.Id.editTextPersonName);
            _userPhone = FindViewById<EditText>(Resource.Id.editTextPhone);
            _userEmail = FindViewById<EditText>(Resource.Id.editTextEmail);
            _basketButton = FindViewById<Button>(Resource.Id.buttonBookProduct);

            _userName.Hint = GetString(Resource.String.user_name);
            _userPhone.Hint = GetString(Resource.String.user_phone);
            _userEmail.Hint = GetString(Resource.String.user_email);

            // Both ids arrive as strings. A missing or non-numeric extra makes the parse throw,
            // and the activity fails to start.
            _shopID = int.Parse(Intent.GetStringExtra(LocalSettings.ShopIdKey));
            _productId = long.Parse(Intent.GetStringExtra(LocalSettings.ProductKey));
            
            _basketButton.Click += OnButtonBasketClick;

            OverrideFont();

            // The keyboard stays hidden when the screen opens, even though the first field could
            // take focus.
            Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
        }

        private void OnButtonBasketClick (object sender, EventArgs e)
        {
            // Only name and phone are required; email may be empty. A value of just spaces still
            // passes this check.
            if (string.IsNullOrEmpty(_userName.Text) || string.IsNullOrEmpty(_userPhone.Text))
            {
                var alert = new CustomAlert(this, GetString(Resource.String.error_basket_user_data), false, null, Resource.String.ok, delegate
                    {
                        // The OK action only closes the alert, so the user stays on the form to
                        // fill it in.
                        return;
                    });
                alert.Show(SupportFragmentManager, "alertBuilder");
                return;
            }
            
            // The progress started here is ended in OnDownloadProductCompleted or
            // OnCreateOrderCompleted, whichever path the flow takes.
            StartProgress();

            FillData();
        }

        /// <summary>
        /// This method is async void, so an exception would escape to the UI thread. The catch
        /// turns any download failure into a null product, and that null goes straight to
        /// OnCreateOrderCompleted, which ends progress and shows "try again".
        /// </summary>
        private async void FillData()
        {
            ProductModel product = null;
            try
            {
                product = await ProductModel.GetProductAsync(_productId, LocalSettings.CompanyID(this),
                                                                    LocalSettings.Region(this).Id);
            }
            catch (Exception ex) { }
            
            if(product != null)
            {
                OnDownloadProductCompleted(product);
            }
            else
            {
                OnCreateOrderCompleted(null);
            }
        }

        private void OnDownloadProductCompleted(ProductModel product)
        {
            // The basket is built on the UI thread because it reads the EditText values.
            RunOnUiThread(() =>
                          {
                              if (product != null)
                              {
                                  // The booking is a pickup order for the shop chosen earlier,
                                  // with the region and company taken from local settings.
                                  var basketModel = new BasketModel {DeliveryType = DeliveryType.ByUser};
                                  basketModel.UserName = _userName.Text;
                                  basketModel.Phone = _userPhone.Text;
                                  basketModel.Email = _userEmail.Text;
                                  basketModel.CompanyShopID = _shopID;
                                  basketModel.RegionID = LocalSettings.Region(this).Id;
                                  basketModel.CompanyID = LocalSettings.CompanyID(this);
                                  // The downloaded product is the only product added, so the order
                                  // holds just this product.
                                  basketModel.Add(product, 1, 1);
                                  
                                  CreateOrder(basketModel);
                              }else{
                                  EndProgress();
                              }
                          });
        }

        /// <summary>
        /// A failed or thrown order request becomes a null order. OnCreateOrderCompleted then
        /// reports it as a failure.
        /// </summary>
        private async void CreateOrder(BasketModel basketModel)
        {
            OrderModel orderModel = null;
            try{
                orderModel = await basketModel.CreateOrderAsync();
            }catch(Exception ex){ }
            
            OnCreateOrderCompleted(orderModel);
        }

        private void OnCreateOrderCompleted(OrderModel order)
        {
            RunOnUiThread(() =>
                          {
                              string message = this.GetString(Resource.String.tryAgain);
                              // Success needs an order with a positive OrderID. A returned order
                              // with OrderID 0 still shows "try again".
                              if (order != null && order.OrderID > 0)
                              {
                                  message = this.GetString(Resource.String.productHasBooked);
                              }
                              EndProgress();

                              var alert = new CustomAlert(this, message, false, null, Resource.String.ok, delegate
                                                                                                          {
                                                                                                              // Confirming the alert opens CategoryActivity in
                                                                                                              // both the success and the failure case.
                                                                                                              this.StartActivity(typeof (CategoryActivity));
                                                                                                          });
                              alert.Show(SupportFragmentManager, "alertBuilder");
                          });
        }
    }
}
