/*
 * Computes a square icon size for a row of count icons sharing parentWidth, capped by a dimension
 * resource. It also computes inner padding from a percentage resource.
 */
using Android.App;

namespace Meldevo.Controls.GoogleAndroid
{
    public class SocialIconSizeProvider : SizeProvdr
    {
        private int _count;
        private int parentWidth;

        /// <summary>
        /// This is separate from the base class's private display width; -1 marks a value not yet
        /// computed, and the same holds for _maxWidth.
        /// </summary>
        private int _width = -1;
        private int _maxWidth = -1;

        public SocialIconSizeProvider(int count, int parentWidth)
        {
            _count = count;
            this.parentWidth = parentWidth;
        }

        public override int Height => Width;

        public override int Width
        {
            get
            {
                if (_width == -1)
                {
                    // This is integer division, so a count of zero throws. For example, 1080 / 5 =
                    // 216, which a 150-pixel maximum caps to 150.
                    var result = parentWidth / _count;
                    _width = System.Math.Min(result, MaxWidth);
                }
                return _width;
            }
        }

        private int MaxWidth
        {
            get
            {
                if (_maxWidth == -1)
                {
                    _maxWidth = (int)Application.Context.Resources.GetDimension(Resource.Dimension.control_social_panel_icon_max_size);
                }
                return _maxWidth;
            }
        }

        public int Padding
        {
            get
            {
                var percent = Application.Context.Resources.GetInteger(Resource.Integer.social_panel_img_size_percent);
                // Padding is the part of Width that the image does not cover: with Width 150 and
                // percent 70, 150 - 105 = 45 pixels on each side.
                return Width - (this.Width * percent / 100);
            }
        }
    }
}
