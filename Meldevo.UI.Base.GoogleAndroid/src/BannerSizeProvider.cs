using Android.Graphics;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Banner image size for a screen size; apps register their own proportions in TinyIoC.
    /// </summary>
    public class BannerSizeProvider
    {
        public virtual int GetWidth(Point imageSize)
        {
            return imageSize.X;
        }

        /// <summary>
        /// 5/13 of the width: 1080 px gives 415 px.
        /// </summary>
        public virtual int GetHeight(Point imageSize)
        {
            return imageSize.X * 5 / 13;
        }
    }
}
