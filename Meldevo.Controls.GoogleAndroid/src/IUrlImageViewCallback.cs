/*
 * Callback that receives an ImageView's loaded bitmap, its URL and whether the cache supplied it.
 */
namespace Meldevo.Controls.GoogleAndroid
{
	using System;
	using Android.Graphics;
	using Android.Widget;

	public interface IUrlImageViewCallback
	{
		void OnLoaded(ImageView imageView, Bitmap loadedDrawable, String url, bool loadedFromCache);
	}
}
