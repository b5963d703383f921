/*
 * As soon as the screen is created, asks an external scanner app for a QR code through the SCAN
 * intent, and reads the SCAN_RESULT extra when it returns with request code 0 and Ok.
 */
using System;
using Android.App;
using Android.OS;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class QrCodeScannerActivity : BaseActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            try
            {
                var intent = new Android.Content.Intent("com.google.zxing.client.android.SCAN");
                intent.PutExtra("SCAN_MODE", "QR_CODE_MODE");
                // If no app handles the intent, the exception is swallowed and the screen stays
                // open without scanning.
                StartActivityForResult(intent, 0);
            }
            catch (Exception)
            {

            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == 0 && resultCode == Result.Ok)
            {
                var barcodeNumber = data.GetStringExtra("SCAN_RESULT");
                Console.WriteLine("sdfsdfsdf");
            }
        }
    }
}
