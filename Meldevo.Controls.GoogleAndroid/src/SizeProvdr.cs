/*
 * Reads the default display's pixel size once, at construction, and exposes it through virtual
 * Width and Height properties that subclasses may override.
 */
using Android.App;
using Android.Runtime;
using Android.Views;

namespace Meldevo.Controls.GoogleAndroid
{
    public class SizeProvdr
    {
        private int _width;
        private int _height;

        public virtual int Width => _width;

        public virtual int Height => _height;

        public SizeProvdr()
        {
            Display display = Application.Context.GetSystemService("window").JavaCast<IWindowManager>().DefaultDisplay;
#pragma warning disable CS0618 // Type or member is obsolete
            // Above API 11 the size is filled into a Point by GetSize; older versions fall back to
            // the obsolete Width and Height getters.
            if ((int)Android.OS.Build.VERSION.SdkInt > 11)
            {
                Android.Graphics.Point size = new Android.Graphics.Point();
                display.GetSize(size);
                _width = size.X;
                _height = size.Y;
            }
            else
            {
                _width = display.Width;
                _height = display.Height;
            }
#pragma warning restore CS0618 // Type or member is obsolete
        }
    }
}
