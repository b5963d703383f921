/*
 * Sizes product images at 40% of the display width, with the height set to Coefficient times that
 * width. For a 1000-pixel display, the width is 400 and the height is (int)(400 × 1.487) = 594.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class GrouppedProductImgSizeProvider : SizeProvider
	{
		protected virtual float Coefficient { get { return 1.487f; }}
		public override int Width{get{ return (int) (base.Width  * 0.4f); }}

		public override int Height {
			get {return (int) (Width * Coefficient); }
		}
	}
}
