/*
 * Sizes from a percentage of the display width and a height-to-width ratio. With a 1000-pixel
 * display, 40 percent and proportions of 1.5, Width is 400 and Height is 600.
 */
using Android.Support.V4.View;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
namespace Meldevo.UI.Base.GoogleAndroid
{
	public abstract class ProportionsSizeProvider: SizeProvider
	{
		protected abstract float Proportions { get; }
		protected abstract int WidthInPersents { get; }

		public override int Width {
			get {return (int)(((float)base.Width/100)*WidthInPersents);}
		}

		public override int Height {
			get {return (int) (Width*Proportions);}
		}
	}
}
