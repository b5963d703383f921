/*
 * Date picker fragment whose date-set callback does nothing, so a chosen date triggers no action
 * here.
 */
using Android.Widget;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public sealed class RegisterDatePickerFragment : DatePickerFragment
    {
        public override void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
        }
    }
}
