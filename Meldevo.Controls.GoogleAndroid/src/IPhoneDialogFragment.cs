/*
 * Builds a modal dialog with an optional header, an optional message and one or two buttons, using
 * a layout chosen by the static factories. The factories chain: the double-button factory calls
 * the four-argument one, which calls the three-argument one that creates the instance with a no-op
 * action and the single-button layout, and each outer layer then overwrites or adds fields.
 * OnCreate retains the instance so these private properties survive rotation, and OnCreateDialog
 * inflates the chosen layout, hides whichever text is empty, wires the buttons and wraps the view
 * in a plain transparent Dialog. A button click runs its action and then dismisses the dialog.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Meldevo.Controls.GoogleAndroid
{
    public class IPhoneDialogFragment : DialogFragment
    {
        private string HeaderText { get; set; }
        private string Message { get; set; }
        private string OkButtonText { get; set; }
        private string CancelButtonText { get; set; }

        /// <summary>
        /// Both callbacks share the PositiveCodeFunction delegate type; the negative one is set
        /// only by the double-button factory and is otherwise left null.
        /// </summary>
        private PositiveCodeFunction PositiveCodeFunction { get; set; }
        private PositiveCodeFunction NegativeCodeFunction { get; set; }

        /// <summary>
        /// Chooses the layout to inflate, and SetButtons also compares it against the double-button
        /// layout to decide whether a cancel button is wired.
        /// </summary>
        private int DialogResId { get; set; }

        public static IPhoneDialogFragment CreateDoubleButtonInstance(string headerText, string message, string okButtonText, string cancelButtonText, PositiveCodeFunction okClick, PositiveCodeFunction cancelClick)
        {
            // The inner factory sets DialogResId to the single-button layout, so the double-button
            // layout must be assigned after this call to take effect.
            IPhoneDialogFragment iPhoneDialogFragment = IPhoneDialogFragment.CreateInstance(headerText, message, okButtonText, okClick);

            iPhoneDialogFragment.CancelButtonText = cancelButtonText;
            iPhoneDialogFragment.NegativeCodeFunction = cancelClick;

            iPhoneDialogFragment.DialogResId = Resource.Layout.FragmentIPhoneDoubleButtonsDialog;

            return iPhoneDialogFragment;
        }

        public static IPhoneDialogFragment CreateInstance(string headerText, string message, string okButtonText, PositiveCodeFunction okClick)
        {
            // Replaces the no-op positive action that the three-argument factory installs.
            IPhoneDialogFragment iPhoneDialogFragment = IPhoneDialogFragment.CreateInstance(headerText, message, okButtonText);

            iPhoneDialogFragment.PositiveCodeFunction = okClick;

            return iPhoneDialogFragment;
        }

        /// <summary>
        /// Only one button will be visible, that's why "CancelButtonText" and "NegativeCodeFunction" not assigning here.
        /// </summary>
        public static IPhoneDialogFragment CreateInstance(string headerText, string message, string okButtonText)
        {
            // The no-op default lets OnPositiveButtonClick invoke the action without a null check
            // when no click handler is given.
            IPhoneDialogFragment iPhoneDialogFragment = new IPhoneDialogFragment
            {
                HeaderText = headerText,
                Message = message,
                OkButtonText = okButtonText,
                PositiveCodeFunction = () =>
                {
                    return;
                },
                DialogResId = Resource.Layout.FragmentIPhoneDialog
            };

            return iPhoneDialogFragment;
        }

        /// <summary>
        /// Public for the fragment framework; the screens use the static factories that fill the
        /// fields.
        /// </summary>
        public IPhoneDialogFragment()
            : base()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            // Retained across configuration changes, so the fields set by the factories survive
            // rotation.
            RetainInstance = true;
            base.OnCreate(savedInstanceState);
        }

        public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // Inflated with no parent because the view becomes the dialog's whole content below.
            View view = Activity.LayoutInflater.Inflate(this.DialogResId, null);

            TextView headerTextView = view.FindViewById<TextView>(Resource.Id.titleTextView);
            TextView messageTextView = view.FindViewById<TextView>(Resource.Id.messageTextView);

            // With no header, the header view is removed and the message gets top padding of the
            // iphone_dialog_margin_bottom dimension in its place.
            if (String.IsNullOrEmpty(HeaderText) == true)
            {
                headerTextView.Visibility = ViewStates.Gone;
                messageTextView.SetPadding(0, (int)Activity.Resources.GetDimension(Resource.Dimension.iphone_dialog_margin_bottom), 0, 0);
            }
            else
            {
                headerTextView.Text = HeaderText;
            }

            // With no message, the message view is removed and the header gets the same dimension
            // as bottom padding instead.
            if (String.IsNullOrEmpty(Message) == true)
            {
                messageTextView.Visibility = ViewStates.Gone;
                headerTextView.SetPadding(0, 0, 0, (int)Activity.Resources.GetDimension(Resource.Dimension.iphone_dialog_margin_bottom));
            }
            else
            {
                messageTextView.Text = Message;
            }

            view.FindViewById<TextView>(Resource.Id.messageTextView).Text = Message;

            SetButtons(view);

            // A plain Dialog with a transparent window background, so only the inflated layout's
            // own background is drawn.
            Android.App.Dialog dialog = new Android.App.Dialog(this.Activity);

            dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
            dialog.SetContentView(view);

            Rect rectangle = new Rect();
            Activity.Window.DecorView.GetWindowVisibleDisplayFrame(rectangle);

            // The minimum width is 90% of the activity's visible frame; a 1080-pixel-wide frame
            // gives 972 pixels.
            view.SetMinimumWidth((int)(rectangle.Width() * 0.9));

            return dialog;
        }

        private void SetButtons(View view)
        {
            Button okButton = view.FindViewById<Button>(Resource.Id.iPhoneDialogButton);
            okButton.Text = this.OkButtonText;
            okButton.Click += OnPositiveButtonClick;

            // The cancel button is looked up only for the double-button layout, so in the
            // single-button case nothing calls the unset negative action.
            if (this.DialogResId == Resource.Layout.FragmentIPhoneDoubleButtonsDialog)
            {
                Button cancelButton = view.FindViewById<Button>(Resource.Id.iPhoneDialogCancelButton);
                cancelButton.Text = this.CancelButtonText;
                cancelButton.Click += OnNegativeButtonClick;
            }
        }

        private void OnPositiveButtonClick(object sender, EventArgs e)
        {
            // The action runs before Dismiss, so if it throws, the dialog stays open.
            this.PositiveCodeFunction();
            this.Dialog.Dismiss();
        }

        private void OnNegativeButtonClick(object sender, EventArgs e)
        {
            this.NegativeCodeFunction();
            this.Dialog.Dismiss();
        }
    }
}
