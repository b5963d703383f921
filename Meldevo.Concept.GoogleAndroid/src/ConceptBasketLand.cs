/*
 * Applies a landscape-only basket change through one shared instance: ShowDiscount, when the
 * current orientation is landscape, shows the discount label as "( name )" and hides the promo
 * code layout, and does nothing in portrait.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.Concept.GoogleAndroid
{
    public class ConceptBasketLand
    {
        Activity activity;

        private static ConceptBasketLand ThisSingleton { get; set; }

        private bool IsNeedRun
        {
            get { if (activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape) return true; else return false; }
        }

        private ConceptBasketLand(Activity activity)
        {
            this.activity = activity;
        }

        /// <summary>
        /// Returns the existing instance if there is one, so the activity passed to later calls is
        /// ignored until Destroy clears it.
        /// </summary>
        public static ConceptBasketLand Create(Activity activity)
        {
            if (ThisSingleton == null)
            {
                ThisSingleton = new ConceptBasketLand(activity);
            }
            return ThisSingleton;
        }

        public void ShowDiscount() {
            if (IsNeedRun)
            {
                TextView discountTextView = activity.FindViewById<TextView>(Resource.Id.discount_text_view);
                discountTextView.Visibility = ViewStates.Visible;
                discountTextView.Text = string.Format("( {0} )", activity.GetString(Resource.String.discount_field_name));

                ViewGroup promocodeLayout = activity.FindViewById<ViewGroup>(Resource.Id.layout_promocode);
                promocodeLayout.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Clears the shared instance so the next Create binds the activity it is given.
        /// </summary>
        public static void Destroy ()
        {
            ThisSingleton = null;
        }
    }
}
