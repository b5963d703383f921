/*
 * Shows a message dialog built from a custom layout, with one positive button and an optional
 * negative button, each running a caller-supplied callback. Callers construct it with the message,
 * the string resource IDs for the button labels and the callbacks, then show it through a fragment
 * manager. OnCreateDialog reads the stored fields, wires both buttons to the dialog it creates,
 * and applies the app's custom font to the inflated view.
 */
using Android.Support.V4.App;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Runtime.CompilerServices;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class CustomAlert : DialogFragment
    {
        /// <summary>
        /// The negative callback stays null here, so the negative button only cancels the dialog.
        /// </summary>
        public CustomAlert(Activity context, string message, bool setCancelable, int? negativeTextID, int positiveTextID, PositiveCodeFunction positiveCodeFunction)
        {
            _activity = context;
            _message = message;
            _setCancelable = setCancelable;
            _negativeTextID = negativeTextID;
            _positiveTextID = positiveTextID;
            _positiveCodeFunction = positiveCodeFunction;
        }

        public CustomAlert(Activity context, string message, bool setCancelable, int? negativeTextID
            , int positiveTextID, PositiveCodeFunction positiveCodeFunction, PositiveCodeFunction negativeCodeFunction)
        {
            _activity = context;
            _message = message;
            _setCancelable = setCancelable;
            _negativeTextID = negativeTextID;
            _positiveTextID = positiveTextID;
            _positiveCodeFunction = positiveCodeFunction;
            _negativeCodeFunction = negativeCodeFunction;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            // Keeps this fragment instance across configuration changes such as rotation, so the
            // fields set by the constructors are not lost when the activity is recreated.
            RetainInstance = true;
            base.OnCreate(savedInstanceState);
        }

        public override void OnAttach(Activity activity)
        {
            base.OnAttach(activity);
            // A retained fragment outlives its first activity, so the stored activity is replaced
            // on every attach and the builder, inflater and font below use the live one.
            _activity = activity;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var builder = new AlertDialog.Builder(_activity);
            var dialogWindow = _activity.LayoutInflater.Inflate(Resource.Layout.CustomAlertLayout, null);
            var label = dialogWindow.FindViewById<TextView>(Resource.Id.dialogText);
            label.Text = _message;
            // The dialog is created before the click handlers are attached so that both lambdas
            // can capture it and close it.
            var dialog = builder.Create();
            var button = dialogWindow.FindViewById<Button>(Resource.Id.positiveButton);
            button.SetText(_positiveTextID);
            button.Click += (sender, e)
                => {
                    // The positive callback runs before the dialog is dismissed.
                    _positiveCodeFunction();
                    dialog.Dismiss();
                };
            var buttonCancel = dialogWindow.FindViewById<Button>(Resource.Id.negativeButton);
            if (_setCancelable) {
                // When no negative text ID is given, 0 is passed as the resource ID.
                buttonCancel.SetText(_negativeTextID ?? 0);
                buttonCancel.Click += (sender, e) => {
                    // Cancel comes first, then the optional negative callback.
                    dialog.Cancel();
                    if (_negativeCodeFunction != null) {
                        _negativeCodeFunction();
                    }
                };
            }
            else {
                // Without cancel, only the positive button remains, so the positive callback is
                // the only way out through the buttons.
                buttonCancel.Visibility = ViewStates.Gone;
            }
            BaseActivity.OverrideFont(_activity, dialogWindow, LocalSettings.CustomFont(_activity));
            dialog.SetView(dialogWindow, 0, 0, 0, 0);
            return dialog;
        }

        Activity _activity;
        string _message;
        bool _setCancelable;
        int? _negativeTextID;
        int _positiveTextID;
        PositiveCodeFunction _positiveCodeFunction;
        PositiveCodeFunction _negativeCodeFunction;
    }
}
