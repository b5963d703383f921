/*
 * Builds the action bar menu with a basket button whose counter follows basket changes. Each
 * MenuCreator registers itself with BasketDataChangesSubject when constructed and must be disposed
 * to unregister. CreateMenu wires the basket action view and fills its counter. HandleClick opens
 * the basket screen or passes other items to the base class's search handling. FilterMenuCreator
 * uses a menu with a filter action, which it forwards to the activity when the activity implements
 * IFilterClickListener.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class MenuCreator: MenuSearchCreator, IBasketDataChangesObserver
    {
        private TextView _basketTextView;

        public MenuCreator(Activity activity):
            base(activity)
        {
            BasketDataChangesSubject.GetInstance().AddObserver(this);
        }

        protected override int MenuId
        {
            get { return Resource.Menu.menu_main; }
        }

        public override void CreateMenu(IMenu menu)
        {
            base.CreateMenu(menu);
            // The basket item uses a custom action view, so its tap has to be wired here to reach
            // HandleClick.
            SetClickEvent(Resource.Id.action_basket, menu);
            SetBasketTextView(menu);
        }

       public override void HandleClick(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.action_basket)
            {
                var basket = new Intent(_activity, TinyIoCContainer.Current.Resolve<BasketActivity>().GetType());
                // SingleTop reuses a basket screen that is already on top of the stack instead of
                // adding another.
                basket.AddFlags(ActivityFlags.SingleTop);
                _activity.StartActivity(basket);
            } else
            {
                HandleSearchClick(item);
            }
        }

        protected void SetBasketTextView(IMenu menu)
        {
            var actionView = menu.FindItem(Resource.Id.action_basket).ActionView;
            _basketTextView = actionView.FindViewById<TextView>(Resource.Id.counterTextView);
            var basket = BasketHelper.Basket(_activity);
            Update(basket);
        }

        protected void SetClickEvent(int itemId, IMenu menu)
        {
            var item = menu.FindItem(itemId);
            item.ActionView.Click += delegate
            {
                // Routes a tap on the action view through the menu's own action for that item, as
                // if the item itself had been tapped.
                menu.PerformIdentifierAction(item.ItemId, 0);
            };
        }

        public void Update(BasketModel basket)
        {
            // An empty or missing basket shows 0 or nothing, depending on ShowZeroInBasket;
            // products with quantities 2 and 3 show 5.
            var defaultText = LocalSettings.ShowZeroInBasket ? "0" : string.Empty;
            _basketTextView.Text = basket == null || basket.Products.Count == 0 ? defaultText : basket.Products.Sum(x => x.GetQuantity()).ToString();
        }

        public override void Dispose()
        {
            BasketDataChangesSubject.GetInstance().RemoveObserver(this);
        }
    }

    public class FilterMenuCreator : MenuCreator
    {
        public FilterMenuCreator(Activity activity)
            : base(activity)
        {
        }

        protected override int MenuId
        {
            get { return Resource.Menu.menu_filter; }
        }

        public override void HandleClick(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.action_filter)
            {
                var activity = _activity as IFilterClickListener;
                // If the activity does not implement the listener, the filter tap is ignored.
                if (activity != null) activity.OnFilterClick();
            }
            else
            {
                base.HandleClick(item);
            }
        }
    }
}
