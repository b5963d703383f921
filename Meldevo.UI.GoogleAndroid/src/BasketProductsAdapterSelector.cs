/*
 * Picks the basket adapter for an activity: the clothes-specific subclass on clothes sites,
 * otherwise the base adapter.
 */
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Util;
using Android.App;
using Android.Graphics;

using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class BasketProductsAdapterSelector
    {
        public static BasketProductsAdapter GetBasketProductAdapter(Activity context)
        {
            // The cast gives both branches of the conditional the common type
            // BasketProductsAdapter.
            return LocalSettings.IsClothesSite(context) ? new BasketProductsForClothesAdapter(context) :
                                                            (BasketProductsAdapter)new BasketProductsAdapter(context);
        }
    }
}
