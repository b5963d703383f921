/*
 * Shows a product's description screen. The product arrives serialized in the intent extra, its
 * description-type parameters are listed as name/value rows, and the description text goes into a
 * web view. Views are bound by Cheeseknife, so Inject must run after SetContentView and before
 * InitParams and InitDescription use the fields. The size-table button forwards the same
 * serialized product to TableSizeActivity.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using WebView = Android.Webkit.WebView;

namespace Meldevo.Zenritor.GoogleAndroid
{
	[Activity]
	public sealed class ZenritorDescriptionActivity : BaseActivity
	{
		ProductModel _product;
		[InjectView(Resource.Id.ProductParamsLayout)]
		ViewGroup _paramsLayout;
		[InjectView(Resource.Id.DescriptionWebView)]
		WebView _descriptionWebView;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.DescriptionLayout);
			Cheeseknife.Inject (this);
			AddPageHeader ();
			_product = Intent.GetStringExtra (AppConst.ProductKey).Deserialize<ProductModel> ();
			InitParams ();
			InitDescription ();
		}

		void InitParams ()
		{
			var ignoreParams = Resources.GetStringArray (Resource.Array.IgnoreParamsNames);
			// Keeps only description parameters whose names are not in the IgnoreParamsNames
			// resource array, and each kept parameter becomes one inflated row.
			var paramList = _product.Params.Where (x => x.Types.Contains (ParamType.Description) && 
				                                       !ignoreParams.Contains(x.Name)).ToList ();
			if (paramList.Count > 0) {
				foreach (var param in paramList) {
					var paramView = LayoutInflater.Inflate (Resource.Layout.ParamLayoutDescription, null);
					var paramName = paramView.FindViewById<TextView> (Resource.Id.TvParamName);
					var paramValue = paramView.FindViewById<TextView> (Resource.Id.TvParamValue);
					paramName.Text = param.Name;
					paramValue.Text = param.Value;
					_paramsLayout.AddView (paramView);
				}
			}
		}

		void InitDescription ()
		{
			_descriptionWebView.SetText (_product.Description);
		}

		[InjectOnClick(Resource.Id.BtnSizeTable)]
		void OnTableSizeClick (object sender, EventArgs e)
		{
			var intent = new Intent (this, typeof(TableSizeActivity));
			// Passes the original extra string on unchanged instead of serializing the product
			// again.
			intent.PutExtra (AppConst.ProductKey, Intent.GetStringExtra (AppConst.ProductKey));
			StartActivity (intent);
		}
	}
}
