/*
 * Shows the signed-in user's cards and their order history. OnCreateView inflates the layout,
 * binds click handlers and starts CreateCardView. CreateCardView posts the stored user model to
 * the card-info service, converts the reply to CardModelResponse and fills the CardsListNew
 * container with one CardListItem per card. The adapters below form a three-level structure: a
 * card, then its orders, then each order's products. ThirdLevelExpandableListVIew cannot size
 * itself inside another list, so its height is computed from row counts and forced in OnMeasure.
 * Returning from the add-card screen with the CardHasAdded flag set reloads the cards.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AutoMapper;
using Com.Lilarcor.Cheeseknife;
using Meldevo.ClientsIntegrations.CoffeeShop.GoogleAndroid;
using System;
using System.Collections.Generic;
using System.Linq;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public sealed class MyCardsFragment : ProfileFragment
    {
        private Android.Widget.ExpandableListView elvMain;

        /// <summary>
        /// Request code handed to StartActivityForResult when opening the add-card screen.
        /// </summary>
        private const int AddCardActivityCode = 1;

        /// <summary>
        /// Root view kept so OnActivityResult can rebuild the cards inside it; it stays null until
        /// OnCreateView has run.
        /// </summary>
        private View view;

        /// <summary>
        /// Inner orders list built by CreateContent; its expand and collapse handlers recompute its
        /// height.
        /// </summary>
        private ThirdLevelExpandableListVIew _list;

        #region view

        public MyCardsFragment() {}

        public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflated without a parent, so the layout params of the root element are not applied
            // until the fragment container attaches the returned view.
            view = inflater.Inflate(Resource.Layout.my_cards_fragment, null);
            // Binds the InjectOnClick handlers below to buttons in this layout; Reset in
            // OnDestroyView releases the bindings.
            Cheeseknife.Inject(this, view);

            // The task is not awaited, so the view is returned at once and the cards appear when
            // the request completes.
            CreateCardView(view);

            return view;
        }

        /// <summary>
        /// Progress is shown before the request and ended on both branches. With a null reply an
        /// empty CardModelResponse is used, and its Cards getter yields an empty list, so the
        /// container is cleared and left empty.
        /// </summary>
        private async System.Threading.Tasks.Task CreateCardView(View view)
        {
            // The host activity must be a BaseActivity, or the cast yields null and the progress
            // call fails.
            var activity = this.Activity as BaseActivity;
            activity.StartProgress();

            var userModel = AuthorizationHelper.GetUserModel<CoffeeShopUserModel>(Activity);
            var newTask = WebServiceAsyncAwait<CSCardModelResponse>.Post(CoffeeShopUrl.CardInfo, userModel, null, false, false, null);
            var cardResponse = await newTask;

            CardModelResponse cardModel = cardResponse != null ? cardResponse.ToCardModelResponse() : new CardModelResponse();

            if (cardModel != null)
            {
                elvMain = view.FindViewById<ExpandableListView>(Resource.Id.CardsList);
                var adapter = new MyCardsTopLevelAdapter(Activity, cardModel);
                elvMain.SetAdapter(adapter);
                elvMain.SetGroupIndicator(null);
                // The expandable list still receives its adapter but stays hidden; cards are shown
                // through the CardListItem views added below.
                elvMain.Visibility = ViewStates.Gone;
                // Looked up on the activity rather than on the fragment view, so the container
                // must be in the activity's current layout.
                var parentToAddCards = Activity.FindViewById<ViewGroup>(Resource.Id.CardsListNew); 
                // Cleared first so that a reload after adding a card does not duplicate rows.
                parentToAddCards.RemoveAllViews();
                for (var i = 0; i < cardModel.Cards.Count; i++)
                {
                    // Each item receives the whole response plus its own index; with two cards,
                    // items are built for indices 0 and 1.
                    parentToAddCards.AddView(new Meldevo.CoffeeShop.GoogleAndroid.CardListItem(Activity, cardModel, i));
                }
                activity.EndProgress();
            }
            else
            {
                activity.EndProgress();
            }
        }

        [InjectOnClick(Resource.Id.add_new_card_button)]
        private void AddCardClick (object sender, EventArgs e)
        {
            // The outcome is delivered to OnActivityResult.
            StartActivityForResult (new Intent (Activity, typeof (CoffeeShopRegisterCardActivity)), AddCardActivityCode);
        }

        public override void OnActivityResult (int requestCode, int resultCode, Intent data)
        {
            // No result intent means there is no add flag to read, so nothing is reloaded.
            if (data == null)
                return;

			var hasAdded = data.GetBooleanExtra(CoffeeShopConst.CardHasAdded, false);
			// Reloads only when the add screen reported a new card and the fragment view exists.
			if (hasAdded && view != null) 
			{
                CreateCardView(view);
			}
        }

        [InjectOnClick(Resource.Id.button_actions)]
        private void OnActionsClick (object sender, EventArgs e)
        {
            StartActivity (new Intent (Activity, typeof (NewsActivity)));
        }

        [InjectOnClick(Resource.Id.button_terms)]
        private void OnReadTermsClick(object sender, EventArgs e)
        {
            PageActivity.StartPageActivity(CoffeeShopConst.AgreementId, GetString(Resource.String.term_produce), Activity as BaseActivity);
        }

        [InjectOnClick(Resource.Id.button_exit)]
        private void OnExitClick(object sender, EventArgs e)
        {
            Logout();
        }

        /// <summary>
        /// Fills a header from the first card only. Cards[0] throws when the list is empty, so at
        /// least one card is required.
        /// </summary>
        private void CreateHeader(ViewGroup header, CardModelResponse card)
        {
            var inflater = Activity.LayoutInflater;
            var theHeader = inflater.Inflate(Resource.Layout.my_cards_header, null);
            var model = card.Cards[0];

            theHeader.FindViewById<TextView>(Resource.Id.card_number).Text = model.CardNumber;
            theHeader.FindViewById<TextView>(Resource.Id.bonus_title).Text = model.Bonus.ToString();
            header.AddView(theHeader);
        }

        /// <summary>
        /// Builds the orders list for the first card. The height is first set with every order
        /// collapsed, then recomputed on each expand or collapse so the fixed-height view grows or
        /// shrinks to fit.
        /// </summary>
        private void CreateContent(ViewGroup content, CardModelResponse card)
        {
            var inflater = Activity.LayoutInflater;
            var theContent = inflater.Inflate(Resource.Layout.my_cards_content_model, null);
            var model = card.Cards[0];

            _list = theContent.FindViewById<ThirdLevelExpandableListVIew>(Resource.Id.elvSales);
            // Passing null as the list makes the height count only order rows, because no group
            // can be reported as expanded.
            _list.ListHeight = CalculateListHeight(new OrdersChild {Orders = model.Orders}, null);
            var adapter = new MyCardsSecondLevelAdapter(base.Activity, model.Orders);
            _list.SetAdapter(adapter);
            _list.SetGroupIndicator(null);

            _list.GroupExpand += (s, e) =>
            {
                _list.ListHeight = CalculateListHeight(new OrdersChild {Orders = model.Orders}, _list);
            };
            _list.GroupCollapse += (s, e) =>
            {
                _list.ListHeight = CalculateListHeight(new OrdersChild { Orders = model.Orders }, _list);
            };

            content.AddView(theContent);
        }

        private int CalculateListHeight(OrdersChild orders, ExpandableListView level2view)
        {
            return ListUtils.CalculateCardListHeight(orders, level2view);
        }

        /// <summary>
        /// Returns list_item_height times the number of cards plus the total number of orders. For
        /// example, a height of 48 with two cards holding 3 and 1 orders gives (2 + 4) × 48 = 288.
        /// </summary>
        private int CalculateListHeight(List<CardModel> cards)
        {
            var height = this.Activity.GetDimensionInt(Resource.Dimension.list_item_height);

            int groupOrders = cards.Count * height;
            int groupItems = cards.SelectMany(x => x.Orders).Count() * height;
            int groupRealItems = cards.SelectMany(x => x.Orders).SelectMany(y => y.Products).Count() * height;

            return groupOrders + groupItems;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Releases the Cheeseknife bindings tied to the destroyed view.
            Cheeseknife.Reset(this);
        }

        #endregion
    }

    /// <summary>
    /// Top-level adapter with one group per card; each group has exactly one child, which hosts
    /// that card's nested orders list. It relies on an AutoMapper map from CardModel to
    /// CardTopLevel being configured.
    /// </summary>
    public class MyCardsTopLevelAdapter : BaseExpandableListAdapter
    {
        private readonly Context _context;

        public List<CardTopLevel> _items;

        public MyCardsTopLevelAdapter(Context context, CardModelResponse cards)
        {
            _context = context;
            _items = Mapper.Map<List<CardModel>, List<CardTopLevel>>(cards.Cards);
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            return 0;
        }

        public override long GetGroupId(int groupPosition)
        {
            return 0;
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            // The child object is the card's whole OrdersChild, which matches the single child
            // reported per group.
            return _items[groupPosition].Orders;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            // Every card has exactly one child row: the nested orders list.
            return 1;
        }

        /// <summary>
        /// Inflates a new view on every call without reusing convertView. The nested list is sized
        /// for collapsed orders and has no expand handlers here.
        /// </summary>
        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var inflater = _context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
            var itemView = inflater.Inflate(Resource.Layout.my_cards_content_model, null);
            var model = _items[groupPosition].Orders;

            var list = 
                itemView.FindViewById<ThirdLevelExpandableListVIew>(Resource.Id.elvSales);
            list.ListHeight = CalculateListHeight(model, null);
            var adapter = new MyCardsSecondLevelAdapter(_context, model.Orders);
            list.SetAdapter(adapter);
            list.SetGroupIndicator(null);

            return itemView;
        }

        /// <summary>
        /// Height equals list_item_height times the sum of order rows and the product rows of
        /// expanded orders. For example, with a height of 40 and 3 orders, where the second is
        /// expanded with 2 products, the result is (3 + 2) × 40 = 200. A null list counts only the
        /// order rows.
        /// </summary>
        private int CalculateListHeight(OrdersChild orders, ExpandableListView level2view)
        {
            // GetDimension returns pixels as a float, and the cast truncates any fractional part.
            int height = (int)_context.Resources.GetDimension(Resource.Dimension.list_item_height);
            int count = orders.Orders.Count;
            int itemsCount = 0;
            for (int i = 0; i < count; i++)
            {
                itemsCount++;

                if (level2view != null && level2view.IsGroupExpanded(i))
                {
                    itemsCount += orders.Orders[i].Products.Count;
                }
            }

            return height * itemsCount;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return _items[groupPosition];
        }

        public override int GroupCount
        {
            get { return _items.Count; }
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            var inflater = _context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
            var itemView = inflater.Inflate(Resource.Layout.my_cards_header, null);
            var item = _items[groupPosition];
            
            itemView.FindViewById<TextView>(Resource.Id.card_number).Text = item.CardNumber;
            itemView.FindViewById<TextView>(Resource.Id.bonus_title).Text = item.Bonus.ToString();
            // A blocked card gets an opaque colored background, and its bonus_message view is
            // filled with the blocked text.
            if (item.Blocked)
            {
                itemView.SetBackgroundColor(Android.Graphics.Color.Argb(255, 139, 31, 31) );
                itemView.FindViewById<TextView>(Resource.Id.bonus_message).Text = "Карта заблокированна";
            }

            return itemView;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override bool HasStableIds
        {
            get
            {
                return true;
            }
        }
    }

    /// <summary>
    /// The Cards getter creates an empty list on first read, so callers never receive null;
    /// assigning null is replaced by a new list on the next read.
    /// </summary>
    public class CardModelResponse
    {
        private List<CardModel> _cards;

        public CardModelResponse()
        {}

        public List<CardModel> Cards 
        {
            get 
            {
                if (_cards == null) 
                {
                    _cards = new List<CardModel>();
                }
                return _cards;
            }
            set 
            {
                _cards = value;
            }
        }
    }

    /// <summary>
    /// Orders is lazily created in the same way as Cards, so reading it never returns null.
    /// </summary>
    public class CardModel
    {
        private List<Order> _orders;

        public CardModel()
        {}

        public string CardNumber { get; set; }

        public int Bonus { get; set; }

        public bool Blocked { get; set; }
         
        public List<Order> Orders
        {
            get
            {
                if (_orders == null)
                {
                    _orders = new List<Order>();
                }
                return _orders;
            }
            set
            {
                _orders = value;
            }
        }
    }

    /// <summary>
    /// Derives from Java.Lang.Object so the second-level adapter can return it from GetGroup;
    /// Products never reads as null.
    /// </summary>
    public class Order : Java.Lang.Object
    {
        private List<Product> _products;

        public Order()
        {}

        public string OrderTypeName { get; set; }

        public float OrderAmount { get; set; }

        public DateTime Date { get; set; }

        public string ShopName { get; set; }

        public List<Product> Products
        {
            get
            {
                if (_products == null)
                {
                    _products = new List<Product>();
                }
                return _products;
            }
            set
            {
                _products = value;
            }
        }

        public float Income { get; set; }

        public float Outcome { get; set; }
    }

    /// <summary>
    /// Derives from Java.Lang.Object so the second-level adapter can return it from GetChild.
    /// </summary>
    public class Product : Java.Lang.Object   
    {
        public Product()
        {}

        public string ProductName { get; set; }

        public float Price { get; set; }

        public float Quantity { get; set; }

        public float Amount { get; set; }

        public bool IsBonus { get; set; }
    }

    /// <summary>
    /// Group object for the top-level adapter; the orders are wrapped in OrdersChild so they can be
    /// returned as a Java child object.
    /// </summary>
    public class CardTopLevel : Java.Lang.Object
    {
        public CardTopLevel()
        {}

        public string CardNumber { get; set; }

        public int Bonus { get; set; }

        public bool Blocked { get; set; }

        public OrdersChild Orders { get; set; }
    }

    /// <summary>
    /// Wraps the order list as a Java object. Unlike CardModel.Orders, this list has no default, so
    /// it is null until assigned.
    /// </summary>
    public class OrdersChild : Java.Lang.Object
    {
        public OrdersChild()
        {}

        public List<Order> Orders { get; set; }
    }

    /// <summary>
    /// Second-level adapter in which groups are orders and children are the products of each order.
    /// </summary>
    public class MyCardsSecondLevelAdapter : BaseExpandableListAdapter
    {
        private readonly Context _context;

        private List<Order> _orders;

        public MyCardsSecondLevelAdapter(Context context, List<Order> orders)
        {
            _context = context;
            _orders = orders;
        }

        public override long GetChildId (int groupPosition, int childPosition)
        {
            return 0;
        }

        public override Java.Lang.Object GetChild (int groupPosition, int childPosition)
        {
            return _orders [groupPosition].Products [childPosition];
        }

        /// <summary>
        /// An order with no products has zero children, so expanding it shows no rows.
        /// </summary>
        public override int GetChildrenCount (int groupPosition)
        {
            return _orders [groupPosition].Products.Count;
        }

        /// <summary>
        /// Fills one product row; the view_line marker is visible only for bonus products and
        /// otherwise keeps its space while invisible.
        /// </summary>
        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var inflater = _context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
            var itemView = inflater.Inflate(Resource.Layout.my_cards_sales_item, null);

            var item = _orders[groupPosition].Products[childPosition];
            itemView.FindViewById<TextView>(Resource.Id.tv_product_name).Text = item.ProductName;
            itemView.FindViewById<TextView>(Resource.Id.tv_product_price).Text = String.Format("{0} р.", item.Price);
            itemView.FindViewById<TextView>(Resource.Id.tv_product_count).Text = item.Quantity.ToString();
            itemView.FindViewById<TextView>(Resource.Id.tv_product_amount).Text = String.Format("{0} р.", item.Amount);
            itemView.FindViewById<View>(Resource.Id.view_line).Visibility = item.IsBonus ? ViewStates.Visible : ViewStates.Invisible;

            var result = itemView;

            // The last product of an order is wrapped in overall_container, and that wrapper is
            // what the list shows in place of the plain row.
            if (isLastChild) {
                result = inflater.Inflate (Resource.Layout.overall_container, null);
                var overall = result.FindViewById<ViewGroup> (Resource.Id.overall);
                overall.AddView (itemView);

                var overallSummItem = inflater.Inflate (Resource.Layout.my_cards_sales_overall_summ, null);
                var tv_overall = overallSummItem.FindViewById<TextView> (Resource.Id.tv_overall_summ);
                var title = _context.GetString(Resource.String.produce) + ":";
            }

            return result;
        }

        public override long GetGroupId(int groupPosition)
        {
            return 0;
        }

        public override Java.Lang.Object GetGroup (int groupPosition)
        {
            return _orders [groupPosition];
        }

        public override int GroupCount {
            get {
                return _orders.Count;
            }
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            var inflater = _context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
            var itemView = inflater.Inflate(Resource.Layout.my_cards_groups_item, null);
            var item = _orders[groupPosition];

            // The date is shown as day.month with a two-digit year.
            itemView.FindViewById<TextView>(Resource.Id.tv_date).Text = item.Date.ToString("dd.MM.yy");
            // The shop line is appended only when ShopName has more than one character; a null
            // ShopName is treated as empty.
            itemView.FindViewById<TextView>(Resource.Id.tv_header).Text = item.OrderTypeName + (item.ShopName != null && item.ShopName.Length > 1 ? " в кофейне:\n" + item.ShopName : String.Empty);
            // Income is shown with a leading plus sign and a star.
            var tv_income_title = "+" + item.Income + "  ★";
            itemView.FindViewById<TextView>(Resource.Id.tv_income).Text = tv_income_title;
            itemView.FindViewById<TextView>(Resource.Id.tv_summ).Text = String.Format("{0} р.", item.OrderAmount);
            itemView.FindViewById<TextView>(Resource.Id.tv_expense).Text = String.Format("/ {0} р.*", item.Outcome);

            return itemView;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override bool HasStableIds
        {
            get
            {
                return true;
            }
        }
    }

    /// <summary>
    /// Nested expandable list whose height is set from outside instead of measured from its rows,
    /// so it can sit inside another list.
    /// </summary>
    public sealed class ThirdLevelExpandableListVIew : ExpandableListView
    {
        public ThirdLevelExpandableListVIew(Context context) : base(context)
        {}

        public ThirdLevelExpandableListVIew(Context context,
            Android.Util.IAttributeSet attrs)
            : base(context, attrs)
        {}

        /// <summary>
        /// Pixel height applied in OnMeasure. It defaults to 0, so callers must set it, or the list
        /// measures zero high.
        /// </summary>
        public int ListHeight
        {
            get; set;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            // Keeps the measured width but ignores heightMeasureSpec for the height, so all
            // counted rows fit without the list scrolling itself.
            SetMeasuredDimension(MeasuredWidth, ListHeight);
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            // Move events are consumed and not dispatched, so drags do not scroll this list or
            // reach its rows, while down and up events still pass through for taps.
            if (e.Action == MotionEventActions.Move) 
            {
                return true;
            }

            return base.DispatchTouchEvent(e);
        }
    }
}
