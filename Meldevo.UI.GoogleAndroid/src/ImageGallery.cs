/*
 * Shows one product's images in a horizontal Gallery. The product is looked up from a string
 * intent extra; if none is found, OnCreate returns before any layout is set. Otherwise the adapter
 * receives the whole product.
 */
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using Android.App;
using Android.OS;
using Android.Widget;

namespace Meldevo.UI.Base.GoogleAndroid
{
	[Activity]			
	public class ImageGallery : BaseActivity
	{
		private ProductModel _product;
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
						
			_product = ProductModel.Get (Intent.GetStringExtra (LocalSettings.ProductKey));
			
			if (_product == null) 
			{
				return;
			}
				
			SetContentView (Resource.Layout.ImageGalleryLayout);
			Title = ProductTitleHelper.GetTitle (this, _product);
			SetCustomTitle (false);
			var gallery = FindViewById<Gallery> (Resource.Id.gallery);
			gallery.SetCallbackDuringFling (false);
			gallery.Adapter = new ImageGalleryAdapter (this, _product);
			
			OverrideFont ();
		}
	}
}
