/*
 * Sizes the product image pager and its image URLs with a proportion of 1.07 at 93 percent width.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
    public class ProductV2ImgSizeProvider : ProportionsSizeProvider
    {
        protected override float Proportions
        {
            get { return 1.07f; }
        }

        protected override int WidthInPersents => 93;
    }
}
