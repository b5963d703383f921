/*
 * Shows the current basket as a vertical RecyclerView list and wires the order button and the
 * optional back-to-catalog button. OnCreateCustomize loads the basket before building the adapter,
 * so the list binds to the basket's own product list. OnClick maps a tapped row back to its
 * BasketItem through the adapter, which sends every row click here.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Square.Picasso;
using static Meldevo.UI.Base.GoogleAndroid.BaseActivity;

namespace Meldevo.UI.Base.GoogleAndroid {
	[Activity]
	public class BasketRecyclerActivity : BasketActivity, View.IOnClickListener {
		/// <summary>
		/// Assigned in OnCreateCustomize; OnClick reads it to turn a clicked row view into an
		/// adapter position.
		/// </summary>
		private RecyclerView _recyclerView;

		protected override void OnCreateCustomize(Bundle savedInstanceState) {
			SetContentView(Resource.Layout.LayoutBasketRecycler);
			AddPageHeader(GetString(Resource.String.basketTitle));
			// The basket must be loaded before the adapter is built, because the adapter takes
			// Basket.Products directly.
			Basket = BasketHelper.Basket(this);
			VeryfyBasket();

			_recyclerView = FindViewById<RecyclerView>(Resource.Id.recycler);
			// The activity is both the context and the click listener, so each row click comes
			// back to OnClick.
			var adapter = new BasketRecyclerAdapter(this, Basket.Products, this);
			_recyclerView.SetAdapter(adapter);
			_recyclerView.SetLayoutManager(new LinearLayoutManager(this));

			OrderButton = FindViewById<Button>(Resource.Id.orderButton);
			OrderButton.Click += OnCreateOrderClick;

			BackToCatalogButton = FindViewById<Button>(Resource.Id.backToCatalogButton);
			// The back-to-catalog button is not present in every layout, so its handler is
			// attached only when the view is found.
			if (BackToCatalogButton != null) {
				BackToCatalogButton.Click += OnBackToCatalogClick;
			}
		}

		public void OnClick(View v) {
			// GetChildAdapterPosition turns the row view into an index; it is checked against
			// ItemCount before the lookup.
			var position = _recyclerView.GetChildAdapterPosition(v);
			var adapter = _recyclerView.GetAdapter() as BasketRecyclerAdapter;
			if (adapter != null && position < adapter.ItemCount) {
				var item = adapter.GetBasketItem(position);
			}
		}
	}
}
