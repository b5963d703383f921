/*
 * Lists delivery variants and sends the chosen one on toward user-data entry. OnCreate puts a
 * styled ListView into the empty content layout. It takes the variant codes from the intent's int
 * array, or uses Manual and Store when that extra is absent, and gets the list's adapter from the
 * container with those codes. OnItemClick reads the code from the tapped row's Tag. A Store choice
 * goes through shop selection first, with the user-data intent attached as the target to open
 * next.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using System;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class SelectDeliveryTypeActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            try
            {
                SetContentView(AppConst.EmptyContent);
                AddPageHeader(GetString(Resource.String.deliveryVariantsTitle));

                var listView = new ListView(this);
                listView.SetStyle(this);
                ContentLayout.AddView(listView);

                var deliveryVariants = this.Intent.GetIntArrayExtra(AppConst.DeliveryKey);
                if (deliveryVariants == null)
                {
                    deliveryVariants = new int[] { (int)DeliveryType.Manual, (int)DeliveryType.Store };
                }

                // The adapter is resolved with named constructor arguments, context and
                // deliveryVariants, so any registered adapter subclass needs parameters with those
                // exact names.
                listView.Adapter = TinyIoCContainer.Current.Resolve<SelectDeliveryAdapter>(
                    new NamedParameterOverloads {
                    { "context", this },
                    { "deliveryVariants", deliveryVariants }
                    });
                listView.ItemClick += OnItemClick;
            }
            catch (Exception ex)
            {
                HandleException(this, ex);
            }
        }

        /// <summary>
        /// The row's Tag must hold the variant's integer code as text, or int.Parse throws. Store
        /// opens ShopSelectActivity with selection enabled and the user-data intent turned into a
        /// URI, which ShopSelectActivity turns back into an intent when a shop is tapped.
        /// PickPoint, Courier, Express and Manual open the user-data screen directly, and any other
        /// code does nothing.
        /// </summary>
        protected virtual void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var deliveryType = (DeliveryType)int.Parse(e.View.Tag.ToString());
            var userInfoActivity = new Intent(this, TinyIoCContainer.Current.Resolve<UserDataActivity>().GetType());
            userInfoActivity.PutExtra(AppConst.DeliveryKey, DataHelper.GetInteger(e.View.Tag.ToString()));

            switch (deliveryType)
            {
                case DeliveryType.Store:
                    var shopsSelectActivity = new Intent(this, TinyIoCContainer.Current.Resolve<ShopSelectActivity>().GetType());
                    shopsSelectActivity.PutExtra(AppConst.IsSelectEnableKey, true);
                    shopsSelectActivity.PutExtra(AppConst.SelectShopTargetKey, userInfoActivity.ToURI());
                    this.StartActivity(shopsSelectActivity);
                    break;
                case DeliveryType.PickPoint:
                    this.StartActivity(userInfoActivity);
                    break;
                case DeliveryType.Courier:
                    this.StartActivity(userInfoActivity);
                    break;
                case DeliveryType.Express:
                    this.StartActivity(userInfoActivity);
                    break;
                case DeliveryType.Manual:
                    this.StartActivity(userInfoActivity);
                    break;
                default:
                    break;
            }
        }
    }
}
