/*
 * Picks the menu creator for an activity by its class name. A case-insensitive substring match
 * against FilterNames gives FilterMenuCreator, then a match against RegionNames gives
 * RegionsMenuCreator, and otherwise MenuCreator is used.
 */
using System;
using Android.App;
using Meldevo.Core;
using Android.Content;
using System.Linq;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class MenuFactory
    {
        private static string[] FilterNames = new[] { "ProductsAdditionalActivity"};
        protected static string[] RegionNames = new[] {"RegionsActivity"};

        public virtual MenuSearchCreator CreateMenu(Activity activity)
        {
            var activityName = activity.GetType().Name.ToLower();
            // Filter names are checked first, so a name that matches both lists gets the filter
            // menu.
            if (FilterNames.Any(x => activityName.Contains(x.ToLower())))
                return new FilterMenuCreator(activity);
            if (RegionNames.Any(x => activityName.Contains(x.ToLower())))
                return new RegionsMenuCreator(activity);
            return new MenuCreator(activity);
        }

       
    }
}
