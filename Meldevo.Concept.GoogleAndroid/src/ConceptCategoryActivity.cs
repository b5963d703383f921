/*
 * Category screen that sets a drawable background after base creation and builds its own header
 * and content areas in the BuildScreen override. BuildScreen inflates a 44 dp top bar into
 * HeaderLayout and wires its buttons. It then inflates the requested layout into ContentLayout if
 * one is given. Unless WorkWithoutInternet is set, it checks connectivity and places a full-size
 * no-connection view first in the content area.
 */
using Android.Content;
using Android.Net;
using Android.Views;
using Android.Widget;
using Meldevo.Concept.GoogleAndroid;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
	[Android.App.ActivityAttribute]
	public sealed class ConceptCategoryActivity : UI.Base.GoogleAndroid.CategoryActivity
	{
		public long ConceptCategoryId
		{
			get
			{
				return CategoryId;
			}
		}

		protected override void OnCreate(Android.OS.Bundle bundle)
		{
			base.OnCreate(bundle);

			RootLayout.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.background));
		}

		protected override void BuildScreen(int layoutResID)
		{
			var header = LayoutInflater.Inflate(Resource.Layout.top_nav_bar, null);
			header.LayoutParameters = new LinearLayout.LayoutParams(
				ViewGroup.LayoutParams.MatchParent,
				Dimension.ConvertDpToPixel(this, 44));

			HeaderLayout.AddView(header);

			var menuButton = header.FindViewById<ImageButton>(Resource.Id.menu_button);
			menuButton.Click += OnShowMenu;

			var titleButton = header.FindViewById<ImageView>(Resource.Id.title_image);

			// Title and basket views may be absent from the bar, so their handlers attach only
			// when found.
			if (titleButton != null)
				titleButton.Click += OnTitleClick;

            BasketButton = header.FindViewById<ImageButton>(Resource.Id.basket_button);

            if (BasketButton != null)
                BasketButton.Click += OnBasketClick;

            if (layoutResID != AppConst.EmptyContent)
			{
				var contentView = LayoutInflater.Inflate(layoutResID, null);

				ContentLayout.AddView(contentView);
				// A view inflated with a null root has no layout params until AddView supplies
				// defaults, so these are set after adding.
				contentView.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;
				contentView.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
			}

			if (WorkWithoutInternet)
                return;
				
			var conn = (ConnectivityManager)GetSystemService(ConnectivityService);
			var info = conn.ActiveNetworkInfo;

			// A null ActiveNetworkInfo means there is no active network at all.
			if (info == null || !info.IsConnected)
			{
				var noNetworkView = LayoutInflater.Inflate(
					Resource.Layout.no_internet_connection_view, null);

				noNetworkView.LayoutParameters = new LinearLayout.LayoutParams(
						ViewGroup.LayoutParams.MatchParent,
						ViewGroup.LayoutParams.MatchParent);

				// Index 0 puts the notice ahead of any content view added above.
				ContentLayout.AddView(noNetworkView, 0);
			}
		}
	}
}
