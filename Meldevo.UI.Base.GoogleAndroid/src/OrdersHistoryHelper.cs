/*
 * Stores the order history list in internal storage under AppConst.OrdersHistoryKey, and looks up
 * a single order from that stored list by its ID.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
    using System.Collections.Generic;
    using System.Linq;
    using Android.App;
    using Android.Content;
    using Meldevo.Controls.GoogleAndroid;
    using Meldevo.Core;

    public static class OrdersHistoryHelper
    {
        public static void Save(Activity activity, List<BitrixOrderModel> history) =>
            InternalStorage.Save(AppConst.OrdersHistoryKey, activity, history);

        public static BitrixOrderModel GetOrderModelById(Activity activity, int id)
        {
            var history = InternalStorage.Get<List<BitrixOrderModel>>(activity, AppConst.OrdersHistoryKey);
            // When no history is stored yet, the result is null, the same as for an ID that is not
            // in the list.
            if (history == null)
            {
                return null;
            }

            // FirstOrDefault returns the earliest match when IDs repeat.
            return history.FirstOrDefault(x => x.ID == id);
        }
    }
}
