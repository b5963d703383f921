/*
 * Collects a user's feedback and posts it, together with a feedback type loaded from the server
 * when the screen opens. OnCreate builds the layout through an overridable hook, then starts an
 * asynchronous load that stores the first returned type in _feedbackType. The send button
 * validates the name and message fields: errors are shown in a CustomAlert, otherwise the feedback
 * is posted and a thank-you text is revealed. Both send paths read _feedbackType, so they depend
 * on that start-up load having finished.
 */
using System;
using System.Text;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Android.App;
using Android.Widget;
using Meldevo.Core;
using Android.Views;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class FeedbackActivity : BaseActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The layout and the send handler are set up before the type load starts.
            OnCreateCustomize();
            GetFeedbackType();
        }

        /// <summary>
        /// Builds the screen; subclasses set their own layout here.
        /// </summary>
        protected virtual void OnCreateCustomize()
        {
            SetContentView(Resource.Layout.FeedbackLayout);
            Title = Resources.GetString(Resource.String.feedback);
            SetCustomTitle(false);
            FindViewById<Button>(Resource.Id.sendButton).Click += OnSendButtonClick;
        }

        /// <summary>
        /// The signed-in user, or null.
        /// </summary>
        protected UserModel CurrentUser
        {
            get { return AuthorizationHelper.GetUserModel(this); }
        }

        /// <summary>
        /// Posts feedback whose author, e-mail, phone and text are already set, then thanks the
        /// user. Uses the feedback type loaded at start-up, as OnSendButtonClick does.
        /// </summary>
        protected async Task TrySendFeedback(FeedBack feedback)
        {
            StartProgress();
            await feedback.PostFeedback(new DefaultUser(feedback.Author, feedback.Email, feedback.Phone, LocalSettings.Region(this).Id), new DefaultContents(feedback.Text), _feedbackType.ID, DateTime.Now, LocalSettings.CompanyId);
            EndProgress();
            this.ShowMessageDialog(GetString(Resource.String.feedbackThankMessage));
        }

        /// <summary>
        /// Runs as async void, so nothing awaits it. Every exception is caught here, and
        /// EndProgress sits in finally so the progress indicator ends whether the load succeeds or
        /// fails.
        /// </summary>
        async void GetFeedbackType()
        {
            StartProgress();
            try {
                var types = await FeedBackType.GetFeedBackTypes(LocalSettings.CompanyID(this));
                // An empty list also leaves _feedbackType null.
                _feedbackType = types.FirstOrDefault();
            }
            catch (Exception) {
                // _feedbackType stays null when the types cannot be loaded.
            }
            finally {
                EndProgress();
            }
        }

        async void OnSendButtonClick(object sender, EventArgs e)
        {
            var userName = FindViewById<EditText>(Resource.Id.userNameEditText);
            var mail = FindViewById<EditText>(Resource.Id.mailEditText);
            var message = FindViewById<EditText>(Resource.Id.messageEditText);
            var strBuilder = new StringBuilder();
            // Each validator result is appended to one builder, and the field's hint is passed
            // along with its text. The e-mail field is not validated.
            InputValidators.AddErrorMessage(InputValidators.NotNullValidate(userName.Text, userName.Hint), strBuilder);
            InputValidators.AddErrorMessage(InputValidators.NotNullValidate(message.Text, message.Hint), strBuilder);
            // An empty or whitespace-only result, after HtmlClear, means both required fields
            // passed.
            var str = strBuilder.ToString().HtmlClear();
            if (!string.IsNullOrWhiteSpace(str)) {
                // A non-cancelable alert with only an OK button and a no-op callback; it just
                // lists the errors.
                var alert = new CustomAlert(this, str, false, null, Resource.String.ok, () => { });
                alert.Show(SupportFragmentManager, "alertBuilder");
            }
            else {
                // If no feedback type was loaded, the click does nothing and shows nothing.
                if (_feedbackType == null)
                    return;
                StartProgress();
                var feedback = new FeedBack();
                // Uses the first feedback type loaded at start-up; sending before that load
                // finishes does nothing.
                await feedback.PostFeedback(new DefaultUser(userName.Text, mail.Text), new DefaultContents(message.Text), _feedbackType.ID, DateTime.Now, LocalSettings.CompanyID(this)); 
                EndProgress();
                // Success is shown inline by revealing the thank-you text, not through a dialog.
                FindViewById<View>(Resource.Id.thankTextView).Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Written only by GetFeedbackType after its await, and read by both send paths.
        /// </summary>
        FeedBackType _feedbackType;
    }
}
