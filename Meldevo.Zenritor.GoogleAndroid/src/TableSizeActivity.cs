/*
 * Shows a size-table image for a product passed in as a serialized intent extra. The current
 * orientation picks a portrait or landscape table strategy. The product's size-table parameter
 * then selects a drawable named after its value. The image view is scaled to the provider width,
 * with a height taken from the strategy's proportion for that value.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using Orientation = Android.Content.Res.Orientation;

namespace Meldevo.Zenritor.GoogleAndroid
{
	[Activity]
	public sealed class TableSizeActivity : BaseActivity
	{
		TableContext _tableContext;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.TableSizeLayout);
			if (Resources.Configuration.Orientation == Orientation.Portrait) {
				_tableContext = new TableContext (new TablePortraitStrategy ());
			} else {
				_tableContext = new TableContext (new TableLandStrategy ());
			}
			AddPageHeader ();
			var product = Intent.GetStringExtra (AppConst.ProductKey).Deserialize<ProductModel> ();
			var sizeTableParam = product.Params.FirstOrDefault (x => x.Name == ParamNames.SizeTable);
			// Products without a size-table parameter leave the image view untouched.
			if (sizeTableParam != null) {
				var imgView = FindViewById<ImageView> (Resource.Id.IvSizeTable);
				try {
					var drawable = this.GetDrawableByName ("table_size_" + sizeTableParam.Value);
					imgView.SetImageDrawable (drawable);
					var provider = new SizeProvider ();
					// Height is the width times the proportion stored for this value; for example,
					// width 600 and proportion 1.5 give a height of 900.
					var deltaHeight = provider.Width*_tableContext.ImgProptions [sizeTableParam.Value];
					imgView.SetNewSize ((int)deltaHeight, provider.Width);
				} catch (Exception) {

				}

			}
		}


	}
}
