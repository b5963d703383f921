/*
 * Shows the app's main menu as a dialog pinned to the top-right corner and sends each chosen row
 * to a screen or action. OnCreateDialog builds the full row list in AddMenuRanges, and AddAdapter
 * cuts it down to the item values listed in a string resource before binding it. OnListItemClick
 * reads the tapped row's value and starts the matching activity, mostly through StartMenuActivity.
 * The host activity is kept in a field set by the constructor or OnAttach and is used for
 * inflating, resources and starting screens. Virtual hooks let subclasses change the rows, the
 * filter and how several items are handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Android.Support.V4.App;
using Meldevo.Core;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class MenuFragment : Android.Support.V4.App.DialogFragment
	{
		/// <summary>
		/// Set by the constructor, or by OnAttach after Android recreates the fragment with the
		/// parameterless constructor; OnAttach runs before OnCreateDialog, so the field is filled
		/// in either way.
		/// </summary>
		Activity _activity;
		List<ListViewRow> _menuItems;
		/// <summary>
		/// Assigned only in OnCreateDialog and read when Map is chosen; once it is true, nothing
		/// sets it back to false.
		/// </summary>
		protected bool mapSupported;

		public MenuFragment() { }

		public MenuFragment(Activity context)
		{
			_activity = context;
		}

		public override Dialog OnCreateDialog(Bundle savedInstanceState)
		{
			AlertDialog.Builder builder = new AlertDialog.Builder(_activity);
			View view = _activity.LayoutInflater.Inflate(Resource.Layout.Menu, null);

			ListView listView = view.FindViewById<ListView>(Resource.Id.listViewMenu);

			//добавляем строки в список
			_menuItems = new List<ListViewRow>();

			// GetPackageInfo throws when the Google Play services package is absent, so
			// mapSupported stays false and choosing Map opens the list of shops.
			try
			{
				//проверяем установлены ли сервисы Google Play
				PackageInfo info = this._activity.PackageManager.GetPackageInfo("com.google.android.gms",	0);

				//сервисы установлены - получаем карту
				mapSupported = true;
			}
			catch {}

			// AddAdapter filters the list that AddMenuRanges fills, so these two calls must stay
			// in this order.
			AddMenuRanges(_menuItems);
			AddAdapter(listView, _menuItems);
			listView.SetSelector(Resource.Drawable.transparent_row_selector);
			listView.ItemClick += OnListItemClick;

			AlertDialog alertDialog = builder.Create();
			// Zero spacing removes the dialog's default padding around the custom view.
			alertDialog.SetView(view, 0, 0, 0, 0);
			alertDialog.SetCanceledOnTouchOutside(true);
			var layoutParams = alertDialog.Window.Attributes;
			// Top-right gravity with zero X and Y offsets places the menu flush in the window's
			// upper-right corner.
			layoutParams.Gravity = GravityFlags.Right | GravityFlags.Top;
			layoutParams.X = 0;
			layoutParams.Y = 0;

			return alertDialog;
		}

		/// <summary>
		/// Each row stores its MenuItem as an int Value, and the click handler maps that value
		/// back. The order here is the order shown, because the filter in AddAdapter keeps list
		/// order.
		/// </summary>
		protected virtual void AddMenuRanges(List<ListViewRow> menuItems)
		{
			menuItems.AddRange(new List<ListViewRow>
			{
				new ListViewRow(TableRowType.Text, GetString(Resource.String.menuitem_catalog)) { Value = (int)MenuItem.Catalog },
				new ListViewRow(TableRowType.Text, GetString(Resource.String.menuitem_basket)) { Value = (int)MenuItem.Basket },
				new ListViewRow(TableRowType.Text, GetString(Resource.String.menuitem_map)) { Value = (int)MenuItem.Map },
				new ListViewRow(TableRowType.Text, GetString(Resource.String.menuitem_select_region)) { Value= (int)MenuItem.SelectRegion },
				new ListViewRow(TableRowType.Text, GetString(Resource.String.menuitem_contacts)) { Value = (int)MenuItem.Contacts },
				new ListViewRow(TableRowType.Text, GetString(Resource.String.menuitem_rss)) { Value = (int)MenuItem.Rss },
				new ListViewRow(TableRowType.Text, GetString(Resource.String.menuitem_qr_code_scanner)) { Value = (int)MenuItem.QrCodeScanner },
				new ListViewRow(TableRowType.Text, GetString(Resource.String.menuitem_mfc_card)) { Value = (int)MenuItem.MfcCard },
				new ListViewRow(TableRowType.Text, GetString(Resource.String.menuitem_shipment_and_payment)) { Value = (int)MenuItem.ShippingAndPayment },
				new ListViewRow(TableRowType.Text, GetString(Resource.String.profile)) { Value = (int)MenuItem.Profile },
				new ListViewRow(TableRowType.Text, GetString(Resource.String.menuitem_exit)) {Value = (int)MenuItem.Exit }
			});
		}

		protected virtual void AddAdapter(ListView listView, List<ListViewRow> menuItems)
		{
			//узнаем какие пункты меню активны
			List<int> avalibleMenuItems = _activity.GetString(Resource.String.menuItems).Split(',').Select(int.Parse).ToList();

			// Only rows whose Value appears in the resource survive. For example, if the resource
			// lists Basket's value before Catalog's, Catalog still shows first. A blank or
			// non-numeric entry, such as one left by a trailing comma, makes int.Parse throw.
			listView.Adapter = new MenuAdapter(_activity, menuItems.Where(x => avalibleMenuItems.Contains(x.Value)).ToList());
		}

		public override void OnAttach(Activity activity)
		{
			base.OnAttach(activity);
			_activity = activity;
		}

		protected virtual void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
            // The tapped view's Tag text must parse as an integer MenuItem value, or int.Parse
            // throws.
            var menuItem = (MenuItem)int.Parse(e.View.Tag.ToString());

			switch (menuItem)
			{
				case MenuItem.Map:
					OnMapMenuClick();
					break;

				case MenuItem.Catalog:
					OnCatalogMenuClick();
					break;

				// The activity types are resolved through the container, so registered
				// subclasses open instead of the base screens.
				case MenuItem.Basket:
					StartMenuActivity(TinyIoCContainer.Current.Resolve<BasketActivity>().GetType());
					break;

				case MenuItem.SelectRegion:
					StartMenuActivity(TinyIoCContainer.Current.Resolve<RegionsActivity>().GetType());
					break;

				case MenuItem.Contacts:
					StartMenuActivity(TinyIoCContainer.Current.Resolve<ContactsActivity>().GetType());
					break;

				case MenuItem.Rss:
					StartMenuActivity(typeof(NewsActivity));
					break;

				// AddMenuRanges here adds no Feedback or Pushes row, so these cases are reached
				// only when an override adds them.
				case MenuItem.Feedback:
					StartMenuActivity(TinyIoCContainer.Current.Resolve<FeedbackActivity>().GetType());
					break;

				case MenuItem.Profile:
					OnProfileMenuClick();
					break;

				case MenuItem.QrCodeScanner:
					OnQrCodeScannerClick();
					break;

				case MenuItem.Pushes:
					OnPushesMenuClick();
					break;

				case MenuItem.MfcCard:
					StartMenuActivity(typeof(MfcCardActivity));
					break;

				case MenuItem.ShippingAndPayment:
					// The menu closes before the articles load, and progress is then shown on the
					// activity.
					Dialog.Close();
					GetInfoArticles();
					break;

				case MenuItem.Exit:
					Dialog.Close();

					//переходим на стадию авторизации
					if (LocalSettings.IsAuthorizationEnabled(_activity))
					{
						var mainActivity = _activity as BaseActivity;

						//вырезаем все промежуточные странички
						for (int i = 0; i < mainActivity.SupportFragmentManager.BackStackEntryCount; i++)
						{
							mainActivity.SupportFragmentManager.PopBackStack();
						}

						//сохраняем состояние пользователя о окончании сессии
						AuthorizationHelper.SaveUserInfo(_activity, null);

						//переходим на стадию входа в приложение
						var intent = new Intent(_activity, typeof(LogInActivity));
						// NewTask with ClearTask removes the task's existing activities, so the
						// login screen becomes the only one and Back cannot return to signed-in
						// screens.
						intent.AddFlags(ActivityFlags.NewTask);
						intent.AddFlags(ActivityFlags.ClearTask);

						StartActivity(intent);
					}
					else
						_activity.MoveTaskToBack(true);
					break;
			}
		}

		protected virtual void OnCatalogMenuClick()
		{
			StartMenuActivity(TinyIoCContainer.Current.Resolve<CategoryActivity>().GetType());
		}

		/// <summary>
		/// Without Google Play services the list of shops opens instead of the map.
		/// </summary>
		protected virtual void OnMapMenuClick()
		{
			Dialog.Close();
			MapActivityLoadFactory.StartMapActivity(mapSupported, _activity);
		}

		protected virtual void OnProfileMenuClick()
		{
			StartMenuActivity(TinyIoCContainer.Current.Resolve<ProfileActivity>().GetType());
		}

		protected virtual void OnQrCodeScannerClick()
		{
			Dialog.Close();
			BarCodeScanner.ScanCode(_activity, CodeScanTarget.FindProduct);
		}

		protected virtual void OnPushesMenuClick()
		{
			StartMenuActivity(TinyIoCContainer.Current.Resolve<PushActivity>().GetType());
		}

		/// <summary>
		/// A single shipping article opens directly; several go to the list page as JSON under
		/// "ArticlesKey".
		/// </summary>
		protected virtual async void GetInfoArticles()
		{
			var activity = _activity as BaseActivity;
			activity.StartProgress();

			var articles = new List<ArticleModel>();
			try
			{
				// A failed request is swallowed and leaves the empty list, so it ends in the same
				// retry message as a reply with no articles.
				articles = await ArticleModel.GetList(LocalSettings.CompanyId, LocalSettings.RegionId(activity), ArticleType.Shipping);
			}
			catch { }

			activity.EndProgress();

			if (articles == null || !articles.Any())
			{
				activity.ShowMessageDialog("Повторите попытку позднее");
				return;
			}

			// One article opens its page directly with its ID and title. Two or more go to the
			// list screen as JSON.
			if (articles.Count == 1)
			{
				PageActivity.StartPageActivity(articles[0].ID, articles[0].Title, activity);
			}
			else
			{
				var intent = new Intent(activity, TinyIoCContainer.Current.Resolve<PagesActivity>().GetType());
				intent.PutExtra("ArticlesKey", JsonHelper.Serialize(articles));
				intent.AddFlags(ActivityFlags.SingleTop);
				activity.StartActivity(intent);
			}
		}

		/// <summary>
		/// Closes the menu and opens the screen on top, reusing it when it is already there.
		/// </summary>
		protected void StartMenuActivity(Type type)
		{
			Dialog.Close();
			var intent = new Intent(_activity, type);
			intent.AddFlags(ActivityFlags.SingleTop);
			_activity.StartActivity(intent);
		}
	}
}
