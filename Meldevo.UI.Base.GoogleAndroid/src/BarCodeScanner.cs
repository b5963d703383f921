/*
 * Runs a camera barcode scan from a BaseActivity and sends the decoded text to one of three
 * handlers chosen by the caller's target: a product lookup by barcode, card processing on an
 * MfcCardActivity, or opening the feedback screen. The handlers read the scanning activity from a
 * static field after the await. A second scan started before the first finishes therefore replaces
 * the activity that the first scan's handlers will use.
 */
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using TinyIoC;
using ZXing;
using ZXing.Mobile;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class BarCodeScanner
    {
        /// <summary>
        /// Set on each ScanCode call, and null when the caller is not a BaseActivity; all three
        /// handlers read it.
        /// </summary>
        private static BaseActivity _activity;
        private static MobileBarcodeScanner _scanner;

        public static async void ScanCode(Activity activity, CodeScanTarget target)
        {
            _activity = activity as BaseActivity;
            // Activities that are not a BaseActivity get no scan at all, because the handlers rely
            // on its progress, alert and fragment manager helpers.
            if (_activity == null)
            {
                return;
            }

            _scanner = new MobileBarcodeScanner();
            _scanner.UseCustomOverlay = false;
            _scanner.TopText = _activity.GetString(Resource.String.scanMessage);
            
            var result = await _scanner.Scan(new MobileBarcodeScanningOptions { TryHarder = true });
            // A null result or empty text ends the call without running any handler.
            if (result == null || string.IsNullOrEmpty(result.Text))
            {
                return;
            }

            switch (target)
            {
                case CodeScanTarget.FindProduct:
                    FindProduct(result.Text);
                    break;
                case CodeScanTarget.MfcCard:
                    OnMfcCardScan(result.Text);
                    break;
                case CodeScanTarget.Feedback:
                    FeedBackQrScan(result.Text);
                    break;
                default:
                    break;
            }
        }

        static void FeedBackQrScan(string text)
        {
            if (_activity != null)
            {
                // Launches the runtime type that the container resolves for FeedbackActivity, so a
                // registered subclass opens instead of the base screen; the scanned code travels
                // as an extra.
                var intent = new Android.Content.Intent(_activity, TinyIoCContainer.Current.Resolve<FeedbackActivity>().GetType());
                intent.PutExtra(AppConst.FeedbackQrCode, text);
                _activity.StartActivity(intent);
            }
        }

        static void OnMfcCardScan(string text)
        {
            // The text only reaches the card when the scanning activity is an MfcCardActivity;
            // from any other activity it is dropped.
            var mfcActivity = _activity as MfcCardActivity;
            if (mfcActivity != null)
            {
                mfcActivity.ProcessCard(text);
            }
        }

        static async void FindProduct(string text)
        {
            var barcode = DataHelper.GetLong(text, 0);
            ProductsWrapper model = null;

            var pagingModel = new ProductPagingModel
            {
                CompanyID = LocalSettings.CompanyId,
                RegionID = LocalSettings.RegionId(_activity),
                PageID = 1,
                Filter = new ProductFilterModel
                {
                    Barcode = text
                }
            };

            // Progress ends after the request whether it succeeded or threw, because the empty
            // catch leaves model null on failure.
            _activity.StartProgress();
            try
            {
                model = await pagingModel.GetProductsAsync();
            }
            catch
            {

            }
            _activity.EndProgress();

            // Any match opens the first product's page; no match, or a failed request, shows an
            // alert quoting the scanned text.
            if (model != null && model.Products.Any())
            {
                ProductActivityLoadFactory.StartProductActivity(model.Products.First().ID, _activity);
            }
            else
            {
                _activity.RunOnUiThread(() =>
                {
                    var alert = new CustomAlert(_activity, string.Format(_activity.GetString(Resource.String.scanErrorMessageFormatted), text), false, null, Resource.String.ok, () => { });
                    alert.Show(_activity.SupportFragmentManager, "alertBuilder");
                });
            }
        }
    }
}
