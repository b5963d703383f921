/*
 * A dialog fragment that lists the given strings as choices; the handler receives each tap, with
 * the chosen index in the event's Which. The title, values and handler are kept only in fields,
 * not in Arguments.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public sealed class SelectItemDialog : DialogFragment
    {
        private String _title;
        private string[] _values;
        private EventHandler<DialogClickEventArgs> _handler;

        public static SelectItemDialog NewInstance(String title, string[] values, EventHandler<DialogClickEventArgs> handler)
        {
            return new SelectItemDialog { _title = title, _values = values, _handler = handler};
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var builder = new AlertDialog.Builder(Activity);
            builder.SetTitle(_title);
            builder.SetItems(_values, _handler);
            return builder.Create();
        }
    }
}
