using Android.App;
using Android.Widget;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public static class ListUtils
    {
        /// <summary>
        /// Height of a card's order list: one row per order, plus one row per product of each
        /// expanded order (no list: none expanded). 3 orders, the second expanded with 4 products,
        /// give 7 rows.
        /// </summary>
        public static int CalculateCardListHeight(OrdersChild orders, ExpandableListView level2view)
        {
            var height = (int)Application.Context.Resources.GetDimension(Resource.Dimension.list_item_height);
            var rows = 0;
            for (var i = 0; i < orders.Orders.Count; i++)
            {
                rows++;
                if (level2view != null && level2view.IsGroupExpanded(i))
                {
                    rows += orders.Orders[i].Products.Count;
                }
            }

            return height * rows;
        }
    }
}
