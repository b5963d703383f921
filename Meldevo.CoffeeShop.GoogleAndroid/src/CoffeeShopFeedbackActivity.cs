/*
 * Collects a free-text feedback message tied to a code passed in the launching intent and sends it
 * with the current user's ID, email and phone. OnCreateCustomize sets the layout, reads the code,
 * adds the page header and then injects views, so the edit text is bound before any click arrives.
 * An empty message shows an alert instead of sending; otherwise the send runs and then the thanks
 * screen replaces this one.
 */
using System;
using System.Threading.Tasks;
using Android.Content.PM;
using Android.Widget;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using Com.Lilarcor.Cheeseknife;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    [Android.App.Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopFeedbackActivity : FeedbackActivity
    {
        /// <summary>
        /// Assigned by Cheeseknife.Inject rather than the constructor, so it stays null until
        /// OnCreateCustomize has run the injection.
        /// </summary>
        [InjectView(Resource.Id.feedback_recall_edit_text)]
        readonly EditText _recallEditText;
        /// <summary>
        /// Null when the intent carries no extra under AppConst.FeedbackQrCode; it is passed
        /// through unchanged to the header and to FeedBack.BarCode.
        /// </summary>
        string _barCode;

        public CoffeeShopFeedbackActivity() : base()
        {
        }

        #region BaseActivity

        protected override void OnCreateCustomize()
        {
            SetContentView(Resource.Layout.CoffeeShop_Feedback_View);

            _barCode = Intent.GetStringExtra(AppConst.FeedbackQrCode);

            AddPageHeader(_barCode);
            // Injection looks views up in the content view, so it has to follow SetContentView.
            Cheeseknife.Inject(this);
        }

        [InjectOnClick(Resource.Id.recall_feedback_button)]
        public void FeedbackButtonClick(object sender, EventArgs e)
        {
            // Only null or "" is rejected; text of spaces alone passes and is sent.
            if (string.IsNullOrEmpty(_recallEditText.Text))
            {
                // The callback is empty, so OK only dismisses the alert.
                CustomAlert alert = new CustomAlert(this, GetString(Resource.String.txt_input_can_not_be_empty),
                    false, null, Resource.String.ok, () =>
                    {
                    });
                alert.Show(SupportFragmentManager, "alertBuilder");
            }
            else
            {
                // The returned task is not awaited, so the handler returns at once while the send
                // continues.
                TryToSendRecall();
            }
        }

        async Task TryToSendRecall()
        {
            FeedBack feedBack = new FeedBack
            {
                Author = CurrentUser.UserId,
                Email = CurrentUser.Email,
                Text = _recallEditText.Text,
                Phone = CurrentUser.Phone,
                BarCode = _barCode
            };
            // The thanks screen starts only once TrySendFeedback has completed, and Finish removes
            // this form from the back stack.
            await TrySendFeedback(feedBack);
            StartActivity(typeof(CoffeeShopFeedbackThanksActivity));
            Finish();
        }
        #endregion
    }
}
