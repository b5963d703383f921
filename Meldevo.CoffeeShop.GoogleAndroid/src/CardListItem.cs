/*
 * Builds one expandable row for a single card, the one at index groupId in the model's Cards list.
 * Initialize inflates the row layout and fills its header slot with the card number, bonus and
 * blocked state. It fills its content slot with a nested expandable list of that card's orders.
 * For cards that are not blocked, tapping the header toggles the content and restyles the header
 * to match. The nested list's height is recomputed whenever one of its groups expands or
 * collapses.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// All fields are set by the three-argument constructor before Initialize runs, and every
    /// builder method reads them.
    /// </summary>
    public class CardListItem : LinearLayout
    {
        private Context _context;
        private CardModelResponse _cardModel;
        /// <summary>
        /// Index into _cardModel.Cards; it must be in range or every lookup here throws.
        /// </summary>
        private int _groupId;
        private ThirdLevelExpandableListVIew _list;

        /// <summary>
        /// The only constructor that builds content; the card must be chosen before Initialize
        /// reads it.
        /// </summary>
        public CardListItem(Context context, CardModelResponse cardModel, int groupId) : base(context)
        {
            _context = context;
            _cardModel = cardModel;
            _groupId = groupId;
            Initialize();
        }

        /// <summary>
        /// Leaves the fields unset and inflates nothing, so the row stays empty.
        /// </summary>
        public CardListItem(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CardListItem(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        private void Initialize()
        {
            var layoutInflater = _context.GetSystemService("layout_inflater") as LayoutInflater;
            // Attaching to this view creates the header and content containers that the next two
            // lookups expect.
            layoutInflater.Inflate(Resource.Layout.libraries_list_item, this, true);

            var header = FindViewById<ViewGroup>(Resource.Id.libraries_list_item_header);
            var content = FindViewById<ViewGroup>(Resource.Id.libraries_list_item_content);

            CreateHeader(header);
            CreateContent(content);

            var card = _cardModel.Cards[_groupId];
            // Blocked cards get no click handler, so their content keeps whatever visibility the
            // layout gives it.
            if (!card.Blocked)
            {
                header.Click += (sender, e) =>
                                {
                                    content.Visibility = content.Visibility == ViewStates.Visible
                                                                 ? ViewStates.Gone
                                                                 : ViewStates.Visible;
                                    // Child 0 is the view CreateHeader added, so the lookups below
                                    // find its number, bonus and arrow views.
                                    var headerView = header.GetChildAt(0);
                                    var topView = headerView.FindViewById<ViewGroup>(Resource.Id.myCards_bonusCardView);
                                    var cardText = headerView.FindViewById<TextView>(Resource.Id.loyaltyCardNumber);
                                    var ballsText = headerView.FindViewById<TextView>(Resource.Id.loyaltyCardBonus);

                                    // Gone means collapsed: red background, white text, down
                                    // arrow; expanded gets the button colour, black text and an up
                                    // arrow.
                                    if (content.Visibility == ViewStates.Gone)
                                    {
                                        topView.SetBackgroundColor(_context.GetColorFromRes(Resource.Color.red));
                                        cardText.SetTextColor(_context.GetColorFromRes(global::Android.Resource.Color.White)); //номер карты
                                        ballsText.SetTextColor(_context.GetColorFromRes(global::Android.Resource.Color.White));
                                        topView.FindViewById<ImageView>(Resource.Id.arrowImg).SetImageResource(Resource.Drawable.ic_arrow_down);
                                    }
                                    else
                                    {
                                        topView.SetBackgroundColor(_context.GetColorFromRes(Resource.Color.cb_material_button_background_color));
                                        cardText.SetTextColor(_context.GetColorFromRes(global::Android.Resource.Color.Black));
                                        ballsText.SetTextColor(_context.GetColorFromRes(global::Android.Resource.Color.Black));
                                        topView.FindViewById<ImageView>(Resource.Id.arrowImg).SetImageResource(Resource.Drawable.ic_arrow_up);
                                    }
                                };
            }
        }

        private void CreateHeader(ViewGroup header)
        {
            var layoutInflater = _context.GetSystemService("layout_inflater") as LayoutInflater;
            // Inflated with no parent, then attached by AddView at the end.
            var headerView = layoutInflater.Inflate(Resource.Layout.myCards_itemTop, null);
            var card = _cardModel.Cards[_groupId];
            headerView.FindViewById<TextView>(Resource.Id.loyaltyCardNumber).Text = card.CardNumber;
            headerView.FindViewById<TextView>(Resource.Id.loyaltyCardBonus).Text = card.Bonus.ToString();
            // Blocked cards get a fixed opaque background and a status text, and their arrow is
            // hidden, which matches the missing click handler.
            if (card.Blocked)
            {
                headerView.SetBackgroundColor(Color.Argb(255, 139, 31, 31));
                headerView.FindViewById<TextView>(Resource.Id.myCards_status).Text = "Карта заблокированна";
                headerView.FindViewById<View>(Resource.Id.arrowImg).Visibility = ViewStates.Gone;
            }
            header.AddView(headerView);
        }

        private void CreateContent(ViewGroup content)
        {
            var layoutInflater = _context.GetSystemService("layout_inflater") as LayoutInflater;
            var contentView = layoutInflater.Inflate(Resource.Layout.myCards_itemSecond, null);
            var item = _cardModel.Cards[_groupId];
            // The nested list's height is set explicitly here and again after every expand or
            // collapse.
            _list = contentView.FindViewById<ThirdLevelExpandableListVIew>(Resource.Id.secondLevelList);
            // The first call passes null for the view; the later calls pass the list itself.
            _list.ListHeight = CalculateListHeight(new OrdersChild() {Orders = item.Orders}, null);
            // ToList forces the lazy MappingOrders, so its changes to Products happen here, once.
            var third_level_item = new MyCardsSecondLevelAdapter(_context, MappingOrders(item.Orders).ToList());
            _list.SetAdapter(third_level_item);
            _list.SetGroupIndicator(null);
            _list.GroupExpand += (s, e) =>
                               {
                                   _list.ListHeight = CalculateListHeight(new OrdersChild() {Orders = item.Orders}, _list);
                               };
            _list.GroupCollapse += (s, e) =>
                               {
                                   _list.ListHeight = CalculateListHeight(new OrdersChild() {Orders = item.Orders}, _list);
                               };
            content.AddView(contentView);
        }

        /// <summary>
        /// Yields every order once and in order, but changes orders in place: Products becomes a
        /// new empty list when it was null or held any product that is all zero.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Order> MappingOrders(System.Collections.Generic.List<Order> orders)
        {
            foreach (var item in orders)
            {
                if (item.Products != null)
                {
					// A product counts as empty only when quantity, price and amount are all
					// within 0.0001 of zero; quantity 0, price 0.00005, amount 0 clears the list,
					// while quantity 0 with price 2 keeps it.
					if (!item.Products.Any(y => Math.Abs(y.Quantity) < 0.0001f 
					                            && Math.Abs(y.Price) < 0.0001f 
					                            && Math.Abs(y.Amount) < 0.0001f))
                    {
                        yield return item;
                        continue;
                    }
                }
                // Reached for a null list or one holding such a product, so the adapter always
                // receives a non-null list.
                item.Products = new System.Collections.Generic.List<Product>();
                yield return item;
            }
        }

        /// <summary>
        /// Passes straight through to ListUtils.CalculateCardListHeight with the same arguments.
        /// </summary>
        private int CalculateListHeight(OrdersChild orders, ExpandableListView level2view)
        {
            return ListUtils.CalculateCardListHeight(orders, level2view);
        }
    }
}
