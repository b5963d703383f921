using System.Collections.Generic;
using Android.Content;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class DeliveryHelper
    {
        /// <summary>
        /// Edits the list in place. ObdeZa outside Moscow loses courier-to-address delivery, and
        /// an absent entry is ignored.
        /// </summary>
        public static void CheckDelivery(Context context, List<int> variants)
        {
            if (LocalSettings.CompanyId == CompanyId.ObdeZa && LocalSettings.Region(context).Id != ConstRegionId.Moscow)
            {
                variants.Remove((int)DeliveryType.CourierToAddress);
            }
        }
    }
}
