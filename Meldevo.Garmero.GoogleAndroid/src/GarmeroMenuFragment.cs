/*
 * Builds the app's dropdown menu as a dialog anchored to the top right corner, listing a fixed set
 * of rows shown by GarmeroMenuAdapter. Before the rows are added it checks whether the Google Play
 * services package is installed and records that in mapSupported. Clicks are routed by the menu
 * item id stored in each row view's Tag, and each item either calls a base class helper or starts
 * an activity, some of them resolved through the TinyIoC container.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base;
using Meldevo.UI.Base.GoogleAndroid;
using Java.Lang;
using System.Xml.Serialization;
using TinyIoC;
using Android.Content.PM;

namespace Meldevo.Garmero.GoogleAndroid
{
    public class GarmeroMenuFragment : MenuFragment
    {
        /// <summary>
        /// Builds the list, its adapter and the dialog placement in one pass each time the dialog
        /// is created.
        /// </summary>
        public override Dialog OnCreateDialog (Bundle savedInstanceState)
        {
            Dialog dialog = new Dialog(Activity, Resource.Style.dialog_menu);
            View view = Activity.LayoutInflater.Inflate(Resource.Layout.menu_list, null);
            ListView listView = view.FindViewById<ListView>(Resource.Id.menuList);
            listView.SetStyle(Activity, false);
            var menuItems = new List<ListViewRow>();

            try
            {
                // GetPackageInfo throws when the package is not installed; the empty catch then
                // leaves mapSupported as it was.
                Activity.PackageManager.GetPackageInfo("com.google.android.gms", 0);
                mapSupported = true;
            }
            catch
            {
            }
            
            // Must run before the adapter is created, because the adapter holds this same list.
            AddMenuRanges(menuItems);

            listView.SetSelector(Resource.Drawable.custom_list_item_bg_transparent);            
            listView.ItemClick += OnListItemClick;
            listView.Adapter = new GarmeroMenuAdapter(Activity, menuItems);
           

            dialog.SetContentView(view);
            dialog.SetCanceledOnTouchOutside(true);
            var layout = dialog.Window.Attributes;
            // X and Y are offsets from the top right corner given by Gravity, 22 dp in from the
            // right and 44 dp down from the top.
            layout.Gravity = GravityFlags.Top | GravityFlags.Right;
            layout.X = Dimension.ConvertDpToPixel(Activity, 22);
            layout.Y = Dimension.ConvertDpToPixel(Activity, 44);
            return dialog;
         }

        /// <summary>
        /// Appends to the caller's list instead of returning a new one, so the rows appear in the
        /// order written below.
        /// </summary>
        protected override void AddMenuRanges(List<ListViewRow> menuItems)
        {
            var result = menuItems;

            var list = new List<ListViewRow>
          {
            new ListViewRow(TableRowType.Default, GetString(Resource.String.Catalog))
            {
              Value = (int)MenuItem.Catalog
            },
            new ListViewRow(TableRowType.Default, GetString(Resource.String.Basket))
            {
              Value = (int)MenuItem.Backet
            },
            new ListViewRow(TableRowType.Default, GetString(Resource.String.News))
            {
              Value = (int)MenuItem.News
            },
            new ListViewRow(TableRowType.Default, GetString(Resource.String.Contacts))
            {
              Value = (int)MenuItem.Contacts
            },
            new ListViewRow(TableRowType.Default, GetString(Resource.String.AddressList))
            {
              Value = (int)MenuItem.AddressList
            },
            new ListViewRow(TableRowType.Default, GetString(Resource.String.Discount))
            {
              Value = (int)MenuItem.Discount
            },
            new ListViewRow(TableRowType.Default, GetString(Resource.String.Regions))
            {
              Value = (int)MenuItem.Regions
            },
          };

            result.AddRange(list);
        }

        /// <summary>
        /// The item is identified from the view's Tag string set by GarmeroMenuAdapter, not from
        /// the position, so reordering rows does not change what a click opens.
        /// </summary>
        protected override void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Each guard returns silently, so a row without a Tag does nothing when clicked.
            if (e == null)
                return;

            if (e.View == null)
                return;

            if (e.View.Tag == null)
                return;
            // int.Parse throws if the Tag is not integer text; the adapter always writes
            // Value.ToString().
            var menuItem = (MenuItem)int.Parse(e.View.Tag.ToString());

            switch (menuItem)
            {
                case MenuItem.Catalog:
                    OnCatalogMenuClick();
                    break;
                case MenuItem.Backet:
                    {
                        // Only the runtime type of the resolved instance is used, so the container
                        // decides which subclass opens.
                        var type = TinyIoCContainer.Current.Resolve<BasketActivity>().GetType();

                        StartMenuActivity(type);
                    }
                    break;
                case MenuItem.AddressList:
                    OnMapMenuClick();
                    break;
                case MenuItem.Contacts:
                    {
                        var type = TinyIoCContainer.Current.Resolve<ContactsActivity>().GetType();
                        StartMenuActivity(type);
                    }
                    break;
                case MenuItem.Regions:
                    {
                        var type = TinyIoCContainer.Current.Resolve<RegionsActivity>().GetType();
                        StartMenuActivity(type);
                    }
                    break;
                case MenuItem.News:
                    // Closes the dialog before GetInfoArticles runs.
                    ProgressDialogExtension.Close(Dialog);
                    GetInfoArticles();
                    break;
                case MenuItem.Discount:
                    {
                        // Opens the sale screen directly, not through the container.
                        var intent = new Intent(Activity, typeof (GarmeroSaleActivity));
                        Activity.StartActivity(intent);
                    }
                    break;
            }
        }
    }
}
