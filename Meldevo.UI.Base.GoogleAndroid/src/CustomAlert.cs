/*
 * A dialog fragment that shows a message in a custom layout with a positive button and an optional
 * negative button. Each button runs an optional callback. The constructors only store the message,
 * button text ids and callbacks. OnCreateDialog reads those fields later to build an AlertDialog
 * over that layout with a transparent window. Show is guarded so the dialog only appears while the
 * owning BaseActivity is visible.
 */
using System;
using Android.App;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.App;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using DialogFragment = Android.Support.V4.App.DialogFragment;
using FragmentManager = Android.Support.V4.App.FragmentManager;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class CustomAlert : DialogFragment
	{
		protected Activity _activity;
		protected String _message;
		protected Boolean _setCancelable;
		/// <summary>
		/// Null means no negative button. It is also hidden when _setCancelable is false.
		/// </summary>
		protected int? _negativeTextID;
		protected int _positiveTextID;

		protected PositiveCodeFunction _positiveCodeFunction;
		/// <summary>
		/// Stays null with the six-argument and three-argument constructors, so the negative button
		/// then only closes the dialog.
		/// </summary>
		protected PositiveCodeFunction _negativeCodeFunction;

		protected Button _positiveButton;
		protected Button _negativeButton;

		/// <summary>
		/// Needed so the framework can recreate the fragment. An instance made this way has no
		/// message or callbacks.
		/// </summary>
		public CustomAlert()
		{}

		public CustomAlert(Activity context,
		                   String message,
		                   Boolean setCancelable,
		                   int? negativeTextID,
		                   int positiveTextID, 
		                   PositiveCodeFunction positiveCodeFunction)
		{

			_activity = context;
			_message = message;
			_setCancelable = setCancelable;
			_negativeTextID = negativeTextID;
			_positiveTextID = positiveTextID;
			_positiveCodeFunction = positiveCodeFunction;
		}

		/// <summary>
		/// A message with the OK button only, not cancelable.
		/// </summary>
		public CustomAlert(Activity context, String message, PositiveCodeFunction positiveButtonCode)
			: this(context, message, false, null, Resource.String.ok, positiveButtonCode)
		{
		}

		public CustomAlert(Activity context, 
		                   String message, 
		                   Boolean setCancelable, 
		                   int? negativeTextID,
		                   int positiveTextID, 
		                   PositiveCodeFunction positiveCodeFunction, 
		                   PositiveCodeFunction negativeCodeFunction) 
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
			// Keeps the same fragment instance across configuration changes, so the fields set by
			// the constructor survive, for example, a rotation.
			RetainInstance = true;
			base.OnCreate(null);
		}

		public override void OnAttach(Activity activity)
		{
			base.OnAttach(activity);
			// Replaces the stored activity with the one the fragment is now attached to, so the
			// inflater and builder use the current activity.
			_activity = activity;
		}

		public override void Show(FragmentManager manager, String tag)
		{
			// Shows nothing, silently, when the stored activity is not a BaseActivity or is not
			// currently visible.
			var base_act = _activity as BaseActivity;
            if (base_act == null) { return; }

            if (base_act.IsActivityVisible)
			{
				base.Show(manager, tag);
			}
		}

		public override Dialog OnCreateDialog(Bundle savedInstanceState)
		{
			var customBuilder = new AlertDialog.Builder(_activity);

			var layout = _activity.LayoutInflater.Inflate(Resource.Layout.CustomAlertLayout, null);

			var dialogText = layout.FindViewById<TextView>(Resource.Id.dialogText);
			dialogText.Text = _message;
			var mAlertDialog = customBuilder.Create();

			_positiveButton = layout.FindViewById<Button>(Resource.Id.positiveButton);

			// A text id of 0 leaves the positive button with its layout text and no click handler.
			if (_positiveTextID != 0)
			{
				_positiveButton.SetText(_positiveTextID);
				_positiveButton.Click += OnPositiveButtonClick;
			}

			var negativeButton = layout.FindViewById<Button>(Resource.Id.negativeButton);

			// The negative button appears only when both the dialog is cancelable and a text id is
			// given. In every other case it is removed from the layout.
			if (_setCancelable && _negativeTextID.HasValue)
			{
				negativeButton.SetText(_negativeTextID.Value);
				negativeButton.Click += OnNegativeButtonClick;
			}
			else
			{
				negativeButton.Visibility = Android.Views.ViewStates.Gone;
			}

			mAlertDialog.SetView(layout, 0, 0, 0, 0);
			// A fully transparent window background, so only the custom layout's own background is
			// visible.
			mAlertDialog.Window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Argb(0, 0, 0, 0)));
			return mAlertDialog;
		}

		protected void OnNegativeButtonClick(object sender, EventArgs e)
		{
			// The dialog is cancelled before the negative callback runs.
			Dialog.Cancel();
            
			if (_negativeCodeFunction != null)
			{
				_negativeCodeFunction();
			}
		}

		/// <summary>
		/// The callback runs before the dismiss. The check on IsShowing covers callbacks that have
		/// already closed the dialog or left it not showing.
		/// </summary>
		protected void OnPositiveButtonClick(object sender, EventArgs e)
		{
			if (_positiveCodeFunction != null)
			{
				_positiveCodeFunction();
			}

            if (Dialog != null && Dialog.IsShowing) 
            {
				Dialog.Dismiss();
            }

        }

    }
}
