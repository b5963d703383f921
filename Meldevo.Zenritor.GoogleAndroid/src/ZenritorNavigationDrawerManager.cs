/*
 * Customizes the base navigation drawer with this app's menu labels, a lookbook entry, a catalog
 * shortcut, and phone and footer views. The menu dictionary maps the base menu item ids, plus the
 * extra LookBook id, to string resources and is built once on first access. Clicks on the lookbook
 * row are handled here, and every other row falls through to the base handler. The catalog action
 * restarts the start activity as a fresh task.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Meldevo.UI.Base.GoogleAndroid;
using View = Android.Views.View;

namespace Meldevo.Zenritor.GoogleAndroid
{
    public sealed class ZenritorNavigationDrawerManager : NavigationDrawerManager
    {
        enum ZenritorMenuItem
        {
            /// <summary>
            /// This value is used as a dictionary key and is compared with a clicked row's tag in
            /// DrawerItemClick.
            /// </summary>
            LookBook = 100
        }

        protected override Dictionary<int, int> MenuDictionary
        {
            get
            {
                // Built lazily and cached in _menuDictionary, so later reads return the same
                // instance.
                if (_menuDictionary == null)
                {
                    _menuDictionary = new Dictionary<int, int>
                    {
                        {(int)BaseMenuItem.Exchange, Resource.String.ExchangeAndReturnsMenuItem},
                        {(int)BaseMenuItem.Actions, Resource.String.PromotionsMenuItem},
                        {(int)BaseMenuItem.AboutCompany, Resource.String.AboutCompanyMenuItem},
                        {(int)BaseMenuItem.Basket, Resource.String.MyBasketMenuItem},
                        {(int)BaseMenuItem.Compare, Resource.String.CompareMenuItem},
                        {(int)BaseMenuItem.Contacts, Resource.String.ContactsMenuItem},
                        {(int)BaseMenuItem.DeliveryAndPickup, Resource.String.DeliveryAndPickupMenuItem},
                        {(int)BaseMenuItem.NewParams, Resource.String.FiltersMenuItem},
                        {(int)BaseMenuItem.Restrictions, Resource.String.LegalRestrictionsMenuItem},
                        {(int)BaseMenuItem.MakersInfo, Resource.String.MakersMenuItem},
                        {(int)BaseMenuItem.Vacancy, Resource.String.VacanciesMenuItem},
                        {(int)BaseMenuItem.PrivacyPolicy, Resource.String.PrivacyPolicyMenuItem},
                        {(int)BaseMenuItem.NoStringResource, NoStringResource},
                        {(int) ZenritorMenuItem.LookBook, Resource.String.LookbookMenuItem}
                    };
                }
                return _menuDictionary;
            }
        }

        

        public ZenritorNavigationDrawerManager(Activity activity) : base (activity)
        {
        }

        protected override void OnCatalogMenuClick ()
        {
            var intent = new Intent(Activity, typeof (ZenritorStartActivity));
            // NewTask combined with ClearTask drops the existing back stack, leaving the start
            // screen as the only activity.
            intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            Activity.StartActivity(intent);
        }

        protected override void DrawerItemClick (object sender, AdapterView.ItemClickEventArgs e)
        {
            // Row tags hold the menu id as text, which is parsed back to an int to compare with
            // LookBook.
            if (int.Parse (e.View.Tag.ToString ()) == (int)ZenritorMenuItem.LookBook)
            {
                StartMenuActivity (typeof(LookbookActivity));
                return;
            }
            base.DrawerItemClick (sender, e);
        }

        protected override void SetMenuAdapter()
        {
            View phoneView = Activity.LayoutInflater.Inflate(Resource.Layout.NavMenuContactFooter, null);
            phoneView.Click += (s, e) =>
            {
                this.MakePhoneCall(Activity.GetString(Resource.String.CompanyPhone1));
            };
            // On older Android versions ListView requires header and footer views to be added
            // before its adapter is set, which is why these calls come before base.SetMenuAdapter.
            DrawerList.AddHeaderView(phoneView);
            DrawerList.AddFooterView(Activity.LayoutInflater.Inflate(Resource.Layout.NavMenuFooter, null));

            base.SetMenuAdapter();
        }
    }
}
