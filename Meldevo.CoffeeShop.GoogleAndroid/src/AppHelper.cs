/*
 * Answers two yes/no questions from stored app state: whether a signed-in user model is saved, and
 * whether the current region is in the stored list of VIP city ids. Both read storage on each
 * access, so results follow the latest saved data.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Webkit;
using Meldevo.UI.Base.GoogleAndroid;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Newtonsoft.Json;
using System.Linq;
using Android.Views;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
	public static class AppHelper
	{
        public static bool IsUserAuthorized
        {
            get
            {
                // A user counts as authorized whenever a saved user model can be read; no other
                // field is checked.
                var userModel = AuthorizationHelper.GetUserModel<CoffeeShopUserModel>(Application.Context);
                return userModel != null;
            }
        }

        public static bool IsVipCity
        {
            get
            {
                var city = RegionProvider.CurrentRegion;

                if (city == null)
                {
                    return false;
                }

                // For example, a stored list [3, 7] with current region id 7 gives true. No
                // region, or a missing or empty list, gives false.
                var vipCities = InternalStorage.Get<List<int>>(Application.Context, CoffeeShopConst.VipSities);

                if (vipCities == null || vipCities.Count == 0)
                {
                    return false;
                }

                return vipCities.Contains(city.Id);
            }
        }
	}
}
