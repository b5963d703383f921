/*
 * Reads the default display size once, in the constructor, and exposes it through virtual Width
 * and Height properties that subclasses scale.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.App;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class SizeProvider
	{
        private int _width;
        private int _height;

		public virtual int Width{get{ return _width; }}

		public virtual int Height{get{ return _height; }}

		public SizeProvider()
		{
            // Uses the application context, so no activity is needed.
            IWindowManager window = Application
                                        .Context
                                        .GetSystemService(Context.WindowService)
                                        .JavaCast<Android.Views.IWindowManager>();
            Display display = window.DefaultDisplay;
			// Above SDK level 11 the size comes from Display.GetSize; otherwise it comes from the
			// older Width and Height properties.
			if ((int)Build.VERSION.SdkInt > 11) 
			{
				Point size = new Point ();
				display.GetSize(size);
				_width = size.X;
				_height = size.Y;
			} 
			else
			{
				_width = display.Width;
				_height = display.Height;
			}
		}
	}
}
