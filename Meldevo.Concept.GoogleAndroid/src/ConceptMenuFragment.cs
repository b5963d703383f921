/*
 * Builds the menu pop-up dialog. A fixed list of rows is filtered by the comma-separated allowed
 * values in config_menuVisible, shown through ConceptMenuAdapter, and the dialog is anchored near
 * the top-right corner. Each click goes to two handlers: the base MenuFragment handler and
 * OnConceptItemClick, which opens the lookbook or sale screen for the two app-specific values. The
 * catalog entry is overridden to close the dialog and open the catalog for the first configured
 * orientation.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using Meldevo.Concept;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    public sealed class ConceptMenuFragment : MenuFragment
    {
        /// <summary>
        /// These values share the row Value field with MenuItemType values; the click handlers tell
        /// them apart only by number.
        /// </summary>
        enum ConceptMenuItem
        {
            Lookbook = 100,
            Sale = 200
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var dialog = new Dialog(Activity, Resource.Style.UITheme_Popup_Menu);
            var content = Activity.LayoutInflater.Inflate(Resource.Layout.MenuFragment, null);

            var listView = content.FindViewById<ListView>(Resource.Id.listView);
            listView.SetStyle(Activity, false);

            var meunItems = new List<ListViewRow>();


            // Set by whether the Google Play services package is installed. GetPackageInfo throws
            // when it is absent, and the empty catch leaves the flag false.
            mapSupported = false;
            try
            {
                Activity.PackageManager.GetPackageInfo("com.google.android.gms", 0);
                mapSupported = true;
            }
            catch
            {

            }




            // For example, a config of "1,3" keeps only rows whose Value is 1 or 3. A non-numeric
            // entry makes int.Parse throw, so the dialog is not built.
            var avalibleMenuItems = Activity.GetString(Resource.String.config_menuVisible).Split(',').Select(x => int.Parse(x)).ToList();
            meunItems.AddRange(new[]
                 {
                    new ListViewRow(TableRowType.HeaderLink, GetString(Resource.String.headerCatalogRedirect)){Value = (int)MenuItemType.Catalog},
                    new ListViewRow(TableRowType.HeaderLink, GetString(Resource.String.sale)){Value = (int)ConceptMenuItem.Sale},
                    new ListViewRow(TableRowType.HeaderLink,GetString(Resource.String.headerBasketRedirect)){Value =(int)MenuItemType.Basket},
                    new ListViewRow(TableRowType.HeaderLink, GetString(Resource.String.lookbook)){Value = (int)ConceptMenuItem.Lookbook},
                    new ListViewRow(TableRowType.HeaderLink, GetString(Resource.String.headerShopsRedirect)){Value = (int)MenuItemType.Shops},
                    new ListViewRow(TableRowType.HeaderLink, GetString(Resource.String.contacts)){Value = (int)MenuItemType.Stories},
                    new ListViewRow(TableRowType.HeaderLink, GetString(Resource.String.deliveryInformation)){Value = (int)MenuItemType.DeliveryPaymentTable},
                    new ListViewRow(TableRowType.HeaderLink, GetString(Resource.String.questions)){Value = (int)MenuItemType.Questions},
                    new ListViewRow(TableRowType.HeaderLink, GetString(Resource.String.settings)){Value = (int)MenuItemType.Settings},
                 });


            // Filtering keeps the order of the list above, not the order of the config string.
            var adapter = new ConceptMenuAdapter(Activity, meunItems.Where(x => avalibleMenuItems.Contains(x.Value)).ToList());

            listView.Adapter = adapter;

            listView.SetSelector(Resource.Drawable.selectable_list_row);
            // Both handlers run on every click; OnConceptItemClick acts only on the Lookbook and
            // Sale values.
            listView.ItemClick += OnListItemClick;
            listView.ItemClick += OnConceptItemClick;
            dialog.SetContentView(content);
            dialog.SetCanceledOnTouchOutside(true);

            var layoutParams = dialog.Window.Attributes;
            layoutParams.Gravity = GravityFlags.Right | GravityFlags.Top;
            // Offsets from the top-right corner: 22 dp across and 44 dp down, converted to pixels.
            layoutParams.X = Dimension.ConvertDpToPixel(Activity, 22);
            layoutParams.Y = Dimension.ConvertDpToPixel(Activity, 44);
            return dialog;
        }


        private void OnConceptItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The row's Tag holds its Value as text, set by ConceptMenuAdapter. Any other number
            // casts to an unnamed enum value and matches neither branch.
            var menuItemType = (ConceptMenuItem)(int.Parse(e.View.Tag.ToString()));

            if (menuItemType == ConceptMenuItem.Lookbook)
            {
                var lookbookActivityIntent = new Intent(Activity, typeof(ConceptLookbookActivity));
                Activity.StartActivity(lookbookActivityIntent);
            }

            if (menuItemType == ConceptMenuItem.Sale)
            {
                // Uses the first configured orientation type; First throws if none is configured.
                var saleIntent = IntentUtils.GetSaleIntent(Activity, LocalSettings.GetOrientationTypes.First());

                Activity.StartActivity(saleIntent);
            }
        }

        /// <summary>
        /// Closes the menu first. No activity is started when no catalog intent is returned.
        /// </summary>
        protected override void OnCatalogMenuClick()
        {
            this.Dialog.Close();

            var orientationType = LocalSettings.GetOrientationTypes.First();

            var catalogIntent = IntentUtils.GetCatalogIntent(Activity, orientationType);

            if (catalogIntent != null) StartActivity(catalogIntent);
        }
    }
}
