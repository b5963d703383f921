/*
 * Shows a multi-choice list dialog whose check states are written back into the array the caller
 * passed in. A positive button then notifies the caller's IMultiDialogClick. The fragment is
 * retained across configuration changes, so its fields survive recreation without being put in a
 * Bundle.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class MultichoiseDialogFragment : DialogFragment, IDialogInterfaceOnClickListener, IDialogInterfaceOnMultiChoiceClickListener
    {
        string[] _brands;
        bool[] _checkedItems;
        string _title;
        private IMultiDialogClick _okClick;

        public static MultichoiseDialogFragment NewInstance(string[] brands, bool[] checkedItems, string title, IMultiDialogClick okClick)
        {
            var frag = new MultichoiseDialogFragment
            {
                _brands = brands,
                _title = title,
                _checkedItems = checkedItems,
                _okClick = okClick
            };
            // Retaining the instance keeps _brands, _checkedItems and _okClick after the activity
            // is recreated, since they are not saved in the arguments.
            frag.RetainInstance = true;
            return frag;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
            builder.SetTitle(_title);
            builder.SetMultiChoiceItems(_brands, _checkedItems, this);
            builder.SetPositiveButton(Resource.String.ok, this);
            return builder.Create();
        }

        public override void OnDestroyView()
        {
            // Clearing the dismiss message on a retained fragment keeps the framework from
            // dismissing the dialog while the view is torn down during rotation.
            if (Dialog != null && RetainInstance)
                Dialog.SetDismissMessage(null);
            base.OnDestroyView();
        }

        public void OnClick(IDialogInterface dialog, int which)
        {
            // Called only for the positive button. The caller reads the selection from the array
            // it shared.
            _okClick.OnOkClick();
        }

        public void OnClick(IDialogInterface dialog, int which, bool isChecked)
        {
            // Updates the caller's own array in place. which is the index of the tapped item in
            // _brands.
            _checkedItems[which] = isChecked;
        }
    }
}
