/*
 * Shows a date picker dialog that starts on today's date; subclasses override OnDateSet to receive
 * the chosen date.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Fragment = Android.Support.V4.App.DialogFragment;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class DatePickerFragment : Fragment, DatePickerDialog.IOnDateSetListener
    {
        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var now = DateTime.Now;
            // DatePickerDialog counts months from zero, so March (Month 3) is passed as 2.
            return new DatePickerDialog(Activity, this, now.Year, now.Month - 1, now.Day);
        }

        public virtual void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        { }
    }
}
