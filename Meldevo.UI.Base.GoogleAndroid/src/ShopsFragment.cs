/*
 * Lists company shops and opens a map for the tapped one. NewInstance stores the list in a field,
 * OnActivityCreated styles the divider and resolves the adapter from TinyIoC with that list, and a
 * click passes the shop at the clicked index to SingleShopMapActivity.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class ShopsFragment : Android.Support.V4.App.ListFragment
	{
        List<CompanyShop> _shops;

        public static ShopsFragment NewInstance(List<CompanyShop> shops)
        {
            return new ShopsFragment
            {
                _shops = shops
            };
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            ListView.Divider = new ColorDrawable(Resources.GetColor(Resource.Color.splitter_color));
            ListView.DividerHeight = Application.Context.GetDimensionInt(Resource.Dimension.splitter_thickness);

            base.OnActivityCreated(savedInstanceState);
            // The keys must match ShopsAdapter's constructor parameter names for TinyIoC to inject
            // these values.
            this.ListAdapter = TinyIoCContainer.Current.Resolve<ShopsAdapter>(new NamedParameterOverloads {
                { "activity", this.Activity },
                { "shops", _shops }
            });
        }

        public override void OnListItemClick(ListView l, View v, int position, long id)
        {
            // Position indexes _shops directly, relying on the adapter showing shops in the same
            // order.
            SingleShopMapActivity.StartMapActivity(_shops[position], this.Activity as BaseActivity);
        }
    }
}
