/*
 * Derives the banner height from the base provider's width at a fixed 1.95 ratio. For example, a
 * width of 390 gives (int)(390 / 1.95) = 200, and ImgSize pairs the two values.
 */
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
    public class ZenritorBannerSizeProvider : SizeProvider
    {
        private const float Propotions = 1.95f;

        public override int Height
        {
            get { return (int) (Width / Propotions); }
        }

        public virtual System.Drawing.Size ImgSize
        {
            get
            {
                return new System.Drawing.Size
                {
                    Width = Width,
                    Height = Height
                };
            }
        }
    }
}
