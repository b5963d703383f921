/*
 * Shows a stored card number and its barcode image, and lets the user scan a new card through
 * BarCodeScanner, which calls back into ProcessCard. ProcessCard saves the number, downloads a
 * barcode picture from the company's image URL and writes it to a private file. BuildView then
 * reads both the file and the stored number back, so the screen also shows the last card on later
 * visits.
 */
using System;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class MfcCardActivity : BaseActivity
    {
        Button _scanCodeButton;
        ImageView _cardImageView;
        TextView _cardNumberTextView;
        /// <summary>
        /// Set to this after BuildView and passed to the scanner, which hands the scanned text back
        /// to it.
        /// </summary>
        MfcCardActivity _activity;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            WorkWithoutInternet = true;

            SetContentView(Resource.Layout.MfcCardLayout);
            AddPageHeader(GetString(Resource.String.mfcCard));

            _scanCodeButton = FindViewById<Button>(Resource.Id.scanCodeButton);
            _scanCodeButton.Click += OnScanClick;

            _cardImageView = FindViewById<ImageView>(Resource.Id.cardImageView);
            _cardNumberTextView = FindViewById<TextView>(Resource.Id.cardNumberTextView);
            
            BuildView();

            _activity = this;
        }

        public async void ProcessCard(string barCode)
        {
            StartProgress();

            // The number is stored before the download, so even if the download fails it appears
            // the next time the screen is built.
            InternalStorage.Save(AppConst.MfcCardNumberKey, this, barCode);

            var imageSize = ImageSizeHelper.GetSize(this, ImageSize.FullScreen);
            // Width is capped at 1000 px and height is half of it: a 1440 px wide screen asks for
            // 1000x500, and a 720 px one for 720x360.
            if (imageSize.Width > 1000)
            {
                imageSize.Width = 1000;
            }

            var url = Core.Company.BarcodeImageUrl(LocalSettings.CompanyId, LocalSettings.Region(this).Id, barCode, imageSize.Width, imageSize.Width / 2);

            Bitmap loadedBitmap = null;
            try
            {
                var httpClient = new HttpClient();
                var arr = await httpClient.GetByteArrayAsync(url);
                var options = new BitmapFactory.Options { InPurgeable = true, InInputShareable = true};
                loadedBitmap = BitmapFactory.DecodeByteArray(arr, 0, arr.Length, options);
            }
            catch (Exception error)
            {
                Console.WriteLine("error - {0}", error.Message);
            }

            // A failed download or undecodable bytes end here, with the previous image still on
            // screen.
            if (loadedBitmap == null)
            {
                EndProgress();
                return;
            }

            EndProgress();

            loadedBitmap.Compress(Bitmap.CompressFormat.Png, 100, this.OpenFileOutput(AppConst.MfcCardPictireKey, FileCreationMode.Private));

            // BuildView touches views, so it is posted to the UI thread.
            RunOnUiThread(() => { BuildView(); });
        }

        void BuildView()
        {
            // A missing or unreadable image file is ignored, and the view keeps its current image.
            try
            {
                var bitmap = BitmapFactory.DecodeStream(this.OpenFileInput(AppConst.MfcCardPictireKey));
                _cardImageView.SetImageBitmap(bitmap);
            }
            catch 
            {

            }

            var cardNumber = InternalStorage.Get<string>(this, AppConst.MfcCardNumberKey);
            if (!string.IsNullOrEmpty(cardNumber))
            {
                _cardNumberTextView.Text = string.Format(GetString(Resource.String.cardNumberFormatted), cardNumber);
            }
        }

        void OnScanClick(object sender, EventArgs e)
        {
            BarCodeScanner.ScanCode(_activity, CodeScanTarget.MfcCard);
        }
    }
}
