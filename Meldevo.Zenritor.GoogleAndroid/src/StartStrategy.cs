/*
 * Sizes the start screen's buttons with a strategy picked by the caller, and StartContext forwards
 * CorrectButtonSize to it. The portrait strategy acts only on tablets, setting heights from
 * ZenritorStartItemSizeProvider. The landscape strategy sets each button's width to a third of the
 * SizeProvider width. ZenritorLandSizeProvider caps the banner height for landscape and derives a
 * matching image size from it.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Meldevo.UI.Base.GoogleAndroid;
using System.Drawing;
using Com.Lilarcor.Cheeseknife;
using Math = System.Math;
using Meldevo.Controls.GoogleAndroid;


namespace Meldevo.Zenritor.GoogleAndroid
{
    public sealed class StartPortraitStrategy : IStartActivityStrategy
    {
        private Activity _activity;

        public StartPortraitStrategy(Activity activity)
        {
            _activity = activity;
        }

        public void CorrectButtonSize(View[] buttons)
        {
            // On phones the buttons keep their layout sizes.
            if (_activity.IsTablet())
            {
                int size = new ZenritorStartItemSizeProvider(_activity).Height;

                foreach (View button in buttons)
                {
                    // A button that wraps a buyButton gets the height on that inner view; any
                    // other button gets it on itself.
                    var innerView = button.FindViewById<View>(Resource.Id.buyButton);

                    if (innerView != null)
                    {
                        innerView.SetNewHeight(size);
                    }
                    else
                    {
                        button.SetNewHeight(size);
                    }
                }
            }
        }
    }

    public sealed class ZenritorLandSizeProvider : ZenritorBannerSizeProvider
    {
        private int _height;

        public override int Height
        {
            get
            {
                _height = base.Height;
                var generalProvider = new SizeProvider();
                // Caps the height at the general SizeProvider height divided by 1.65; e.g. with
                // 1000 the cap is 606, so a base height of 700 becomes 606.
                if (_height > generalProvider.Height / 1.65)
                {
                    _height = (int) (generalProvider.Height / 1.65);
                }
                return _height;
            }
        }

        /// <summary>
        /// Width is initialised first and reads Height, which refreshes _height before Height is
        /// set from it; with a Height of 606 the image is 1181 by 606.
        /// </summary>
        public override Size ImgSize => new Size
        {
            Width = (int) (Height*1.95f),
            Height = _height,
        };
    }


    public sealed class StartLandStrategy : IStartActivityStrategy
    {
        private Activity _activity;

        public StartLandStrategy(Activity activity)
        {
            _activity = activity;
        }

        public void CorrectButtonSize(View[] buttons)
        {
            var generalProvider = new SizeProvider();
            // E.g. a width of 1080 gives every button a width of 360.
            int buttonsHeights = generalProvider.Width/3;
            var zenritorSizeProvider = new ZenritorLandSizeProvider();

            foreach (View button in buttons)
            {
                ViewExtensions.SetNewWidth(button, buttonsHeights);
            }
        }
    }


    public sealed class StartContext
    {
        private IStartActivityStrategy _strategy;

        public StartContext(IStartActivityStrategy strategy)
        {
            _strategy = strategy;
        }

        public void CorrectButtonSize(View[] buttons)
        {
            _strategy.CorrectButtonSize(buttons);
        }
    }
}
