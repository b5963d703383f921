/*
 * When a region row is chosen, builds a Region from the row's value and text. It stores that
 * region under AppConst.RegionKey and then notifies the city-change observers with it.
 */
using Android.App;
using Android.Content.PM;

using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public sealed class CoffeeShopRegionsActivity : RegionsActivity
    {
        protected override void SetNewRegion(ListViewRow item)
        {
            var newRegion = new Region { Id = item.Value, Name = item.Text };

            InternalStorage.Save(AppConst.RegionKey, this, newRegion);
            CityChangedSubject.GetInstance().NotifyObservers(newRegion);
        }
    }
}
