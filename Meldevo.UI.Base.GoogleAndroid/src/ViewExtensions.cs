/*
 * Helpers that resize a view by reading its LayoutParameters, changing the width, the height or
 * both, and assigning the object back, plus a conversion of a dp count to pixels through the
 * application context.
 */
using Android.App;
using Android.Views;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class ViewExtensions
    {
        public static void SetNewWidth(this View view, int width)
        {
            var layoutParameters = view.LayoutParameters;
            layoutParameters.Width = width;
            // Assigning the params back, not only editing them, makes the view request a new
            // layout. A view with no params yet throws at the read.
            view.LayoutParameters = layoutParameters;
        }

        public static void SetNewHeight(this View view, int height)
        {
            var layoutParameters = view.LayoutParameters;
            layoutParameters.Height = height;
            view.LayoutParameters = layoutParameters;
        }

        public static void SetNewSize(this View view, int width, int height)
        {
            var layoutParameters = view.LayoutParameters;
            layoutParameters.Width = width;
            layoutParameters.Height = height;
            view.LayoutParameters = layoutParameters;
        }

        public static int DpToPx(this int dp) => Dimension.ConvertDpToPixel(Application.Context, dp);
    }
}
