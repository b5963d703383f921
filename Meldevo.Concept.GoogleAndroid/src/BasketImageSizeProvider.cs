/*
 * Sizes basket item images by handing ProportionsSizeProvider a proportion of 1 and a
 * width-percent value of 25. BasketPortraitStrategy returns this provider for its item images.
 */
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    public class BasketImageSizeProvider : ProportionsSizeProvider
    {
        protected override float Proportions
        {
            get
            {
                return 1;
            }
        }

        protected override int WidthInPersents
        {
            get
            {
                return 25;
            }
        }
    }
}
