/*
 * A single-button alert dialog fragment. Both NewInstance overloads go through Create, which puts
 * the title, message and button text into the Arguments bundle as well as the fields.
 * OnCreateDialog reads them back from Arguments, so a fragment the system recreates still shows
 * the same text. The click handler is kept only in its field.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Meldevo.Controls.GoogleAndroid;
using Android.Support.V4.App;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class OkDialog : Android.Support.V4.App.DialogFragment
    {
        private string _title;
        private string _message;
        private string _positiveButton;
        private EventHandler<DialogClickEventArgs> _handler;

        public static OkDialog NewInstance(string title, string message, EventHandler<DialogClickEventArgs> onClick = null)
        {
            // Uses the app's ok string as the button text.
            return Create(title, message, Application.Context.GetString(Resource.String.ok), onClick);
        }

        public static OkDialog NewInstance(string title, string message, string okText, EventHandler<DialogClickEventArgs> onClick = null)
        {
            return Create(title, message, okText, onClick);
        }

        private static OkDialog Create(string title, string message, string okText, EventHandler<DialogClickEventArgs> onClick)
        {
            var args = new Bundle();
            args.PutString("title", title);
            args.PutString("message", message);
            args.PutString("positiveButton", okText);
            return new OkDialog { _title = title, _message = message, _positiveButton = okText, _handler = onClick, Arguments = args };
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            if (Arguments != null)
            {
                _title = Arguments.GetString("title");
                _message = Arguments.GetString("message");
                _positiveButton = Arguments.GetString("positiveButton");
            }
            var builder = new AlertDialog.Builder(Activity);
            // A null or empty title leaves the dialog without a title.
            if (!string.IsNullOrEmpty(_title))
            {
                builder.SetTitle(_title);
            }
            builder.SetMessage(_message);
            // A null handler still adds the button, and tapping it closes the dialog.
            builder.SetPositiveButton(_positiveButton, _handler);
            return builder.Create();
        }
    }
}
