/*
 * Loads and saves the shopping basket in internal storage under one key, and maps a basket state
 * to the drawable configured for it in LocalSettings. In navigation-drawer apps, saving also
 * pushes the basket to the shared change subject, so listeners see every persisted change.
 */
using Android.Content;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Android.App;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class BasketHelper
    {
        public static BasketModel Basket(Context activity)
        {
            var model = InternalStorage.Get<BasketModel>(activity, AppConst.BasketKey); 
            if (model == null)
            {
                model = new BasketModel();
                model.CompanyID = LocalSettings.CompanyId;
            }
            // The region is overwritten on every load, so a basket stored under another region
            // reports the current one; CompanyID is only set for a fresh basket.
            model.RegionID = LocalSettings.Region(activity).Id;
            return model;
        }

        public static void Save(BasketModel model, Activity activity)
        {
            InternalStorage.Save(AppConst.BasketKey, activity, model);
            
            if (LocalSettings.IsNavigationDrawerApp)
            {
                var observer = BasketDataChangesSubject.GetInstance();
                observer.NotifyObservers(model);
            }
        }

        /// <summary>
        /// Same steps as the Activity overload; calls that pass an Activity bind to that one.
        /// </summary>
        public static void Save(BasketModel model, Context context)
        {
            InternalStorage.Save(AppConst.BasketKey, context, model);

            if (LocalSettings.IsNavigationDrawerApp)
            {
                var observer = BasketDataChangesSubject.GetInstance();
                observer.NotifyObservers(model);
            }
        }

        public static Android.Graphics.Drawables.Drawable GetBasketStateDrawable(BasketState state)
        {
            switch (state)
            {
                case BasketState.Empty:
                    return LocalSettings.BasketEmptyStateImage;
                case BasketState.EmptyWithoutCount:
                    return LocalSettings.BasketEmptyWithoutCountStateImage;
                case BasketState.NotEmpty:
                    return LocalSettings.BasketNotEmptyStateImage;
                default:
                    // Unlisted states fall back to the default image.
                    return LocalSettings.BasketDefaultStateImage;
            }
        }
    }
}
