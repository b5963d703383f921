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
            return new OkDialog { _title = title, _message = message, _positiveButton = Application.Context.GetString(Resource.String.ok), _handler = onClick};
        }

        public static OkDialog NewInstance(string title, string message, string okText, EventHandler<DialogClickEventArgs> onClick = null)
        {
            return new OkDialog { _title = title, _message = message, _positiveButton = okText, _handler = onClick};
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var builder = new AlertDialog.Builder(Activity);
            if (!string.IsNullOrEmpty(_title))
            {
                builder.SetTitle(_title);
            }
            builder.SetMessage(_message);
            builder.SetPositiveButton(_positiveButton, _handler);
            return builder.Create();
        }
    }
}
